/*
 * Exposes the Java class BrushOption to managed code as an unsealed OptionItem subclass, which
 * BrushColorOption extends. Its constructors mirror the Java overloads: from a Parcel, from an id
 * alone, or from an id with a name given as an int or a string, optionally with an ImageSource
 * thumbnail. Each one builds the Java object for the runtime type through the cached _members
 * table, binds the returned reference with SetHandle, and releases any temporary JNI values
 * afterwards. A protected handle constructor lets subclasses and the runtime wrap existing Java
 * objects.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Decoder;

namespace CyraVik.Android.Pesdk.UI.Panels.Item {

    [Register ("ly/elbero/android/pesdk/ui/panels/item/BrushOption", DoNotGenerateAcw = true)]
    public class BrushOption : OptionItem {

        /// <summary>
        /// JNI lookup cache for BrushOption. Subclasses such as BrushColorOption declare their own
        /// _members, which hides this one within their code.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/BrushOption", typeof (BrushOption));

        [Register ("CREATOR")]
        public static IParcelableCreator Creator {
            get {
                // Each read fetches the static CREATOR field and wraps it as a new
                // IParcelableCreator that owns the local reference.
                var @field = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<IParcelableCreator> (@field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// These overrides report this class's member cache, Java class handle and managed type to
        /// the base. A subclass such as BrushColorOption overrides them again with its own values.
        /// </summary>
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
        /// Protected, unlike the internal handle constructors of the sealed types, so subclasses
        /// can chain to it. Their constructors pass IntPtr.Zero with DoNotTransfer and then create
        /// their own Java object.
        /// </summary>
        protected BrushOption (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe BrushOption (Parcel parcel)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/os/Parcel;)V";
            // Skips creation when a peer handle is already set, so the wrapper never gets a second
            // Java object.
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : parcel.Handle);
                // GetType() is passed rather than a fixed type, so StartCreateInstance sees the
                // actual runtime type when a managed subclass calls this constructor.
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Keeps the Parcel wrapper reachable until the call completes or throws.
                GC.KeepAlive (parcel);
            }
        }

        [Register (".ctor", "(I)V", "")]
        public unsafe BrushOption (int id)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(I)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (id);
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        }

        /// <summary>
        /// The second int is passed as name. Overload resolution chooses by argument type:
        /// BrushOption(1, 5) reaches the (II)V Java constructor, while BrushOption(1, "x") reaches
        /// the (ILjava/lang/String;)V one.
        /// </summary>
        [Register (".ctor", "(II)V", "")]
        public unsafe BrushOption (int id, int name)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(II)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* args = stackalloc JniArgumentValue [2];
            args [0] = new JniArgumentValue (id);
            args [1] = new JniArgumentValue (name);
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        }

        [Register (".ctor", "(IILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
        public unsafe BrushOption (int id, int name, ImageSource thumbnailSource)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(IILly/elbero/android/pesdk/backend/decoder/ImageSource;)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (id);
                args [1] = new JniArgumentValue (name);
                // A null thumbnailSource is sent as a JNI null reference.
                args [2] = new JniArgumentValue (thumbnailSource == null ? IntPtr.Zero : thumbnailSource.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Keeps the ImageSource wrapper alive through the call. The two ints need no
                // cleanup.
                GC.KeepAlive (thumbnailSource);
            }
        }

        [Register (".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe BrushOption (int id, string name)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(ILjava/lang/String;)V";
            if (Handle != IntPtr.Zero)
                return;
            // Creates a Java string local reference before the try block. The finally deletes it
            // whether construction succeeds or throws, so repeated construction does not fill the
            // JNI local reference table.
            IntPtr nativeName = JNIEnv.NewString (name);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (id);
                args [1] = new JniArgumentValue (nativeName);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                JNIEnv.DeleteLocalRef (nativeName);
            }
        }

        [Register (".ctor", "(ILjava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
        public unsafe BrushOption (int id, string name, ImageSource thumbnailSource)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(ILjava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V";
            if (Handle != IntPtr.Zero)
                return;
            IntPtr nativeName = JNIEnv.NewString (name);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (id);
                args [1] = new JniArgumentValue (nativeName);
                args [2] = new JniArgumentValue (thumbnailSource == null ? IntPtr.Zero : thumbnailSource.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Both cleanups run only after the Java constructor has finished using the string
                // and the thumbnail.
                JNIEnv.DeleteLocalRef (nativeName);
                GC.KeepAlive (thumbnailSource);
            }
        }

        /// <summary>
        /// Wraps BrushOption$Companion with peer plumbing only. Its internal constructor means
        /// instances come from existing Java references.
        /// </summary>
        [Register ("ly/elbero/android/pesdk/ui/panels/item/BrushOption$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object {

            static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/BrushOption$Companion", typeof (BrushOption.Companion));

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
