/*
 * Binds a Java settings class that adds one integer Theme setting on top of TalsarexSettings, and
 * exposes the static CREATOR field used by Android's Parcelable mechanism. Both public
 * construction paths and both Theme accessors run through the static _members table. Every Theme
 * read or write is a JNI call, so no theme value is cached on the managed side. The protected
 * Parcel constructor builds an instance on the Java side from an existing Parcel. The nested
 * Companion class carries only peer plumbing.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CyraVik.Android.Pesdk.UI.Model.State
{
    /// <summary>
    /// Managed peer of the Java UiConfigTheme settings class, which derives from TalsarexSettings.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/pesdk/ui/model/state/UiConfigTheme", DoNotGenerateAcw = true)]
    public class UiConfigTheme : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings
    {

        /// <summary>
        /// Read from the Java static field on every get, so each call returns a fresh wrapper.
        /// GetObject wraps the returned local reference, and TransferLocalRef hands its release to
        /// the wrapper, so callers have nothing to free.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme._members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java class object. `new` hides the base class_ref, so TalsarexSettings
        /// keeps resolving its own class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overridden so that calls made through base-class code on this object use UiConfigTheme's
        /// table, not the one TalsarexSettings declares.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme._members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the peer runtime tell whether an object is exactly
        /// UiConfigTheme or a managed subclass of it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme._members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme._members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists and allocates nothing. It is protected so
        /// managed subclasses can pass a handle through to the base peer.
        /// </summary>
        protected UiConfigTheme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a fresh Java UiConfigTheme through its no-argument constructor. this.GetType() is
        /// passed so that a managed subclass gets a Java object of its own registered type, not of
        /// the base class.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe UiConfigTheme() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the Java side created the object first. Returning
            // here keeps a second Java instance from being allocated for the same peer.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds a settings object from a Parcel by calling the Java constructor that takes a
        /// Parcel. A null parcel is not rejected here; it reaches Java as a null reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe UiConfigTheme(global::Android.OS.Parcel parcel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One argument slot on the stack. It holds only the parcel's raw JNI handle and is
                // used by both the start and finish create calls.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parcel).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", this.GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, __args);
            }
            finally
            {
                // Keeps the managed Parcel reachable until Java is done with its handle. Without
                // this, the collector could finalize it and release the reference in the middle of
                // the call.
                GC.KeepAlive(parcel);
            }
        }

        /// <summary>
        /// Java-backed integer setting. Each get and each set is a separate JNI round trip, so
        /// reading it repeatedly in a loop costs one crossing per read.
        /// </summary>
        public unsafe int Theme
        {
            [global::Android.Runtime.RegisterAttribute("getTheme", "()I", "")]
            get
            {

                try
                {
                    // The nonvirtual call binds to UiConfigTheme's own getTheme. A Java subclass
                    // that overrides getTheme is therefore not reached through this getter.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method("getTheme.()I", this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            [global::Android.Runtime.RegisterAttribute("setTheme", "(I)V", "")]
            set
            {
                try
                {
                    // The int travels by value in a single stack slot, so no JNI reference is
                    // created and nothing needs releasing afterwards.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTheme.(I)V", this, __args);
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// Static class table shared by every UiConfigTheme peer. Its Java class name must match
        /// the registered one, or every constructor and Theme access above fails at lookup.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/ui/model/state/UiConfigTheme", typeof(global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme));

        /// <summary>
        /// Peer for the nested Java $Companion class, with its own _members keyed by that name. It
        /// has no members and no public constructor.
        /// </summary>
        [global::Android.Runtime.Register("ly/elbero/android/pesdk/ui/model/state/UiConfigTheme$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {


            internal static new IntPtr class_ref
            {
                get
                {
                    return global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme.Companion._members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme.Companion._members;
                }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme.Companion._members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme.Companion._members.ManagedPeerType;
                }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/ui/model/state/UiConfigTheme$Companion", typeof(global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigTheme.Companion));
        }
    }
}
