/*
 * Wraps a Java options object with six properties: dimensions, start and end vectors, an
 * identifier string, metadata and a boxed rotation. It implements IOptions, the interface nested
 * in the operation base, so it can be handled through that interface. Each getter calls the
 * matching Java getter and wraps the reference it returns. Each setter passes the value's handle,
 * or a null reference, to the matching Java setter. Nothing is cached on the managed side, so
 * every read reflects the Java object's state at that moment.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using static CyraVik.Android.Serializer._3._0._0.PESDKFileOperation;

namespace CyraVik.Android.Serializer._3._0._0
{
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTransformOptions", DoNotGenerateAcw = true)]
    public sealed class PESDKFileTransformOptions : Java.Lang.Object, IOptions
    {
        /// <summary>
        /// Shared JNI cache for this class. It binds the method IDs of all twelve accessors below
        /// by their name-and-signature strings.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTransformOptions", typeof(PESDKFileTransformOptions));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// This constructor wraps an existing Java instance and does not create one; the runtime
        /// calls it when a getter elsewhere returns an object of this class.
        /// </summary>
        internal PESDKFileTransformOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PESDKFileTransformOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the handle is already set, the Java object made this peer itself, so creating
            // another Java instance would split the managed wrapper from its real Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Creation has two phases: StartCreateInstance allocates the Java object, SetHandle
            // binds it to this wrapper, and FinishCreateInstance runs the Java no-argument
            // constructor on it.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe PESDKFileDimensions Dimensions
        {
            [Register("getDimensions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileDimensions;", "")]
            get
            {
                // Each read is a fresh JNI call. The lookup may return an existing managed peer
                // for the same Java object rather than a new wrapper.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDimensions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileDimensions;", this, null);
                return Java.Lang.Object.GetObject<PESDKFileDimensions>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDimensions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileDimensions;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Only the handle crosses to Java, so the Java object keeps a reference to the
                    // same dimensions object, not a copy; later changes made through that wrapper
                    // affect these options as well.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDimensions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileDimensions;)V", this, args);
                }
                finally
                {
                    // Without KeepAlive the wrapper could be collected, and its handle released,
                    // while the JNI call is still using the handle.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Start and End are written through separate JNI calls, so code that reads between the two
        /// writes can see a new start paired with the old end.
        /// </summary>
        public unsafe PESDKFileVector End
        {
            [Register("getEnd", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEnd.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
                return Java.Lang.Object.GetObject<PESDKFileVector>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEnd", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnd.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe string Identifier
        {
            [Register("getIdentifier", "()Ljava/lang/String;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getIdentifier.()Ljava/lang/String;", this, null);
                // GetString turns the Java string into a managed string and frees the local
                // reference; a Java null comes back as null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIdentifier", "(Ljava/lang/String;)V", "")]
            set
            {
                // Makes a local Java string holding a copy of the value. A null value gives a zero
                // handle, which Java receives as null.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIdentifier.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // The local string reference is deleted even if the call throws, because a
                    // thread has only a limited number of local reference slots.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        public unsafe PESDKFileMetaData Meta
        {
            [Register("getMeta", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileMetaData;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getMeta.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileMetaData;", this, null);
                // The metadata wrapper comes back through the same lookup as the other object
                // properties, so it is null when the Java getter returns null.
                return Java.Lang.Object.GetObject<PESDKFileMetaData>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setMeta", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileMetaData;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setMeta.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileMetaData;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Rotation is a boxed Java Double, so null is a valid value separate from 0.0. Callers
        /// must check for null before they unbox with DoubleValue().
        /// </summary>
        public unsafe Java.Lang.Double Rotation
        {
            [Register("getRotation", "()Ljava/lang/Double;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRotation.()Ljava/lang/Double;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Double>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRotation", "(Ljava/lang/Double;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // To store 90.0, pass a Java Double that boxes 90.0. Passing null sends a Java
                    // null and does not store zero.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRotation.(Ljava/lang/Double;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe PESDKFileVector Start
        {
            [Register("getStart", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getStart.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
                // Returns a wrapper around the live Java vector, so calling SetX or SetY on the
                // result changes the start held by these options.
                return Java.Lang.Object.GetObject<PESDKFileVector>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStart", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The vector's handle is shared with Java, as in the End setter.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStart.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }
    }
}
