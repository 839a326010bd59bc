/*
 * Binds a Java class as a sealed managed wrapper that extends the operation base with a single
 * Options property, typed to the trim options wrapper. Its construction and call paths match the
 * transform operation wrapper. Reading Options wraps whatever options object the Java side holds
 * at that moment, and writing it hands the given wrapper's handle to Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTrimOperation", DoNotGenerateAcw = true)]
    public sealed class PESDKFileTrimOperation : PESDKFileOperation
    {
        /// <summary>
        /// Per-class JNI cache. Its class name must match the Java class, or method lookups fail
        /// when they are first used.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTrimOperation", typeof(PESDKFileTrimOperation));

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
        /// Used only by the runtime to wrap an existing Java object; it does not create one.
        /// </summary>
        internal PESDKFileTrimOperation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PESDKFileTrimOperation() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the Java side has already built this object and is activating
            // the managed peer.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The local reference from StartCreateInstance is handed to the wrapper here, which
            // then owns it; FinishCreateInstance must come after this step so that the Java
            // constructor runs against the bound peer.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe PESDKFileTrimOptions Options
        {
            [Register("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTrimOptions;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTrimOptions;", this, null);
                // The returned local reference is consumed by the wrapper lookup; a missing Java
                // value gives null.
                return Java.Lang.Object.GetObject<PESDKFileTrimOptions>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTrimOptions;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Passing null clears the options on the Java side, because a zero handle is a
                    // Java null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileTrimOptions;)V", this, args);
                }
                finally
                {
                    // Holds the value wrapper alive until Java has received its handle.
                    GC.KeepAlive(value);
                }
            }
        }
    }
}
