/*
 * Wraps a Java OpenGL program class so managed code can set its shader inputs. Each public method
 * packs its arguments into a stack buffer of JniArgumentValue and calls the Java method of the
 * same name through the shared _members table. The lookup key is "name.signature", for example
 * "setUniformDelta.(FF)V" for two floats returning void. Each static n_ method is the reverse
 * path: Java calls it, and it finds the managed peer and dispatches to the virtual method so a
 * managed override can run. Each Get…Handler method creates and caches the delegate for that
 * reverse path. Overloads that take float[] copy the array across the boundary in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Opengl.Programs {
	/// <summary>
	/// Binds this type to the Java class named in the string; DoNotGenerateAcw tells the Android
	/// build not to emit a Java wrapper for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramRadialBlur", DoNotGenerateAcw=true)]
	public class GlProgramRadialBlur : global::CyraVik.Android.Opengl.Canvas.GlProgram {
		/// <summary>
		/// Hides the base class_ref so callers get this class's JNI class handle, taken from
		/// _members rather than from the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members here makes inherited members look up methods on this Java class and
		/// not on the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the Java.Lang.Object plumbing, which uses it with
		/// ThresholdType when it resolves calls between Java and managed code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; both come from the same _members, so they
		/// always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes
		/// ownership of javaReference or only borrows it.
		/// </summary>
		protected GlProgramRadialBlur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor "()V". The base is given
		/// IntPtr.Zero, so no handle exists until the steps below run.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlProgramRadialBlur () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first and is now building its
			// managed peer; returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses GetType() rather than this class, so a managed subclass gets an instance of
				// its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper. The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onHandlesInvalid; it stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate cb_onHandlesInvalid;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnHandlesInvalid, so the runtime can fetch the native
		/// callback when a managed subclass overrides it. The delegate is built on first use and
		/// reused after that.
		/// </summary>
		static Delegate GetOnHandlesInvalidHandler ()
		{
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHandlesInvalid);
			return cb_onHandlesInvalid;
		}

		/// <summary>
		/// Entry point when Java calls onHandlesInvalid on a managed subclass. DoNotTransfer leaves
		/// the reference owned by the JNI call, and the virtual call reaches the override.
		/// </summary>
		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandlesInvalid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base version and forwards to Java's onHandlesInvalid with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandlesInvalid.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the four-float setOffset callback; it starts out null.
		/// </summary>
		static Delegate cb_setOffset_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPFF_V matches a JNI call with env, object and four float
		/// parameters.
		/// </summary>
		static Delegate GetSetOffset_FFFFHandler ()
		{
			if (cb_setOffset_FFFF == null)
				cb_setOffset_FFFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFF_V) n_SetOffset_FFFF);
			return cb_setOffset_FFFF;
		}

		/// <summary>
		/// Receives the four floats from Java unchanged and passes them in the same order to the
		/// managed SetOffset.
		/// </summary>
		static void n_SetOffset_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOffset (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends four floats to Java setOffset. The signature "(FFFF)V" must match both the count
		/// and the order of the buffer entries.
		/// </summary>
		[global::Android.Runtime.Register ("setOffset", "(FFFF)V", "GetSetOffset_FFFFHandler")]
		public virtual unsafe void SetOffset (float p0, float p1, float p2, float p3)
		{
			try {
				// Four slots on the stack, one per float, so the call allocates no managed memory.
				// Passing (1, 2, 3, 4) fills slots 0 to 3 with 1, 2, 3 and 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOffset.(FFFF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the float-array setOffset callback; the array arrives as a single
		/// reference (L).
		/// </summary>
		static Delegate cb_setOffset_arrayF;
#pragma warning disable 0169
		static Delegate GetSetOffset_arrayFHandler ()
		{
			if (cb_setOffset_arrayF == null)
				cb_setOffset_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOffset_arrayF);
			return cb_setOffset_arrayF;
		}

		/// <summary>
		/// Java passes its array as a reference; the managed method sees a managed copy of it.
		/// </summary>
		static void n_SetOffset_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java float array into a new managed float[], so later writes
			// happen on the copy and not on the Java array.
			var p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetOffset (p0);
			// Writes any changes made by the managed override back into the Java array, so the
			// Java caller sees them. A null array gives a null copy, and then nothing is copied
			// back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Array form of setOffset. Its JNI signature "([F)V" means one float-array argument.
		/// </summary>
		[global::Android.Runtime.Register ("setOffset", "([F)V", "GetSetOffset_arrayFHandler")]
		public virtual unsafe void SetOffset (float[] p0)
		{
			// Creates a Java float array with the same contents as p0, for example {0.1f, 0.2f},
			// to pass to Java.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOffset.([F)V", this, __args);
			} finally {
				// Runs even if the Java call throws. For a non-null p0 it copies the Java array
				// back and frees the local reference.
				if (p0 != null) {
					// Copies edits made by Java into the caller's array. If Java set element 0 to
					// 5 in a copy of {1, 2}, p0 becomes {5, 2}.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference from NewArray; without this, repeated calls on one
					// thread would build up local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back have both finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the single-float setUniformBlurRadius callback.
		/// </summary>
		static Delegate cb_setUniformBlurRadius_F;
#pragma warning disable 0169
		static Delegate GetSetUniformBlurRadius_FHandler ()
		{
			if (cb_setUniformBlurRadius_F == null)
				cb_setUniformBlurRadius_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformBlurRadius_F);
			return cb_setUniformBlurRadius_F;
		}

		/// <summary>
		/// Passes the float from Java straight to the virtual SetUniformBlurRadius.
		/// </summary>
		static void n_SetUniformBlurRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformBlurRadius (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one float to Java setUniformBlurRadius; the managed side does no range check on
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformBlurRadius", "(F)V", "GetSetUniformBlurRadius_FHandler")]
		public virtual unsafe void SetUniformBlurRadius (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformBlurRadius.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setUniformBlurRadiusRawData callback; apart from its name it
		/// matches the setUniformBlurRadius path.
		/// </summary>
		static Delegate cb_setUniformBlurRadiusRawData_F;
#pragma warning disable 0169
		static Delegate GetSetUniformBlurRadiusRawData_FHandler ()
		{
			if (cb_setUniformBlurRadiusRawData_F == null)
				cb_setUniformBlurRadiusRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformBlurRadiusRawData_F);
			return cb_setUniformBlurRadiusRawData_F;
		}

		static void n_SetUniformBlurRadiusRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformBlurRadiusRawData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one float to Java setUniformBlurRadiusRawData; any difference from
		/// SetUniformBlurRadius is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformBlurRadiusRawData", "(F)V", "GetSetUniformBlurRadiusRawData_FHandler")]
		public virtual unsafe void SetUniformBlurRadiusRawData (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformBlurRadiusRawData.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the two-float setUniformDelta callback.
		/// </summary>
		static Delegate cb_setUniformDelta_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformDelta_FFHandler ()
		{
			if (cb_setUniformDelta_FF == null)
				cb_setUniformDelta_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformDelta_FF);
			return cb_setUniformDelta_FF;
		}

		static void n_SetUniformDelta_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformDelta (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends two floats in order. SetUniformDelta(0.5f, 0.25f) fills slot 0 with 0.5 and slot 1
		/// with 0.25.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformDelta", "(FF)V", "GetSetUniformDelta_FFHandler")]
		public virtual unsafe void SetUniformDelta (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformDelta.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the array form of setUniformDelta.
		/// </summary>
		static Delegate cb_setUniformDelta_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformDelta_arrayFHandler ()
		{
			if (cb_setUniformDelta_arrayF == null)
				cb_setUniformDelta_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformDelta_arrayF);
			return cb_setUniformDelta_arrayF;
		}

		static void n_SetUniformDelta_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array; changes made by the override are written back to
			// Java just below.
			var p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformDelta (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Array overload of SetUniformDelta, with the same copy-in and copy-back steps as the
		/// float[] SetOffset.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformDelta", "([F)V", "GetSetUniformDelta_arrayFHandler")]
		public virtual unsafe void SetUniformDelta (float[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformDelta.([F)V", this, __args);
			} finally {
				// A null p0 skips both the copy-back and DeleteLocalRef, so nothing is done with
				// the result of NewArray.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setUniformGradientSize callback.
		/// </summary>
		static Delegate cb_setUniformGradientSize_F;
#pragma warning disable 0169
		static Delegate GetSetUniformGradientSize_FHandler ()
		{
			if (cb_setUniformGradientSize_F == null)
				cb_setUniformGradientSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformGradientSize_F);
			return cb_setUniformGradientSize_F;
		}

		static void n_SetUniformGradientSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformGradientSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one float to Java setUniformGradientSize.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformGradientSize", "(F)V", "GetSetUniformGradientSize_FHandler")]
		public virtual unsafe void SetUniformGradientSize (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformGradientSize.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setUniformGradientSizeRawData, which has the same one-float shape as
		/// setUniformGradientSize.
		/// </summary>
		static Delegate cb_setUniformGradientSizeRawData_F;
#pragma warning disable 0169
		static Delegate GetSetUniformGradientSizeRawData_FHandler ()
		{
			if (cb_setUniformGradientSizeRawData_F == null)
				cb_setUniformGradientSizeRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformGradientSizeRawData_F);
			return cb_setUniformGradientSizeRawData_F;
		}

		static void n_SetUniformGradientSizeRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformGradientSizeRawData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one float to Java setUniformGradientSizeRawData.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformGradientSizeRawData", "(F)V", "GetSetUniformGradientSizeRawData_FHandler")]
		public virtual unsafe void SetUniformGradientSizeRawData (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformGradientSizeRawData.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setUniformImage; its name encodes the Java parameter type of the JNI
		/// signature.
		/// </summary>
		static Delegate cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_;
#pragma warning disable 0169
		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_Handler ()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ == null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_);
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_;
		}

		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed wrapper for the texture reference from Java, again
			// without taking ownership.
			global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformImage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a texture object to Java setUniformImage.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlVirtualMipMapTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null texture is sent as IntPtr.Zero, so Java receives null; otherwise the
				// wrapper's existing Java handle is passed.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformImage.(Lly/elbero/android/opengl/textures/GlVirtualMipMapTexture;)V", this, __args);
			} finally {
				// Keeps the texture wrapper, and with it the Java reference in its handle, alive
				// until the call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setUniformSize callback.
		/// </summary>
		static Delegate cb_setUniformSize_F;
#pragma warning disable 0169
		static Delegate GetSetUniformSize_FHandler ()
		{
			if (cb_setUniformSize_F == null)
				cb_setUniformSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformSize_F);
			return cb_setUniformSize_F;
		}

		static void n_SetUniformSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one float to Java setUniformSize.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformSize", "(F)V", "GetSetUniformSize_FHandler")]
		public virtual unsafe void SetUniformSize (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformSize.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setUniformSizeRawData.
		/// </summary>
		static Delegate cb_setUniformSizeRawData_F;
#pragma warning disable 0169
		static Delegate GetSetUniformSizeRawData_FHandler ()
		{
			if (cb_setUniformSizeRawData_F == null)
				cb_setUniformSizeRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformSizeRawData_F);
			return cb_setUniformSizeRawData_F;
		}

		static void n_SetUniformSizeRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformSizeRawData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one float to Java setUniformSizeRawData.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformSizeRawData", "(F)V", "GetSetUniformSizeRawData_FHandler")]
		public virtual unsafe void SetUniformSizeRawData (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformSizeRawData.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the two-float setUniformStartPosition callback.
		/// </summary>
		static Delegate cb_setUniformStartPosition_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPosition_FFHandler ()
		{
			if (cb_setUniformStartPosition_FF == null)
				cb_setUniformStartPosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformStartPosition_FF);
			return cb_setUniformStartPosition_FF;
		}

		static void n_SetUniformStartPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformStartPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends two floats to Java setUniformStartPosition, in the order given, in slots 0 and 1.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformStartPosition", "(FF)V", "GetSetUniformStartPosition_FFHandler")]
		public virtual unsafe void SetUniformStartPosition (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformStartPosition.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the two-float form of setUniformStartPositionRawData.
		/// </summary>
		static Delegate cb_setUniformStartPositionRawData_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPositionRawData_FFHandler ()
		{
			if (cb_setUniformStartPositionRawData_FF == null)
				cb_setUniformStartPositionRawData_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformStartPositionRawData_FF);
			return cb_setUniformStartPositionRawData_FF;
		}

		static void n_SetUniformStartPositionRawData_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformStartPositionRawData (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-float form of setUniformStartPositionRawData. Java chooses between this and the
		/// array form by signature, "(FF)V" here and "([F)V" below.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformStartPositionRawData", "(FF)V", "GetSetUniformStartPositionRawData_FFHandler")]
		public virtual unsafe void SetUniformStartPositionRawData (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformStartPositionRawData.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the array form of setUniformStartPositionRawData.
		/// </summary>
		static Delegate cb_setUniformStartPositionRawData_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPositionRawData_arrayFHandler ()
		{
			if (cb_setUniformStartPositionRawData_arrayF == null)
				cb_setUniformStartPositionRawData_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformStartPositionRawData_arrayF);
			return cb_setUniformStartPositionRawData_arrayF;
		}

		static void n_SetUniformStartPositionRawData_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array; it is written back after the override returns, as
			// long as it is not null.
			var p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformStartPositionRawData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Array form. The array length is passed as given and is not checked against the two
		/// values of the float overload.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformStartPositionRawData", "([F)V", "GetSetUniformStartPositionRawData_arrayFHandler")]
		public virtual unsafe void SetUniformStartPositionRawData (float[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformStartPositionRawData.([F)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the two-float setUniformTexSize callback.
		/// </summary>
		static Delegate cb_setUniformTexSize_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformTexSize_FFHandler ()
		{
			if (cb_setUniformTexSize_FF == null)
				cb_setUniformTexSize_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformTexSize_FF);
			return cb_setUniformTexSize_FF;
		}

		static void n_SetUniformTexSize_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformTexSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends two floats to Java setUniformTexSize. SetUniformTexSize(1024, 768) fills slot 0
		/// with 1024 and slot 1 with 768.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformTexSize", "(FF)V", "GetSetUniformTexSize_FFHandler")]
		public virtual unsafe void SetUniformTexSize (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformTexSize.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the array form of setUniformTexSize.
		/// </summary>
		static Delegate cb_setUniformTexSize_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformTexSize_arrayFHandler ()
		{
			if (cb_setUniformTexSize_arrayF == null)
				cb_setUniformTexSize_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformTexSize_arrayF);
			return cb_setUniformTexSize_arrayF;
		}

		static void n_SetUniformTexSize_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GlProgramRadialBlur __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramRadialBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformTexSize (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Array form of setUniformTexSize; any edits Java makes to the array are copied back into
		/// p0.
		/// </summary>
		[global::Android.Runtime.Register ("setUniformTexSize", "([F)V", "GetSetUniformTexSize_arrayFHandler")]
		public virtual unsafe void SetUniformTexSize (float[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformTexSize.([F)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared by every instance and used by every member above. It maps the JNI class name to
		/// this type, and its per-signature lookups are what the "name.signature" strings index.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramRadialBlur", typeof (GlProgramRadialBlur));
	}
}
