using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CyraVik.Android.Opengl.Canvas
{
    [Register("ly/elbero/android/opengl/canvas/GlObject", DoNotGenerateAcw = true)]
    public abstract partial class GlObject : global::Java.Lang.Object
    {
        /// <summary>
        /// The JNI class name must match the Register attribute on the class; instance and static
        /// lookups both go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/opengl/canvas/GlObject", typeof(GlObject));

        /// <summary>
        /// The callback delegates are kept in static fields so they stay reachable for as long as
        /// Java may call into them. Each is built on first use.
        /// </summary>
        static Delegate cb_onRebound;
        static Delegate cb_onRelease;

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
        /// Wraps a Java object that already exists. No Java constructor runs here.
        /// </summary>
        protected GlObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe GlObject() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero only when the Java peer exists before this runs.
            // Returning here avoids creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() makes a managed subclass produce a Java object of its own registered type.
            // The handle must be set before FinishCreateInstance, because that step runs the Java
            // constructor on this object. TransferLocalRef hands the local reference to this
            // wrapper.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The Register connector on OnRelease names this method; the runtime calls it to get the
        /// native callback for onRelease.
        /// </summary>
        static Delegate GetOnReleaseHandler()
        {
            if (cb_onRelease == null)
                cb_onRelease = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnRelease);
            return cb_onRelease;
        }

        /// <summary>
        /// Called from Java. This finds the managed peer without taking ownership of the reference,
        /// then runs the managed override.
        /// </summary>
        static void n_OnRelease(IntPtr jnienv, IntPtr native__this)
        {
            GlObject instance = GetObject<GlObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.OnRelease();
        }

        /// <summary>
        /// Derivatives of this class must dispose the gl resources in this method.
        /// </summary>
        [Register("onRelease", "()V", "GetOnReleaseHandler")]
        protected abstract void OnRelease();

        /// <summary>
        /// Queues the request to create a gl context for this Object. This method will not block.
        /// The runnable will be executed on the specified thread.
        /// </summary>
        [Register("createGlContext", "(Lly/elbero/android/opengl/GlThreadRunner;)V", "")]
        public static unsafe void CreateGlContext(IGlThreadRunner glThreadRunner)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(glThreadRunner == null ? IntPtr.Zero : ((global::Java.Lang.Object)glThreadRunner).Handle);
                // A static call on the GlObject class. It needs no instance, unlike the same-named
                // methods on Companion.
                _members.StaticMethods.InvokeVoidMethod("createGlContext.(Lly/elbero/android/opengl/GlThreadRunner;)V", args);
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
        [Register("destroyGlContext", "(Lly/elbero/android/opengl/GlThreadRunner;)V", "")]
        public static unsafe void DestroyGlContext(IGlThreadRunner glThreadRunner)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(glThreadRunner == null ? IntPtr.Zero : ((global::Java.Lang.Object)glThreadRunner).Handle);
                _members.StaticMethods.InvokeVoidMethod("destroyGlContext.(Lly/elbero/android/opengl/GlThreadRunner;)V", args);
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
        [Register("destroyGlContext", "(Lly/elbero/android/opengl/GlThreadRunner;Z)V", "")]
        public static unsafe void DestroyGlContext(IGlThreadRunner glThreadRunner, bool releaseFinally)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(glThreadRunner == null ? IntPtr.Zero : ((global::Java.Lang.Object)glThreadRunner).Handle);
                args[1] = new JniArgumentValue(releaseFinally);
                _members.StaticMethods.InvokeVoidMethod("destroyGlContext.(Lly/elbero/android/opengl/GlThreadRunner;Z)V", args);
            }
            finally
            {
                GC.KeepAlive(glThreadRunner);
            }
        }

        /// <summary>
        /// sync is passed through unchanged; the shown code does not define what it means.
        /// </summary>
        [Register("freeUp", "(Z)V", "")]
        public unsafe void FreeUp(bool sync)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(sync);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("freeUp.(Z)V", this, args);
        }

        /// <summary>
        /// Checks if the current usage of gl buffers crossed the specified max amount. If so,
        /// this method will run the blocking #freeMemory method on the gl thread.
        /// </summary>
        /// <returns>True of #freeMemory was executed, false if the max gl memory limits are not crossed.</returns>
        [Register("glIsOutOfMemory", "()Z", "")]
        public static unsafe bool GlIsOutOfMemory()
        {
            // True only when freeMemory ran on the GL thread. That call blocks.
            return _members.StaticMethods.InvokeBooleanMethod("glIsOutOfMemory.()Z", null);
        }

        static Delegate GetOnReboundHandler()
        {
            if (cb_onRebound == null)
                cb_onRebound = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnRebound);
            return cb_onRebound;
        }

        /// <summary>
        /// Java-to-managed entry for onRebound; it dispatches to the managed OnRebound, which may
        /// be overridden.
        /// </summary>
        static void n_OnRebound(IntPtr jnienv, IntPtr native__this)
        {
            GlObject instance = GetObject<GlObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.OnRebound();
        }

        [Register("onRebound", "()V", "GetOnReboundHandler")]
        protected virtual unsafe void OnRebound()
        {
            // Virtual dispatch is used only when the runtime type is this class. Otherwise the
            // Java method is called nonvirtually, so an override calling base.OnRebound reaches
            // Java and does not loop back into itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onRebound.()V", this, null);
        }

        /// <summary>
        /// Queues the request to release the gl resources of this object. This is useful when
        /// the active gl context was changed and all currently referenced resources are now
        /// outdated. Through this method, the object will be informed that outdated resources
        /// must be deleted and that the gl resources must get recreated.
        /// </summary>
        [Register("queueDestroy", "(Z)V", "")]
        public unsafe void QueueDestroy(bool sync)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(sync);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("queueDestroy.(Z)V", this, args);
        }

        /// <summary>
        /// Queues the request to release the gl resources of this object. This is useful when
        /// the active gl context was changed and all currently referenced resources are now
        /// outdated. Through this method, the object will be informed that outdated resources
        /// must be deleted and that the gl resources must get recreated. This method queues a call
        /// to the {@see #freeUp} method, which should recreate or reset all needed resources.
        /// </summary>
        [Register("queueRebound", "()V", "")]
        public unsafe void QueueRebound()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("queueRebound.()V", this, null);
        }

        /// <param name="newContext">newContext</param>
        [Register("reboundGlContext", "(Lly/elbero/android/opengl/GlThreadRunner;)V", "")]
        public unsafe void ReboundGlContext(IGlThreadRunner newContext)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(newContext == null ? IntPtr.Zero : ((global::Java.Lang.Object)newContext).Handle);
                // A null context is passed as a null Java reference; a non-null one must derive
                // from Java.Lang.Object for the cast to succeed.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("reboundGlContext.(Lly/elbero/android/opengl/GlThreadRunner;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(newContext);
            }
        }

        [Register("releaseGlContext", "()V", "")]
        public unsafe void ReleaseGlContext()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("releaseGlContext.()V", this, null);
        }

        /// <summary>
        /// Runs the given Runnable with active GL Context. If the EGLContext is not ready yet
        /// this execution will be delayed until the context is created.
        /// </summary>
        /// <param name="runnable">A GL runnable</param>
        [Register("runWithGlContext", "(Ljava/lang/Runnable;)V", "")]
        public static unsafe void RunWithGlContext(global::Java.Lang.IRunnable runnable)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object)runnable).Handle);
                _members.StaticMethods.InvokeVoidMethod("runWithGlContext.(Ljava/lang/Runnable;)V", args);
            }
            finally
            {
                GC.KeepAlive(runnable);
            }
        }

        /// <summary>
        /// The Java type is generic in T. Here it is bound without type parameters and with no
        /// members of its own.
        /// </summary>
        [Register("ly/elbero/android/opengl/canvas/GlObject$GlContextBound", DoNotGenerateAcw = true)]
        [JavaTypeParameters(new string[] { "T" })]
        public sealed class GlContextBound : global::Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/opengl/canvas/GlObject$GlContextBound", typeof(GlObject.GlContextBound));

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

            internal GlContextBound(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }

    [Register("ly/elbero/android/opengl/canvas/GlObject", DoNotGenerateAcw = true)]
    internal class GlObjectInvoker : GlObject
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/opengl/canvas/GlObject", typeof(GlObjectInvoker));

        public GlObjectInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("onRelease", "()V", "GetOnReleaseHandler")]
        protected override unsafe void OnRelease()
        {
            // Always calls the Java implementation, because the wrapped Java object supplies
            // onRelease itself.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onRelease.()V", this, null);
        }
    }
}
