/*
 * Lets managed code drive a Java layer-drawing shader program. Each setter sends its value across
 * JNI to the Java object by a name-and-signature id. Each static n_ method carries a Java call
 * back to the managed virtual method, so subclass overrides run. Values reach Java as primitives
 * or, for textures and BlendMode, as their Java handle, with null sent as a zero handle.
 * SetUniformBlendmode takes either an int or a BlendMode object, and the two are told apart by
 * their JNI signatures.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Programs {
	/// <summary>
	/// Managed peer of the Java class named in the attribute; only managed subclasses get a Java
	/// wrapper class built.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/programs/GlProgramLayerDraw", DoNotGenerateAcw = true)]
	public class GlProgramLayerDraw : global::CyraVik.Android.Opengl.Canvas.GlProgram {
		/// <summary>
		/// Ties this wrapper to its Java class; the id strings in the methods below are resolved
		/// against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/programs/GlProgramLayerDraw", typeof (GlProgramLayerDraw));

		/// <summary>
		/// JNI handle of the Java class, also returned by ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper stands for, which decides between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected GlProgramLayerDraw (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the no-argument constructor and attaches it to this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlProgramLayerDraw () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get a Java object of its own class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the new reference here, before FinishCreateInstance
			// uses this handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java-to-managed onHandlesInvalid calls, built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_onHandlesInvalid;
		static Delegate GetOnHandlesInvalidHandler ()
		{
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnHandlesInvalid));
			return cb_onHandlesInvalid;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of the reference and calls the virtual
		/// method, so a subclass override runs.
		/// </summary>
		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramLayerDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandlesInvalid ();
		}

		/// <summary>
		/// Overrides the base member but forwards to this class's Java onHandlesInvalid.
		/// </summary>
		[global::Android.Runtime.Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			const string __id = "onHandlesInvalid.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setUniformAlpha_F;
		static Delegate GetSetUniformAlpha_FHandler ()
		{
			if (cb_setUniformAlpha_F == null)
				cb_setUniformAlpha_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetUniformAlpha_F));
			return cb_setUniformAlpha_F;
		}

		/// <summary>
		/// The float arrives as a plain value and is passed on unchanged.
		/// </summary>
		static void n_SetUniformAlpha_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramLayerDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformAlpha (p0);
		}

		[global::Android.Runtime.Register ("setUniformAlpha", "(F)V", "GetSetUniformAlpha_FHandler")]
		public virtual unsafe void SetUniformAlpha (float p0)
		{
			const string __id = "setUniformAlpha.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setUniformBackgroundImage_Lly_elbero_android_opengl_textures_GlTexture_;
		static Delegate GetSetUniformBackgroundImage_Lly_elbero_android_opengl_textures_GlTexture_Handler ()
		{
			if (cb_setUniformBackgroundImage_Lly_elbero_android_opengl_textures_GlTexture_ == null)
				cb_setUniformBackgroundImage_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUniformBackgroundImage_Lly_elbero_android_opengl_textures_GlTexture_));
			return cb_setUniformBackgroundImage_Lly_elbero_android_opengl_textures_GlTexture_;
		}

		/// <summary>
		/// Incoming Java texture is looked up or wrapped as GlTexture without taking ownership of
		/// its reference.
		/// </summary>
		static void n_SetUniformBackgroundImage_Lly_elbero_android_opengl_textures_GlTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramLayerDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformBackgroundImage (p0);
		}

		[global::Android.Runtime.Register ("setUniformBackgroundImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformBackgroundImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformBackgroundImage (global::CyraVik.Android.Opengl.Textures.GlTexture p0)
		{
			const string __id = "setUniformBackgroundImage.(Lly/elbero/android/opengl/textures/GlTexture;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null texture is sent as a zero handle, which Java reads as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the texture wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The int overload of SetUniformBlendmode uses the "(I)V" signature; its delegate is kept
		/// apart from the BlendMode overload's.
		/// </summary>
		static Delegate cb_setUniformBlendmode_I;
		static Delegate GetSetUniformBlendmode_IHandler ()
		{
			if (cb_setUniformBlendmode_I == null)
				cb_setUniformBlendmode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetUniformBlendmode_I));
			return cb_setUniformBlendmode_I;
		}

		static void n_SetUniformBlendmode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramLayerDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformBlendmode (p0);
		}

		[global::Android.Runtime.Register ("setUniformBlendmode", "(I)V", "GetSetUniformBlendmode_IHandler")]
		public virtual unsafe void SetUniformBlendmode (int p0)
		{
			const string __id = "setUniformBlendmode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for the BlendMode overload, chosen by its object signature rather than "(I)V".
		/// </summary>
		static Delegate cb_setUniformBlendmode_Lly_elbero_android_pesdk_backend_model_constant_BlendMode_;
		static Delegate GetSetUniformBlendmode_Lly_elbero_android_pesdk_backend_model_constant_BlendMode_Handler ()
		{
			if (cb_setUniformBlendmode_Lly_elbero_android_pesdk_backend_model_constant_BlendMode_ == null)
				cb_setUniformBlendmode_Lly_elbero_android_pesdk_backend_model_constant_BlendMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUniformBlendmode_Lly_elbero_android_pesdk_backend_model_constant_BlendMode_));
			return cb_setUniformBlendmode_Lly_elbero_android_pesdk_backend_model_constant_BlendMode_;
		}

		static void n_SetUniformBlendmode_Lly_elbero_android_pesdk_backend_model_constant_BlendMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_blendmode)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramLayerDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed BlendMode wrapper for the Java object without taking
			// ownership of its reference.
			var blendmode = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (native_blendmode, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformBlendmode (blendmode);
		}

		[global::Android.Runtime.Register ("setUniformBlendmode", "(Lly/elbero/android/pesdk/backend/model/constant/BlendMode;)V", "GetSetUniformBlendmode_Lly_elbero_android_pesdk_backend_model_constant_BlendMode_Handler")]
		public virtual unsafe void SetUniformBlendmode (global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode blendmode)
		{
			const string __id = "setUniformBlendmode.(Lly/elbero/android/pesdk/backend/model/constant/BlendMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Handle is reached on blendmode through a cast to Java.Lang.Object; a null
				// blendmode becomes a zero handle.
				__args [0] = new JniArgumentValue ((blendmode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blendmode).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps blendmode reachable until the Java call returns.
				global::System.GC.KeepAlive (blendmode);
			}
		}

		static Delegate cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler ()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ == null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_));
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		}

		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramLayerDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java texture before calling the virtual SetUniformImage.
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformImage (p0);
		}

		[global::Android.Runtime.Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlTexture p0)
		{
			const string __id = "setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null goes to Java as a zero handle; otherwise the texture's own handle is
				// passed, so Java uses the same object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the texture wrapper alive for the whole Java call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
