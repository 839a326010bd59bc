/*
 * Wraps a Java options object with two boxed time values, StartTime and EndTime, and implements
 * IOptions so that it can be handled through the interface nested in the operation base. Both
 * properties go straight to the Java getters and setters without caching. Because the values are
 * boxed Java Doubles, null can be stored as a state of its own, separate from zero. Nothing here
 * compares or orders the two values, so any rule between start and end is left to the Java side.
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
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTrimOptions", DoNotGenerateAcw = true)]
    public sealed class PESDKFileTrimOptions : Java.Lang.Object, IOptions
    {
        /// <summary>
        /// JNI cache shared by every instance. It resolves the four time accessors by name and
        /// signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTrimOptions", typeof(PESDKFileTrimOptions));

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
        /// This constructor adopts a Java object that already exists, according to the transfer
        /// mode; it does not call any Java constructor.
        /// </summary>
        internal PESDKFileTrimOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PESDKFileTrimOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java side created this object, so the
            // constructor only attaches.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Boxed Double, so null and 0.0 differ: for example, after setting EndTime to null, the
        /// getter returns null, not 0.0.
        /// </summary>
        public unsafe Java.Lang.Double EndTime
        {
            [Register("getEndTime", "()Ljava/lang/Double;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEndTime.()Ljava/lang/Double;", this, null);
                // The wrapper lookup frees the local reference; the result is null when Java holds
                // no value.
                return Java.Lang.Object.GetObject<Java.Lang.Double>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEndTime", "(Ljava/lang/Double;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value goes to Java as a null reference and clears the stored time.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEndTime.(Ljava/lang/Double;)V", this, args);
                }
                finally
                {
                    // Fully qualified because the file imports Java.Lang, which also has a GC
                    // type; KeepAlive keeps the value's handle valid during the call.
                    System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The setters write the two times in separate JNI calls, so no step here checks that
        /// StartTime comes before EndTime.
        /// </summary>
        public unsafe Java.Lang.Double StartTime
        {
            [Register("getStartTime", "()Ljava/lang/Double;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getStartTime.()Ljava/lang/Double;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Double>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStartTime", "(Ljava/lang/Double;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    // The boxed value's handle is passed as is, so the Java object stores a
                    // reference to that Double and not a copied primitive.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStartTime.(Ljava/lang/Double;)V", this, args);
                }
                finally
                {
                    System.GC.KeepAlive(value);
                }
            }
        }
    }
}
