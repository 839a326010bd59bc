/*
 * Lets C# drive a Java camera-preview renderer and receive its events. PreviewRenderer is a
 * managed peer: its constructor creates the Java object with a callback and a StateHandler, and
 * each public method forwards over JNI to the Java implementation through
 * InvokeAbstractVoidMethod. IRendererCallback is the reverse direction, carrying frame-rendered,
 * initialized, preview-started, surface-size and render-request events from Java.
 * IRendererCallbackInvoker wraps a Java-side callback so managed code can call it, and holds the
 * native n_ entry points that route Java calls into a managed implementation. The class implements
 * the camera texture frame listener and the EGL renderer interface, so it can be passed where
 * either is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Acs.Opengl.Textures;
using CyraVik.Android.Opengl.Egl;
using CyraVik.Android.Pesdk.Backend.Model.State.Manager;
using Object = Java.Lang.Object;

namespace CyraVik.Android.Acs.Opengl.Renderer
{
    /// <summary>
    /// <para>
    /// Abstract renderer for the camera preview surface.
    /// <br />
    /// Could be use as starting point for the PESDK integration in an application.
    /// It shows a simple preview of live camera image and react on events of the camera (only if there is not the default rendering!).
    /// </para>
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/acs/opengl/renderer/PreviewRenderer", DoNotGenerateAcw=true)]
    public sealed class PreviewRenderer : global::Java.Lang.Object, global::CyraVik.Android.Acs.Opengl.Textures.GlCameraTexture.IOnFrameAvailableListener, global::CyraVik.Android.Opengl.Egl.IRenderer {
        /// <summary>
        /// Implement this in managed code to receive renderer events; the third Register argument
        /// names the invoker type used when a Java object implementing RendererCallback has to be
        /// wrapped for managed use.
        /// </summary>
        [global::Android.Runtime.Register ("ly/elbero/android/acs/opengl/renderer/PreviewRenderer$RendererCallback", "", "CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer/IRendererCallbackInvoker")]
        public interface IRendererCallback : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// The connector string names the static handler method on the invoker and the assembly
            /// that holds it; renaming either breaks the link between the Java method and its
            /// managed handler.
            /// </summary>
            [global::Android.Runtime.Register ("onFrameRendered", "()V", "GetOnFrameRenderedHandler:CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer/IRendererCallbackInvoker, xamarin.cyravik.android.sdk.operation.camera")]
            void OnFrameRendered ();

            [global::Android.Runtime.Register ("onRendererInitialized", "()V", "GetOnRendererInitializedHandler:CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer/IRendererCallbackInvoker, xamarin.cyravik.android.sdk.operation.camera")]
            void OnRendererInitialized ();

            [global::Android.Runtime.Register ("onStartPreviewFinished", "()V", "GetOnStartPreviewFinishedHandler:CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer/IRendererCallbackInvoker, xamarin.cyravik.android.sdk.operation.camera")]
            void OnStartPreviewFinished ();

            [global::Android.Runtime.Register ("onSurfaceChanged", "(II)V", "GetOnSurfaceChanged_IIHandler:CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer/IRendererCallbackInvoker, xamarin.cyravik.android.sdk.operation.camera")]
            void OnSurfaceChanged (int p0, int p1);

            [global::Android.Runtime.Register ("requestRender", "()V", "GetRequestRenderHandler:CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer/IRendererCallbackInvoker, xamarin.cyravik.android.sdk.operation.camera")]
            void RequestRender ();
        }

        [global::Android.Runtime.Register ("ly/elbero/android/acs/opengl/renderer/PreviewRenderer$RendererCallback", DoNotGenerateAcw=true)]
        internal class IRendererCallbackInvoker : global::Java.Lang.Object, IRendererCallback {
            /// <summary>
            /// Per-instance global reference to the runtime class of the wrapped Java object; the
            /// constructor creates it, Dispose deletes it, and the method ids below are resolved
            /// against it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Holds the native-callable delegate once created, so it stays reachable for as long
            /// as Java may call it.
            /// </summary>
            static Delegate cb_onFrameRendered;
#pragma warning disable 0169
            /// <summary>
            /// Builds the delegate on first request only and returns the same one afterwards;
            /// JNINativeWrapper.CreateDelegate wraps n_OnFrameRendered so a managed exception
            /// raised inside it is not left to cross into Java unhandled.
            /// </summary>
            static Delegate GetOnFrameRenderedHandler ()
            {
                if (cb_onFrameRendered == null)
                    cb_onFrameRendered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFrameRendered);
                return cb_onFrameRendered;
            }

            /// <summary>
            /// Java calls this with the JNI environment and the receiver handle; DoNotTransfer
            /// leaves that handle owned by Java, and the managed object found for it receives the
            /// call.
            /// </summary>
            static void n_OnFrameRendered (IntPtr jnienv, IntPtr native__this)
            {
                global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnFrameRendered ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Method id resolved lazily on the first call and reused afterwards; it stays valid
            /// because class_ref keeps the class loaded.
            /// </summary>
            IntPtr id_onFrameRendered;
            public void OnFrameRendered ()
            {
                if (id_onFrameRendered == IntPtr.Zero)
                    id_onFrameRendered = JNIEnv.GetMethodID (class_ref, "onFrameRendered", "()V");
                // Calls the Java method on the wrapped object, so a managed caller reaches the
                // Java implementation of the callback.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameRendered);
            }

            /// <summary>
            /// Same pattern as onFrameRendered: a cached delegate, a native entry point and a
            /// lazily resolved method id for onRendererInitialized.
            /// </summary>
            static Delegate cb_onRendererInitialized;
#pragma warning disable 0169
            static Delegate GetOnRendererInitializedHandler ()
            {
                if (cb_onRendererInitialized == null)
                    cb_onRendererInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRendererInitialized);
                return cb_onRendererInitialized;
            }

            static void n_OnRendererInitialized (IntPtr jnienv, IntPtr native__this)
            {
                global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnRendererInitialized ();
            }
#pragma warning restore 0169

            IntPtr id_onRendererInitialized;
            public void OnRendererInitialized ()
            {
                if (id_onRendererInitialized == IntPtr.Zero)
                    id_onRendererInitialized = JNIEnv.GetMethodID (class_ref, "onRendererInitialized", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRendererInitialized);
            }

            /// <summary>
            /// Same pattern for onStartPreviewFinished, which takes no arguments.
            /// </summary>
            static Delegate cb_onStartPreviewFinished;
#pragma warning disable 0169
            static Delegate GetOnStartPreviewFinishedHandler ()
            {
                if (cb_onStartPreviewFinished == null)
                    cb_onStartPreviewFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStartPreviewFinished);
                return cb_onStartPreviewFinished;
            }

            static void n_OnStartPreviewFinished (IntPtr jnienv, IntPtr native__this)
            {
                global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnStartPreviewFinished ();
            }
#pragma warning restore 0169

            IntPtr id_onStartPreviewFinished;
            public void OnStartPreviewFinished ()
            {
                if (id_onStartPreviewFinished == IntPtr.Zero)
                    id_onStartPreviewFinished = JNIEnv.GetMethodID (class_ref, "onStartPreviewFinished", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStartPreviewFinished);
            }

            /// <summary>
            /// The surface-size handler uses a marshal type with two int parameters after the
            /// environment and receiver pointers, matching the (II)V signature.
            /// </summary>
            static Delegate cb_onSurfaceChanged_II;
#pragma warning disable 0169
            static Delegate GetOnSurfaceChanged_IIHandler ()
            {
                if (cb_onSurfaceChanged_II == null)
                    cb_onSurfaceChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSurfaceChanged_II);
                return cb_onSurfaceChanged_II;
            }

            /// <summary>
            /// Passes both ints through unchanged; Java's order is kept, so p0 stays first and p1
            /// second.
            /// </summary>
            static void n_OnSurfaceChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnSurfaceChanged (p0, p1);
            }
#pragma warning restore 0169

            IntPtr id_onSurfaceChanged_II;
            public unsafe void OnSurfaceChanged (int p0, int p1)
            {
                if (id_onSurfaceChanged_II == IntPtr.Zero)
                    id_onSurfaceChanged_II = JNIEnv.GetMethodID (class_ref, "onSurfaceChanged", "(II)V");
                // JNI takes call arguments as a jvalue array; p0 and p1 fill slots 0 and 1 in the
                // order of the (II)V signature.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSurfaceChanged_II, __args);
            }

            /// <summary>
            /// Same pattern for requestRender, through which the Java side asks its owner to draw
            /// another frame.
            /// </summary>
            static Delegate cb_requestRender;
#pragma warning disable 0169
            static Delegate GetRequestRenderHandler ()
            {
                if (cb_requestRender == null)
                    cb_requestRender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestRender);
                return cb_requestRender;
            }

            static void n_RequestRender (IntPtr jnienv, IntPtr native__this)
            {
                global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.RequestRender ();
            }
#pragma warning restore 0169

            IntPtr id_requestRender;
            public void RequestRender ()
            {
                if (id_requestRender == IntPtr.Zero)
                    id_requestRender = JNIEnv.GetMethodID (class_ref, "requestRender", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestRender);
            }

            /// <summary>
            /// Binds the invoker to the Java callback interface; Validate checks instances against
            /// that interface class.
            /// </summary>
            static readonly   JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/opengl/renderer/PreviewRenderer$RendererCallback", typeof (IRendererCallbackInvoker));
            static   IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Returns the instance's own class reference, not the interface class held in
            /// _members.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            public   static   global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback   GetObject   (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback> (handle, transfer);
            }

            /// <summary>
            /// Runs as the argument to the base constructor, so a handle whose Java object does not
            /// implement RendererCallback is rejected with InvalidCastException before the base
            /// constructor takes it.
            /// </summary>
            static   IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new   InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.acs.opengl.renderer.PreviewRenderer.RendererCallback"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and zeroes it, so a second Dispose call does not
            /// delete it again, then lets the base release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Takes a global reference to the object's class so it outlives this call, then
            /// deletes the temporary local reference that GetObjectClass returned.
            /// </summary>
            public   IRendererCallbackInvoker   (IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }
        }

  /// <summary>
  /// Creates the Java renderer with the given callback and state handler; if a handle is already
  /// set, it returns early and no second Java object is made.
  /// </summary>
  [global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/acs/opengl/renderer/PreviewRenderer$RendererCallback;Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
  public   unsafe   PreviewRenderer   (global::CyraVik.Android.Acs.Opengl.Renderer.PreviewRenderer.IRendererCallback callback, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null argument goes to Java as a null reference; whether the Java constructor
            // accepts it is up to that constructor.
            __args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
            __args [1] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
            // SetHandle takes over the local reference from StartCreateInstance, so this peer
            // holds the Java object before FinishCreateInstance runs with the same arguments.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/acs/opengl/renderer/PreviewRenderer$RendererCallback;Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/acs/opengl/renderer/PreviewRenderer$RendererCallback;Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
        } finally {
            // Keeps the managed argument wrappers reachable until the JNI calls return, so their
            // Java handles cannot be released while construction still uses them.
            global::System.GC.KeepAlive (callback);
            global::System.GC.KeepAlive (stateHandler);
        }
    }

    static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/opengl/renderer/PreviewRenderer", typeof (PreviewRenderer));

    internal static new IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
            return _members;
        }
    }

    protected override IntPtr ThresholdClass {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    protected override global::System.Type ThresholdType {
        get {
            return _members.ManagedPeerType;
        }
    }

    /// <summary>
    /// Forwards to the Java onDrawFrame, which the EGL renderer interface calls to draw each frame.
    /// </summary>
    [global::Android.Runtime.Register ("onDrawFrame", "()V", "")]
    public unsafe void OnDrawFrame ()
    {
        const string __id = "onDrawFrame.()V";
        try {
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        } finally {
        }
    }

    /// <summary>
    /// Forwards the texture whose new frame is ready; a null texture is sent as a null Java
    /// reference, and KeepAlive holds its wrapper until the call returns.
    /// </summary>
    [global::Android.Runtime.Register ("onFrameAvailable", "(Lly/elbero/android/acs/opengl/textures/GlCameraTexture;)V", "")]
    public unsafe void OnFrameAvailable (global::CyraVik.Android.Acs.Opengl.Textures.GlCameraTexture cameraTexture)
    {
        const string __id = "onFrameAvailable.(Lly/elbero/android/acs/opengl/textures/GlCameraTexture;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((cameraTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraTexture).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        } finally {
            global::System.GC.KeepAlive (cameraTexture);
        }
    }

    /// <summary>
    /// Packs the camera, mirror flag and size into four slots in the order of the (Camera, Z, I, I)
    /// signature; with width 1920 and height 1080, slot 2 gets 1920 and slot 3 gets 1080.
    /// </summary>
    [global::Android.Runtime.Register ("onStartPreview", "(Lly/elbero/android/acs/Camera;ZII)V", "")]
    public unsafe void OnStartPreview (global::CyraVik.Android.Acs.Camera camera, bool faceMirror, int width, int height)
    {
        const string __id = "onStartPreview.(Lly/elbero/android/acs/Camera;ZII)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
            __args [1] = new JniArgumentValue (faceMirror);
            __args [2] = new JniArgumentValue (width);
            __args [3] = new JniArgumentValue (height);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        } finally {
            global::System.GC.KeepAlive (camera);
        }
    }

    /// <summary>
    /// Sends the new surface size in width-then-height order.
    /// </summary>
    [global::Android.Runtime.Register ("onSurfaceChanged", "(II)V", "")]
    public unsafe void OnSurfaceChanged (int width, int height)
    {
        const string __id = "onSurfaceChanged.(II)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (width);
            __args [1] = new JniArgumentValue (height);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        } finally {
        }
    }

    /// <summary>
    /// Forwards the EGL configuration from surface creation; a null config is sent as a null
    /// reference.
    /// </summary>
    [global::Android.Runtime.Register ("onSurfaceCreated", "(Ljavax/microedition/khronos/egl/EGLConfig;)V", "")]
    public unsafe void OnSurfaceCreated (global::Javax.Microedition.Khronos.Egl.EGLConfig config)
    {
        const string __id = "onSurfaceCreated.(Ljavax/microedition/khronos/egl/EGLConfig;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        } finally {
            global::System.GC.KeepAlive (config);
        }
    }

    /// <summary>
    /// Calls the Java release only; this managed peer is not disposed here, so it still needs
    /// disposing on its own.
    /// </summary>
    [global::Android.Runtime.Register ("release", "()V", "")]
    public unsafe void Release ()
    {
        const string __id = "release.()V";
        try {
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        } finally {
        }
    }

    /// <summary>
    /// Used when the peer layer wraps an existing Java renderer instead of constructing a new one.
    /// </summary>
    internal   PreviewRenderer   (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

}
}
