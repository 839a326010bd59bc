/*
 * Managed peer for the Java nested class GlParticles$Companion. It exposes only the JNI plumbing:
 * a shared member table, the class handle, and the threshold class and type used when resolving
 * calls. No Java methods are bound here.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CyraVik.Android.Opengl.Canvas
{
    public sealed partial class GlParticles
    {
        [Register("ly/elbero/android/opengl/canvas/GlParticles$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Single member table shared by every Companion wrapper, keyed to the Java class name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/opengl/canvas/GlParticles$Companion", typeof(GlParticles.Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Only wraps a Java reference obtained elsewhere; being internal, code outside this
            /// assembly cannot construct a Companion directly.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
