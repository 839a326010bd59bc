using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CyraVik.Android.Opengl.Canvas
{
    public abstract partial class GlObject
    {
        /// <summary>
        /// Binds the nested Java class GlObject$Companion. DoNotGenerateAcw means no Java wrapper
        /// class is generated for it, so this type only wraps a Java instance that already exists.
        /// </summary>
        [Register("ly/elbero/android/opengl/canvas/GlObject$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// The JNI class name must match the Register attribute above, or every method lookup
            /// through _members fails.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/opengl/canvas/GlObject$Companion", typeof(GlObject.Companion));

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
            /// Used by the runtime to wrap an existing Java reference; transfer decides whether
            /// this wrapper takes ownership of that reference.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("freeMemory", "()V", "")]
            public unsafe void FreeMemory()
            {
                // A nonvirtual call always runs this Java class's own freeMemory. The
                // "name.signature" key must match the Java declaration exactly, or the lookup
                // fails at call time.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("freeMemory.()V", this, null);
            }

            /// <summary>
            /// Queues the request to create a gl context for this Object. This method will not block.
            /// The runnable will be executed on the specified thread.
            /// </summary>
            /// <param name="glThreadRunner">glThreadRunner</param>
            [Register("createGlContext", "(Lly/elbero/android/opengl/GlThreadRunner;)V", "")]
            public unsafe void CreateGlContext(IGlThreadRunner glThreadRunner)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null runner is passed as a null Java reference. A non-null runner must
                    // derive from Java.Lang.Object, or the cast throws InvalidCastException before
                    // Java is reached.
                    args[0] = new JniArgumentValue(glThreadRunner == null ? IntPtr.Zero : ((global::Java.Lang.Object)glThreadRunner).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("createGlContext.(Lly/elbero/android/opengl/GlThreadRunner;)V", this, args);
                }
                finally
                {
                    // Keeps the managed runner alive until the JNI call returns, so its Java
                    // handle cannot be collected while Java is still reading it.
                    GC.KeepAlive(glThreadRunner);
                }
            }

            /// <summary>
            /// Queues the request to destroy the gl context for this Object. This method will not block.
            /// The runnable will be executed on the specified thread.
            /// </summary>
            /// <param name="glThreadRunner">glThreadRunner</param>
            [Register("destroyGlContext", "(Lly/elbero/android/opengl/GlThreadRunner;)V", "")]
            public unsafe void DestroyGlContext(IGlThreadRunner glThreadRunner)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(glThreadRunner == null ? IntPtr.Zero : ((global::Java.Lang.Object)glThreadRunner).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("destroyGlContext.(Lly/elbero/android/opengl/GlThreadRunner;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(glThreadRunner);
                }
            }

            /// <summary>
            /// Queues the request to destroy the gl context for this Object. This method will not block.
            /// The runnable will be executed on the specified thread.
            /// </summary>
            /// <param name="glThreadRunner">glThreadRunner</param>
            /// <param name="releaseFinally">releaseFinally</param>
            [Register("destroyGlContext", "(Lly/elbero/android/opengl/GlThreadRunner;Z)V", "")]
            public unsafe void DestroyGlContext(IGlThreadRunner glThreadRunner, bool releaseFinally)
            {
                try
                {
                    // The slot order must follow the signature (GlThreadRunner, then Z); swapping
                    // them passes the wrong types to Java.
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(glThreadRunner == null ? IntPtr.Zero : ((global::Java.Lang.Object)glThreadRunner).Handle);
                    args[1] = new JniArgumentValue(releaseFinally);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("destroyGlContext.(Lly/elbero/android/opengl/GlThreadRunner;Z)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(glThreadRunner);
                }
            }

            /// <summary>
            /// Checks if the current usage of gl buffers crossed the specified max amount. If so,
            /// this method will run the blocking #freeMemory method on the gl thread.
            /// </summary>
            /// <returns>True of #freeMemory was executed, false if the max gl memory limits are not crossed.</returns>
            [Register("glIsOutOfMemory", "()Z", "")]
            public unsafe bool GlIsOutOfMemory()
            {
                // Returns true only when freeMemory actually ran; false means the limit was not
                // crossed.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("glIsOutOfMemory.()Z", this, null);
            }

            /// <summary>
            /// Runs the given Runnable with active GL Context. If the EGLContext is not ready yet
            /// this execution will be delayed until the context is created.
            /// </summary>
            /// <param name="runnable">A GL runnable</param>
            [Register("runWithGlContext", "(Ljava/lang/Runnable;)V", "")]
            public unsafe void RunWithGlContext(global::Java.Lang.IRunnable runnable)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object)runnable).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("runWithGlContext.(Ljava/lang/Runnable;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(runnable);
                }
            }

            /// <summary>
            /// Delete the given buffer from the GPU. This CLEARS also the references from the c++ side.
            /// </summary>
            /// <param name="handle">handle</param>
            [Register("glDeleteBuffer", "(I)V", "")]
            public unsafe void GlDeleteBuffer(int handle)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The handle travels as a JNI int, so the same int value reaches Java.
                args[0] = new JniArgumentValue(handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("glDeleteBuffer.(I)V", this, args);
            }

            [Register("glGenBuffer", "()I", "")]
            public unsafe int GlGenBuffer()
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("glGenBuffer.()I", this, null);
            }

            [Register("safeGlDisableVertexAttribArray", "(I)V", "")]
            public unsafe void SafeGlDisableVertexAttribArray(int index)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(index);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("safeGlDisableVertexAttribArray.(I)V", this, args);
            }

            [Register("safeGlEnableVertexAttribArray", "(I)V", "")]
            public unsafe void SafeGlEnableVertexAttribArray(int index)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(index);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("safeGlEnableVertexAttribArray.(I)V", this, args);
            }

            /// <summary>
            /// Calls GLES30 glVertexAttribPointer and if set also glBindBuffer(GL_ARRAY_BUFFER, currentArrayBuffer)
            /// to prevent, that the java binding clears the current array buffer binding.
            /// </summary>
            /// <param name="index">index</param>
            /// <param name="size">size</param>
            /// <param name="type">type</param>
            /// <param name="normalized">normalized</param>
            /// <param name="stride">stride</param>
            /// <param name="offset">offset</param>
            [Register("safeGlVertexAttribPointer", "(IIIZII)V", "")]
            public unsafe void SafeGlVertexAttribPointer(int index, int size, int type, bool normalized, int stride, int offset)
            {
                // The six slots follow the signature (IIIZII). The last int is passed as offset,
                // which is what picks this overload over the Buffer one.
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(index);
                args[1] = new JniArgumentValue(size);
                args[2] = new JniArgumentValue(type);
                args[3] = new JniArgumentValue(normalized);
                args[4] = new JniArgumentValue(stride);
                args[5] = new JniArgumentValue(offset);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("safeGlVertexAttribPointer.(IIIZII)V", this, args);
            }

            /// <summary>
            /// Calls GLES30 glVertexAttribPointer and if set also glBindBuffer(GL_ARRAY_BUFFER, currentArrayBuffer)
            /// to prevent, that the java binding clears the current array buffer binding.
            /// </summary>
            /// <param name="index">index</param>
            /// <param name="size">size</param>
            /// <param name="type">type</param>
            /// <param name="normalized">normalized</param>
            /// <param name="stride">stride</param>
            /// <param name="ptr">ptr</param>
            [Register("safeGlVertexAttribPointer", "(IIIZILjava/nio/Buffer;)V", "")]
            public unsafe void SafeGlVertexAttribPointer(int index, int size, int type, bool normalized, int stride, global::Java.Nio.Buffer ptr)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[6];
                    args[0] = new JniArgumentValue(index);
                    args[1] = new JniArgumentValue(size);
                    args[2] = new JniArgumentValue(type);
                    args[3] = new JniArgumentValue(normalized);
                    args[4] = new JniArgumentValue(stride);
                    // A null buffer is passed as a null Java reference.
                    args[5] = new JniArgumentValue(ptr == null ? IntPtr.Zero : ptr.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("safeGlVertexAttribPointer.(IIIZILjava/nio/Buffer;)V", this, args);
                }
                finally
                {
                    // Keeps the buffer wrapper alive until Java has used its handle.
                    GC.KeepAlive(ptr);
                }
            }
        }
    }
}
