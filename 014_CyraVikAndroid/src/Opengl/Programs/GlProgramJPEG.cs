/*
 * Lets managed code drive a Java shader-program class, sending each call across JNI to the Java
 * object through the shared _members table. Each call is looked up by a name-and-signature string.
 * Calls from Java come in through static n_ methods. The Register attributes name a handler that
 * builds and caches a delegate for each one. That delegate finds the managed peer and calls its
 * virtual method, so a managed subclass override runs. Primitives pass straight through, textures
 * pass as their Java handle, and float arrays are copied into a Java array and back again around
 * each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Programs {
	/// <summary>
	/// Managed peer of the Java class named in the attribute; DoNotGenerateAcw means no Java
	/// wrapper class is built for this type itself, only for managed subclasses of it.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/programs/GlProgramJPEG", DoNotGenerateAcw = true)]
	public class GlProgramJPEG : global::CyraVik.Android.Opengl.Canvas.GlProgram {
		/// <summary>
		/// Binds this type to its Java class; every call below resolves its Java method on this
		/// table from the id string in __id, such as "setQuality.(I)V".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/programs/GlProgramJPEG", typeof (GlProgramJPEG));

		/// <summary>
		/// JNI handle of the Java class itself, the same value ThresholdClass returns.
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
		/// this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// InvokeVirtualVoidMethod compares the runtime type with this managed peer type and makes
		/// a non-virtual call for a managed subclass, so an override that calls base reaches the
		/// Java method instead of looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected GlProgramJPEG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor "()V" and attaches it to
		/// this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlProgramJPEG () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object already exists, so no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of this class lets a managed subclass get a Java object of
			// its own matching class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef gives the wrapper ownership of the new reference;
			// FinishCreateInstance then works on this handle, so this step must come first.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java-to-managed init calls, built once on first request by GetInitHandler,
		/// which the Register attribute on Init names.
		/// </summary>
		static Delegate cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Init));
			return cb_init;
		}

		/// <summary>
		/// Runs when Java calls init on a managed subclass: it finds the peer without taking
		/// ownership of the reference and calls the virtual Init, so an override runs.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramJPEG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		/// <summary>
		/// Calls the Java init method; this is declared here, whereas OnHandlesInvalid overrides a
		/// base member.
		/// </summary>
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onHandlesInvalid;
		static Delegate GetOnHandlesInvalidHandler ()
		{
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnHandlesInvalid));
			return cb_onHandlesInvalid;
		}

		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramJPEG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandlesInvalid ();
		}

		/// <summary>
		/// Overrides the base member but still forwards to this class's Java onHandlesInvalid.
		/// </summary>
		[global::Android.Runtime.Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			const string __id = "onHandlesInvalid.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setAanScaleFactor_arrayF;
		static Delegate GetSetAanScaleFactor_arrayFHandler ()
		{
			if (cb_setAanScaleFactor_arrayF == null)
				cb_setAanScaleFactor_arrayF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAanScaleFactor_arrayF));
			return cb_setAanScaleFactor_arrayF;
		}

		/// <summary>
		/// GetArray copies the Java array into a new managed array; after the managed method runs,
		/// any changes are copied back so Java sees what the override wrote.
		/// </summary>
		static void n_SetAanScaleFactor_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramJPEG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetAanScaleFactor (p0);
			// The null check skips the copy-back when no array came in.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[global::Android.Runtime.Register ("setAanScaleFactor", "([F)V", "GetSetAanScaleFactor_arrayFHandler")]
		public virtual unsafe void SetAanScaleFactor (float[] p0)
		{
			const string __id = "setAanScaleFactor.([F)V";
			// NewArray copies p0 into a new Java float array, so Java never touches the managed
			// array; a three-element p0 sends three floats out and gets three back in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for a non-null p0, and they run even if the
				// call throws, so the local reference is freed either way.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setQuality_I;
		static Delegate GetSetQuality_IHandler ()
		{
			if (cb_setQuality_I == null)
				cb_setQuality_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetQuality_I));
			return cb_setQuality_I;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion before the virtual SetQuality
		/// is called.
		/// </summary>
		static void n_SetQuality_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramJPEG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetQuality (p0);
		}

		[global::Android.Runtime.Register ("setQuality", "(I)V", "GetSetQuality_IHandler")]
		public virtual unsafe void SetQuality (int p0)
		{
			const string __id = "setQuality.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setQuantisationLut_Lly_elbero_android_opengl_textures_GlTexture_;
		static Delegate GetSetQuantisationLut_Lly_elbero_android_opengl_textures_GlTexture_Handler ()
		{
			if (cb_setQuantisationLut_Lly_elbero_android_opengl_textures_GlTexture_ == null)
				cb_setQuantisationLut_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetQuantisationLut_Lly_elbero_android_opengl_textures_GlTexture_));
			return cb_setQuantisationLut_Lly_elbero_android_opengl_textures_GlTexture_;
		}

		static void n_SetQuantisationLut_Lly_elbero_android_opengl_textures_GlTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramJPEG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed GlTexture wrapper for the incoming Java texture without
			// taking ownership of its reference.
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetQuantisationLut (p0);
		}

		[global::Android.Runtime.Register ("setQuantisationLut", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetQuantisationLut_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetQuantisationLut (global::CyraVik.Android.Opengl.Textures.GlTexture p0)
		{
			const string __id = "setQuantisationLut.(Lly/elbero/android/opengl/textures/GlTexture;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null texture goes to Java as a zero handle, which Java reads as null;
				// otherwise only the handle crosses, so both sides share one texture object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the texture wrapper, and with it its Java reference, alive while Java
				// still uses the handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler ()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ == null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_));
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		}

		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_u_image)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramJPEG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var u_image = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_u_image, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformImage (u_image);
		}

		[global::Android.Runtime.Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlTexture u_image)
		{
			const string __id = "setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same as SetQuantisationLut: null becomes a zero handle, and otherwise the
				// texture's own handle is passed.
				__args [0] = new JniArgumentValue ((u_image == null) ? IntPtr.Zero : u_image.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (u_image);
			}
		}

		/// <summary>
		/// SetUniformResolution has two Java overloads, "(FF)V" and "([F)V"; each has its own
		/// delegate, handler and id string, so the signature picks the target.
		/// </summary>
		static Delegate cb_setUniformResolution_FF;
		static Delegate GetSetUniformResolution_FFHandler ()
		{
			if (cb_setUniformResolution_FF == null)
				cb_setUniformResolution_FF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFF_V (n_SetUniformResolution_FF));
			return cb_setUniformResolution_FF;
		}

		static void n_SetUniformResolution_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramJPEG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformResolution (p0, p1);
		}

		[global::Android.Runtime.Register ("setUniformResolution", "(FF)V", "GetSetUniformResolution_FFHandler")]
		public virtual unsafe void SetUniformResolution (float p0, float p1)
		{
			const string __id = "setUniformResolution.(FF)V";
			// Two stack slots carry the floats in order, p0 then p1, matching "(FF)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setUniformResolution_arrayF;
		static Delegate GetSetUniformResolution_arrayFHandler ()
		{
			if (cb_setUniformResolution_arrayF == null)
				cb_setUniformResolution_arrayF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUniformResolution_arrayF));
			return cb_setUniformResolution_arrayF;
		}

		/// <summary>
		/// Same copy-in and copy-back handling as n_SetAanScaleFactor_arrayF.
		/// </summary>
		static void n_SetUniformResolution_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramJPEG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformResolution (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[global::Android.Runtime.Register ("setUniformResolution", "([F)V", "GetSetUniformResolution_arrayFHandler")]
		public virtual unsafe void SetUniformResolution (float[] p0)
		{
			const string __id = "setUniformResolution.([F)V";
			// The array is marshalled as in SetAanScaleFactor: copied out to Java, then copied
			// back and its local reference freed in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
