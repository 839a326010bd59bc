/*
 * Binds a Java class as a sealed managed wrapper that adds one typed Options property to the
 * operation base. An instance either wraps a Java object that already exists, through the internal
 * handle constructor, or creates a new Java object through the parameterless constructor. Every
 * property access then becomes a nonvirtual JNI call on that object, resolved through the
 * per-class member cache.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTransformOperation", DoNotGenerateAcw = true)]
    public sealed class PESDKFileTransformOperation : PESDKFileOperation
    {
        /// <summary>
        /// Per-class JNI lookup cache, created once on first use of the type. Every member below
        /// finds its Java method ID through it, so each JNI name and signature string must match
        /// the Java class exactly, or the call fails at run time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTransformOperation", typeof(PESDKFileTransformOperation));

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
        /// The runtime uses this constructor when a Java object of this class reaches managed code,
        /// for example through GetObject. The transfer value tells the wrapper whether it takes
        /// over the given reference.
        /// </summary>
        internal PESDKFileTransformOperation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PESDKFileTransformOperation() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the Java side created the object and the runtime is
            // only activating its managed peer, so no second Java instance may be made.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is stored before FinishCreateInstance runs the Java constructor, so any
            // call back into managed code during construction finds this peer.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe PESDKFileTransformOptions Options
        {
            [Register("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTransformOptions;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTransformOptions;", this, null);
                // TransferLocalRef lets the lookup free the returned local reference after
                // wrapping it; a Java null comes back as null.
                return Java.Lang.Object.GetObject<PESDKFileTransformOptions>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTransformOptions;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value reaches Java as a null reference, which clears the options on
                    // the Java side.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTransformOptions;)V", this, args);
                }
                finally
                {
                    // Keeps the managed wrapper, and so its Java handle, alive until the JNI call
                    // has returned.
                    GC.KeepAlive(value);
                }
            }
        }
    }
}
