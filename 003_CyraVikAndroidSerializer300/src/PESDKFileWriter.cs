/*
 * Binds a Java writer class as a sealed wrapper over the writer base, with its own JNI class cache
 * and threshold overrides. It declares only the internal wrapping constructor, so managed code
 * never creates a Java writer through this type and only wraps Java objects that already exist.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileWriter", DoNotGenerateAcw = true)]
    public sealed class PESDKFileWriter : TALSAREXFileWriter
    {
        /// <summary>
        /// JNI cache for this writer class. It is what ThresholdClass and ThresholdType report for
        /// calls that go through the base.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/serializer/_3/_0/_0/PESDKFileWriter", typeof(PESDKFileWriter));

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
        /// The only constructor this type declares. The runtime uses it to wrap a Java writer
        /// according to the transfer mode.
        /// </summary>
        internal PESDKFileWriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
