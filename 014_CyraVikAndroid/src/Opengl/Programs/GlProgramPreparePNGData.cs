/*
 * Wraps an existing Java program class so managed code can call its two void methods and Java can
 * call back into managed overrides of them. Managed calls go through the static _members table,
 * which holds the Java class and dispatches each call by its JNI name-and-signature string. Java
 * calls arrive at the static n_ methods, which find the managed peer of the Java object and invoke
 * its virtual method. A new instance gets its Java object in the public constructor, while the
 * protected constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Programs
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is created for this type, because the Java
    /// class it names must already exist in the app.
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/opengl/programs/GlProgramPreparePNGData", DoNotGenerateAcw = true)]
    public class GlProgramPreparePNGData : global::CyraVik.Android.Opengl.Canvas.GlProgram
    {
        static Delegate cb_onHandlesInvalid;
#pragma warning disable 0169
        /// <summary>
        /// Builds the JNI callback delegate on first request and caches it in cb_onHandlesInvalid,
        /// so later requests reuse one delegate instead of creating new ones.
        /// </summary>
        static Delegate GetOnHandlesInvalidHandler()
        {
            if (cb_onHandlesInvalid == null)
                cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnHandlesInvalid);
            return cb_onHandlesInvalid;
        }

        /// <summary>
        /// Entry point for Java: maps the Java object to its managed peer without taking ownership
        /// of the JNI reference, so the reference stays owned by the caller, then calls the virtual
        /// method so a managed override runs.
        /// </summary>
        static void n_OnHandlesInvalid(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramPreparePNGData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnHandlesInvalid();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
        public override unsafe void OnHandlesInvalid()
        {
            try
            {
                // A null argument pointer is passed because the Java method takes no parameters,
                // as its "()V" signature says.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onHandlesInvalid.()V", this, null);
            }
            finally
            {
            }
        }

        static Delegate cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
#pragma warning disable 0169
        static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler()
        {
            if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ == null)
                cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_);
            return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
        }

        static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramPreparePNGData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetUniformImage(p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
        public virtual unsafe void SetUniformImage(global::CyraVik.Android.Opengl.Textures.GlTexture p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null texture becomes a zero handle, which Java receives as null; any other
                // texture is passed by its wrapper's JNI handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V", this, __args);
            }
            finally
            {
                // Keeps the texture wrapper reachable until the Java call returns, even if the
                // call throws, so it cannot be finalized and its handle released while Java still
                // uses it.
                global::System.GC.KeepAlive(p0);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected GlProgramPreparePNGData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe GlProgramPreparePNGData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Creates the Java object for GetType(), so a managed subclass gets its own Java
                // type; the handle is set before FinishCreateInstance runs the Java constructor,
                // so callbacks during construction can already find this peer.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/opengl/programs/GlProgramPreparePNGData", typeof(GlProgramPreparePNGData));
    }
}
