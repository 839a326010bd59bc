/*
 * Managed peer for the Java class GlParticles, a sealed GlObject subclass. Each method packs its
 * arguments into stackalloc'd JNI slots and invokes the same-named Java method non-virtually on
 * the wrapped handle. Both public constructors return early when a handle is already set;
 * otherwise they start creating the Java instance, take over its local reference via SetHandle,
 * then finish creation. That order matters because FinishCreateInstance is passed this. Float
 * arrays travel as fresh Java arrays whose contents are copied back afterwards, so changes made in
 * Java reach the caller's array.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CyraVik.Android.Opengl.Canvas
{
    [Register("ly/elbero/android/opengl/canvas/GlParticles", DoNotGenerateAcw = true)]
    public sealed partial class GlParticles : GlObject
    {
        /// <summary>
        /// Binds calls to the Java GlParticles class itself, separate from the member table
        /// GlObject uses.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/opengl/canvas/GlParticles", typeof(GlParticles));

        internal static new IntPtr class_ref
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
        /// Wraps an existing Java reference without creating a new Java object; transfer decides
        /// whether this wrapper takes over that reference.
        /// </summary>
        internal GlParticles(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe GlParticles() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the peer already exists, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "([F)V", "")]
        public unsafe GlParticles(float[] verticesData) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed floats into a new Java float[] whose local reference becomes the
            // single constructor argument.
            IntPtr nativeVerticesData = JNIEnv.NewArray(verticesData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeVerticesData);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("([F)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("([F)V", this, args);
            }
            finally
            {
                // Copy-back and release run only for a non-null array, even when construction
                // threw; a 6-float array changed in Java comes back holding those 6 changed
                // values.
                if (verticesData != null)
                {
                    JNIEnv.CopyArray(nativeVerticesData, verticesData);
                    JNIEnv.DeleteLocalRef(nativeVerticesData);
                }
                // Keeps the managed array reachable until the JNI work above has finished.
                GC.KeepAlive(verticesData);
            }
        }

        [Register("attach", "()V", "")]
        public unsafe void Attach()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("attach.()V", this, null);
        }

        /// <summary>
        /// Disable the particle renderer.
        /// </summary>
        [Register("disable", "()V", "")]
        public unsafe void Disable()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("disable.()V", this, null);
        }

        /// <summary>
        /// Draws all particles.
        /// </summary>
        [Register("drawAll", "()V", "")]
        public unsafe void DrawAll()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("drawAll.()V", this, null);
        }

        /// <summary>
        /// Enable the particle renderer.
        /// </summary>
        /// <param name="program">program</param>
        [Register("enable", "(Lly/elbero/android/opengl/canvas/GlProgram;)V", "")]
        public unsafe void Enable(GlProgram program)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null program is sent as a zero handle, which Java receives as null.
                args[0] = new JniArgumentValue(program == null ? IntPtr.Zero : program.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("enable.(Lly/elbero/android/opengl/canvas/GlProgram;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(program);
            }
        }

        [Register("onRelease", "()V", "")]
        protected override unsafe void OnRelease()
        {
            // Reaches the Java onRelease through the abstract-method path; no connector is
            // registered here, unlike GlObject's GetOnReleaseHandler.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onRelease.()V", this, null);
        }

        /// <summary>
        /// Updates particle vertices from given float array.
        /// </summary>
        /// <param name="verticesData">Array containing float data.</param>
        [Register("updateVerticesData", "([F)V", "")]
        public unsafe void UpdateVerticesData(float[] verticesData)
        {
            // Same marshalling as the array constructor: a temporary Java float[] carries the data
            // into updateVerticesData.
            IntPtr nativeVerticesData = JNIEnv.NewArray(verticesData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeVerticesData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateVerticesData.([F)V", this, args);
            }
            finally
            {
                // The Java array's contents are written back into verticesData and its local
                // reference deleted; both steps are skipped when verticesData is null.
                if (verticesData != null)
                {
                    JNIEnv.CopyArray(nativeVerticesData, verticesData);
                    JNIEnv.DeleteLocalRef(nativeVerticesData);
                }
                GC.KeepAlive(verticesData);
            }
        }
    }
}
