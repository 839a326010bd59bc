/*
 * Binds a Java shader-program class to C#: each public method packs its arguments into JNI values
 * and calls the Java method with the same name and signature, always through the shared _members
 * lookup table. Calls also go the other way: when a managed subclass overrides one of the virtual
 * methods, the connector named in its Register attribute builds a cached delegate, and Java calls
 * come in through the matching n_ method. That method finds the existing managed wrapper and
 * dispatches virtually to the override. The setters for background colour, size, gradient size,
 * start position, texture size and image have several overloads that differ only in JNI signature:
 * separate floats, a float array or an int.
 */
using System;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Programs {
	/// <summary>
	/// DoNotGenerateAcw=true means the Java class is expected to exist already, so this type only
	/// binds to it by the JNI name given here rather than producing its own Java wrapper class.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/programs/GlProgramCropMask", DoNotGenerateAcw=true)]
	public class GlProgramCropMask : global::CyraVik.Android.Opengl.Canvas.GlProgram {
		/// <summary>
		/// Caches the Java class reference and resolves method IDs on demand, keyed by the
		/// "name.signature" strings used below; every call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/programs/GlProgramCropMask", typeof (GlProgramCropMask));

		/// <summary>
		/// Hides the base class's class_ref so code asking this type gets the handle of this Java
		/// class, not the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes inherited base-class calls look up methods against this Java class
		/// as well.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type against this threshold class to decide whether a
		/// call can be dispatched virtually on the Java side.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; an instance whose runtime type differs from it is
		/// a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected GlProgramCropMask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// wrapper.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GlProgramCropMask () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: no arguments, void return.
			const string __id = "()V";

			// A handle is already set when the Java side created the object and the runtime is
			// building this wrapper for it; returning here avoids allocating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the actual runtime type lets a managed subclass get an instance of its
				// own Java peer class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef makes this wrapper own the new reference, so the local
				// reference from creation is not leaked.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance; the
				// two calls must stay in this order.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed callback, built on first request and then reused.
		/// </summary>
		static Delegate? cb_onHandlesInvalid;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute below; the runtime calls it only when a
		/// managed subclass overrides the method.
		/// </summary>
		static Delegate GetOnHandlesInvalidHandler ()
		{
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHandlesInvalid);
			return cb_onHandlesInvalid;
		}

		/// <summary>
		/// Entry point from Java: looks up the managed wrapper without taking ownership of
		/// native__this, then calls the virtual method so a subclass override runs.
		/// </summary>
		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandlesInvalid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base method so the call resolves through this class's method table.
		/// </summary>
		[Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			const string __id = "onHandlesInvalid.()V";
			try {
				// For an instance of a managed subclass the call is made non-virtually, so it
				// cannot loop back into the managed override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the four-float overload's callback; each overload has its own field because
		/// the JNI signatures differ.
		/// </summary>
		static Delegate? cb_setUniformBgColor_FFFF;
#pragma warning disable 0169
		static Delegate GetSetUniformBgColor_FFFFHandler ()
		{
			if (cb_setUniformBgColor_FFFF == null)
				cb_setUniformBgColor_FFFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFF_V) n_SetUniformBgColor_FFFF);
			return cb_setUniformBgColor_FFFF;
		}

		/// <summary>
		/// The four floats reach the managed method in the same order Java passed them.
		/// </summary>
		static void n_SetUniformBgColor_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformBgColor (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends four separate float components to Java; their order p0 to p3 is kept in the
		/// argument buffer.
		/// </summary>
		[Register ("setUniformBgColor", "(FFFF)V", "GetSetUniformBgColor_FFFFHandler")]
		public virtual unsafe void SetUniformBgColor (float p0, float p1, float p2, float p3)
		{
			const string __id = "setUniformBgColor.(FFFF)V";
			try {
				// The argument buffer lives on the stack only for the duration of this call; four
				// slots match the four F entries in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setUniformBgColor_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformBgColor_arrayFHandler ()
		{
			if (cb_setUniformBgColor_arrayF == null)
				cb_setUniformBgColor_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformBgColor_arrayF);
			return cb_setUniformBgColor_arrayF;
		}

		/// <summary>
		/// Array callback: the Java array is copied into a new managed array before the override
		/// runs.
		/// </summary>
		static void n_SetUniformBgColor_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java caller's reference alone; this method must not release
			// it.
			float[]? p0 = (float[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			// A null Java array reaches the override as null despite the non-null parameter type.
			__this.SetUniformBgColor (p0!);
			// Copies any changes the override made back into the Java array, so the Java caller
			// sees them; skipped when no array came in.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Array overload: the managed array is copied into a new Java array for the call, then
		/// copied back.
		/// </summary>
		[Register ("setUniformBgColor", "([F)V", "GetSetUniformBgColor_arrayFHandler")]
		public virtual unsafe void SetUniformBgColor (float[] p0)
		{
			const string __id = "setUniformBgColor.([F)V";
			// Creates a Java-side copy of the managed array; the Java method works on this copy,
			// not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copying back makes writes by the Java method visible in the caller's array, and
				// the local reference is then released; both steps happen only for a non-null
				// array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the call and copy-back are finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for the single-int overload, signature (I)V.
		/// </summary>
		static Delegate? cb_setUniformBgColor_I;
#pragma warning disable 0169
		static Delegate GetSetUniformBgColor_IHandler ()
		{
			if (cb_setUniformBgColor_I == null)
				cb_setUniformBgColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUniformBgColor_I);
			return cb_setUniformBgColor_I;
		}

		/// <summary>
		/// Receives the colour as one int, with no unpacking in this layer.
		/// </summary>
		static void n_SetUniformBgColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformBgColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one int colour; the (I)V signature is what selects this overload in Java.
		/// </summary>
		[Register ("setUniformBgColor", "(I)V", "GetSetUniformBgColor_IHandler")]
		public virtual unsafe void SetUniformBgColor (int color)
		{
			const string __id = "setUniformBgColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the gradient-size setter.
		/// </summary>
		static Delegate? cb_setUniformGradientSize_F;
#pragma warning disable 0169
		static Delegate GetSetUniformGradientSize_FHandler ()
		{
			if (cb_setUniformGradientSize_F == null)
				cb_setUniformGradientSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformGradientSize_F);
			return cb_setUniformGradientSize_F;
		}

		static void n_SetUniformGradientSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformGradientSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one float to Java's setUniformGradientSize; no range check is made here.
		/// </summary>
		[Register ("setUniformGradientSize", "(F)V", "GetSetUniformGradientSize_FHandler")]
		public virtual unsafe void SetUniformGradientSize (float p0)
		{
			const string __id = "setUniformGradientSize.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the RawData gradient-size variant, a separate Java method with the
		/// same (F)V signature.
		/// </summary>
		static Delegate? cb_setUniformGradientSizeRawData_F;
#pragma warning disable 0169
		static Delegate GetSetUniformGradientSizeRawData_FHandler ()
		{
			if (cb_setUniformGradientSizeRawData_F == null)
				cb_setUniformGradientSizeRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformGradientSizeRawData_F);
			return cb_setUniformGradientSizeRawData_F;
		}

		static void n_SetUniformGradientSizeRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformGradientSizeRawData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Identical marshalling to SetUniformGradientSize; only the Java method name differs.
		/// </summary>
		[Register ("setUniformGradientSizeRawData", "(F)V", "GetSetUniformGradientSizeRawData_FHandler")]
		public virtual unsafe void SetUniformGradientSizeRawData (float p0)
		{
			const string __id = "setUniformGradientSizeRawData.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Field and method names carry the full JNI type of the parameter so they stay unique per
		/// overload.
		/// </summary>
		static Delegate? cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
#pragma warning disable 0169
		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler ()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ == null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_);
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		}

		/// <summary>
		/// Texture callback: the argument is turned into its managed wrapper before the override
		/// runs.
		/// </summary>
		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or creates the wrapper without taking ownership; a null Java reference
			// gives null, which is passed on.
			global::CyraVik.Android.Opengl.Textures.GlTexture? p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformImage (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a texture object to Java by reference, not by copying.
		/// </summary>
		[Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlTexture p0)
		{
			const string __id = "setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null texture is sent as a null JNI reference; otherwise its existing handle is
				// used.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the texture wrapper alive so its handle stays valid while Java uses it
				// during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for the single-float size setter.
		/// </summary>
		static Delegate? cb_setUniformSize_F;
#pragma warning disable 0169
		static Delegate GetSetUniformSize_FHandler ()
		{
			if (cb_setUniformSize_F == null)
				cb_setUniformSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformSize_F);
			return cb_setUniformSize_F;
		}

		static void n_SetUniformSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one float to Java's setUniformSize.
		/// </summary>
		[Register ("setUniformSize", "(F)V", "GetSetUniformSize_FHandler")]
		public virtual unsafe void SetUniformSize (float p0)
		{
			const string __id = "setUniformSize.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the RawData size variant.
		/// </summary>
		static Delegate? cb_setUniformSizeRawData_F;
#pragma warning disable 0169
		static Delegate GetSetUniformSizeRawData_FHandler ()
		{
			if (cb_setUniformSizeRawData_F == null)
				cb_setUniformSizeRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformSizeRawData_F);
			return cb_setUniformSizeRawData_F;
		}

		static void n_SetUniformSizeRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformSizeRawData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same one-float marshalling as SetUniformSize, sent to a different Java method.
		/// </summary>
		[Register ("setUniformSizeRawData", "(F)V", "GetSetUniformSizeRawData_FHandler")]
		public virtual unsafe void SetUniformSizeRawData (float p0)
		{
			const string __id = "setUniformSizeRawData.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the two-float start-position setter.
		/// </summary>
		static Delegate? cb_setUniformStartPosition_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPosition_FFHandler ()
		{
			if (cb_setUniformStartPosition_FF == null)
				cb_setUniformStartPosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformStartPosition_FF);
			return cb_setUniformStartPosition_FF;
		}

		static void n_SetUniformStartPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformStartPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends two floats in order p0, p1 as the two F arguments.
		/// </summary>
		[Register ("setUniformStartPosition", "(FF)V", "GetSetUniformStartPosition_FFHandler")]
		public virtual unsafe void SetUniformStartPosition (float p0, float p1)
		{
			const string __id = "setUniformStartPosition.(FF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the two-float RawData start-position variant.
		/// </summary>
		static Delegate? cb_setUniformStartPositionRawData_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPositionRawData_FFHandler ()
		{
			if (cb_setUniformStartPositionRawData_FF == null)
				cb_setUniformStartPositionRawData_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformStartPositionRawData_FF);
			return cb_setUniformStartPositionRawData_FF;
		}

		static void n_SetUniformStartPositionRawData_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformStartPositionRawData (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same two-float marshalling as SetUniformStartPosition, sent to the RawData Java method.
		/// </summary>
		[Register ("setUniformStartPositionRawData", "(FF)V", "GetSetUniformStartPositionRawData_FFHandler")]
		public virtual unsafe void SetUniformStartPositionRawData (float p0, float p1)
		{
			const string __id = "setUniformStartPositionRawData.(FF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the array form of the RawData start position.
		/// </summary>
		static Delegate? cb_setUniformStartPositionRawData_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPositionRawData_arrayFHandler ()
		{
			if (cb_setUniformStartPositionRawData_arrayF == null)
				cb_setUniformStartPositionRawData_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformStartPositionRawData_arrayF);
			return cb_setUniformStartPositionRawData_arrayF;
		}

		/// <summary>
		/// As with the other array callbacks, the Java array is copied in before the call and
		/// copied back afterwards.
		/// </summary>
		static void n_SetUniformStartPositionRawData_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			float[]? p0 = (float[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformStartPositionRawData (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Array form of the RawData start position; the array length is not checked here.
		/// </summary>
		[Register ("setUniformStartPositionRawData", "([F)V", "GetSetUniformStartPositionRawData_arrayFHandler")]
		public virtual unsafe void SetUniformStartPositionRawData (float[] p0)
		{
			const string __id = "setUniformStartPositionRawData.([F)V";
			// Java-side copy of the array; results reach p0 only through the copy-back in the
			// finally block.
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
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for the two-float texture-size setter.
		/// </summary>
		static Delegate? cb_setUniformTexSize_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformTexSize_FFHandler ()
		{
			if (cb_setUniformTexSize_FF == null)
				cb_setUniformTexSize_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformTexSize_FF);
			return cb_setUniformTexSize_FF;
		}

		static void n_SetUniformTexSize_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformTexSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the two texture dimensions as separate floats in order p0, p1.
		/// </summary>
		[Register ("setUniformTexSize", "(FF)V", "GetSetUniformTexSize_FFHandler")]
		public virtual unsafe void SetUniformTexSize (float p0, float p1)
		{
			const string __id = "setUniformTexSize.(FF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the array form of the texture-size setter.
		/// </summary>
		static Delegate? cb_setUniformTexSize_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformTexSize_arrayFHandler ()
		{
			if (cb_setUniformTexSize_arrayF == null)
				cb_setUniformTexSize_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformTexSize_arrayF);
			return cb_setUniformTexSize_arrayF;
		}

		/// <summary>
		/// Copies the Java array in, calls the override, then copies back unless the array was
		/// null.
		/// </summary>
		static void n_SetUniformTexSize_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Opengl.Programs.GlProgramCropMask __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Programs.GlProgramCropMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			float[]? p0 = (float[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformTexSize (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Array form of the texture-size setter, marshalled like the other array overloads.
		/// </summary>
		[Register ("setUniformTexSize", "([F)V", "GetSetUniformTexSize_arrayFHandler")]
		public virtual unsafe void SetUniformTexSize (float[] p0)
		{
			const string __id = "setUniformTexSize.([F)V";
			// The Java method works on this copy of p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for a non-null array; a null array is never
				// copied back.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

	}
}
