/*
 * Exposes a sealed Java UI element class to managed code as a subclass peer of
 * BoundingBoxUIElement, with access to two static Java fields. Every property and the constructor
 * go through the shared static _members table, which binds the registered Java class name to this
 * managed type. The static field accessors ask the JVM for the current value on each call and keep
 * no managed copy. The nested Companion class has only peer plumbing for the Java $Companion class
 * and no callable members of its own.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CyraVik.Android.Pesdk.UI.Layer
{
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/pesdk/ui/layer/AdjustableBoundingBoxUIElement", DoNotGenerateAcw = true)]
    public sealed class AdjustableBoundingBoxUIElement : global::CyraVik.Android.Pesdk.UI.Layer.BoundingBoxUIElement
    {

        /// <summary>
        /// Read-only. Each get fetches the static int field from the JVM; the .I suffix is the JNI
        /// type code for int. The result therefore always matches the Java side at the moment of
        /// the call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("ELEMENT_ADJUST")]
        public static int ElementAdjust
        {
            get
            {
                var __v = _members.StaticFields.GetInt32Value("ELEMENT_ADJUST.I");
                return __v;
            }
        }

        /// <summary>
        /// Static float field (.F suffix) on the Java class. Because the field is static, a set
        /// changes the value for every Java instance of the class, not just one element. The next
        /// get on any element returns the new value.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("LINE_LENGTH_IN_DP")]
        public static float LineLengthInDp
        {
            get
            {
                var __v = _members.StaticFields.GetSingleValue("LINE_LENGTH_IN_DP.F");
                return __v;
            }

            set
            {
                try
                {
                    _members.StaticFields.SetValue("LINE_LENGTH_IN_DP.F", value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Handle of this class's Java class object, resolved through _members. `new` hides
        /// BoundingBoxUIElement's class_ref, so base-class code keeps resolving its own class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement._members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement._members;
            }
        }

        /// <summary>
        /// The runtime uses JniPeerMembers, ThresholdClass and ThresholdType to find which class
        /// table and managed type this peer layer belongs to. All three come from _members, so they
        /// stay consistent with the name in the RegisterAttribute above the class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement._members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement._members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer says whether
        /// this peer takes over the given reference or leaves it with the caller.
        /// </summary>
        internal AdjustableBoundingBoxUIElement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through its no-argument constructor. The base call starts
        /// the peer with no handle. If a handle is already set when the body runs, the Java object
        /// already exists, and returning early avoids creating a second one.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe AdjustableBoundingBoxUIElement() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // StartCreateInstance produces the Java object for the runtime type. SetHandle
                // with TransferLocalRef makes this peer own it and release the temporary local
                // reference. FinishCreateInstance then completes construction with the same ()V
                // signature, after the handle is already mapped to this peer.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Static, so every instance shares one class lookup. It is created with the exact Java
        /// class name; if that name does not match the loaded Java class, every access above fails
        /// at lookup.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/ui/layer/AdjustableBoundingBoxUIElement", typeof(global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement));

        /// <summary>
        /// Peer for the nested Java $Companion class. It has no public constructor and no members,
        /// so managed code only obtains one when the runtime wraps an existing Java object.
        /// </summary>
        [global::Android.Runtime.Register("ly/elbero/android/pesdk/ui/layer/AdjustableBoundingBoxUIElement$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {


            internal static new IntPtr class_ref
            {
                get
                {
                    return global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement.Companion._members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement.Companion._members;
                }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement.Companion._members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement.Companion._members.ManagedPeerType;
                }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// A table separate from the outer class's, keyed by the $Companion name. This makes
            /// the Companion's class_ref and Threshold values refer to the nested class rather than
            /// the outer one.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/ui/layer/AdjustableBoundingBoxUIElement$Companion", typeof(global::CyraVik.Android.Pesdk.UI.Layer.AdjustableBoundingBoxUIElement.Companion));
        }
    }
}
