/*
 * Exposes the Java class BrushColorOption, a sealed BrushOption, to managed code. A new Java
 * instance is made either from a Parcel or from an id and a colour int. In both cases the Java
 * object is created for the runtime type and its reference is bound to this wrapper. An existing
 * Java object is wrapped through the internal handle constructor. The class adds no members beyond
 * construction, the Parcelable CREATOR and a nested Companion wrapper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item {

    [Register ("ly/elbero/android/pesdk/ui/panels/item/BrushColorOption", DoNotGenerateAcw = true)]
    public sealed class BrushColorOption : BrushOption {

        /// <summary>
        /// Cached JNI lookups for BrushColorOption. This table hides BrushOption's, so the
        /// constructors here invoke BrushColorOption's Java constructors rather than the parent's.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/BrushColorOption", typeof (BrushColorOption));

        [Register ("CREATOR")]
        public static IParcelableCreator Creator {
            // Returns a new wrapper around the static CREATOR field on each read. The wrapper owns
            // the local reference it is given.
            get {
                var @field = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<IParcelableCreator> (@field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference without running any Java constructor.
        /// </summary>
        internal BrushColorOption (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe BrushColorOption (Parcel parcel)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/os/Parcel;)V";
            // Returns early when a Java peer is already attached, so no second Java object is
            // created for this wrapper.
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : parcel.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Keeps the Parcel wrapper alive until after the JNI call, including when
                // construction throws.
                GC.KeepAlive (parcel);
            }
        }

        /// <summary>
        /// Passes id and color as two ints to the Java (II)V constructor. For example, new
        /// BrushColorOption(2, color) puts 2 in args[0] and color in args[1], and this order must
        /// match the signature string. BrushOption also has an (II)V constructor, but _members here
        /// selects the one on BrushColorOption.
        /// </summary>
        [Register (".ctor", "(II)V", "")]
        public unsafe BrushColorOption (int id, int color)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(II)V";
            if (Handle != IntPtr.Zero)
                return;
            // Only ints are passed, so no try/finally is needed: there is no wrapper to keep alive
            // and no local reference to delete.
            JniArgumentValue* args = stackalloc JniArgumentValue [2];
            args [0] = new JniArgumentValue (id);
            args [1] = new JniArgumentValue (color);
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        }

        /// <summary>
        /// Wraps BrushColorOption$Companion with peer plumbing only. Instances come from existing
        /// Java references through the internal constructor.
        /// </summary>
        [Register ("ly/elbero/android/pesdk/ui/panels/item/BrushColorOption$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object {

            static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/BrushColorOption$Companion", typeof (BrushColorOption.Companion));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal Companion (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }
        }
    }
}
