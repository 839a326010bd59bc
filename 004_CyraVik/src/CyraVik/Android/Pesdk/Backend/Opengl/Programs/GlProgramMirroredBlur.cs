/*
 * Wraps a Java OpenGL program class so managed code can create one and push blur, gradient,
 * position, size, texture and offset values into it through JNI. Each public setter packs its
 * arguments into a stack buffer and calls the Java method of the same name through the shared
 * static _members, using a name-plus-signature key. The static n_ methods run the other way: Java
 * calls them for managed subclasses that override a setter, they find the managed peer, and they
 * call the virtual method. The float-array overloads copy the array across the boundary and back
 * again, so changes made on either side reach the caller. Each callback delegate is created once
 * and then kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Opengl.Programs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.opengl.programs']/class[@name='GlProgramMirroredBlur']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramMirroredBlur", DoNotGenerateAcw=true)]
	public class GlProgramMirroredBlur : global::CyraVik.Android.Opengl.Canvas.GlProgram {
		/// <summary>
		/// Returns the JNI handle of the Java class. It is read from the shared peer-member table,
		/// so it always names the Java type registered in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the per-class member table, which it uses to look up constructors and
		/// methods for this type instead of the base GlProgram's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class as the threshold. The runtime can then tell this class
		/// apart from managed subclasses of it when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is the managed type stored in _members, so
		/// both thresholds describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object has to be wrapped. The transfer value says whether the
		/// new wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GlProgramMirroredBlur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the Java class name and this managed type. Every constructor and method call in
		/// the class goes through this one table, which resolves each Java method once by its name
		/// and signature and reuses the result.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramMirroredBlur", typeof (GlProgramMirroredBlur));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.opengl.programs']/class[@name='GlProgramMirroredBlur']/constructor[@name='GlProgramMirroredBlur' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlProgramMirroredBlur () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means the runtime
			// attached a Java object before this body ran. In that case no second Java object may
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins construction of the Java object through the no-argument constructor
				// "()V". GetType() is passed so that a managed subclass gets its own Java class
				// instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the returned local reference to this wrapper, which then
				// owns and manages it. The handle has to be attached before the next step, so the
				// peer can be found during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object whose handle was attached just above,
				// which finishes creating the instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for onHandlesInvalid. The Register attribute below names the getter that
		/// fills it.
		/// </summary>
		static Delegate cb_onHandlesInvalid;
		/// <summary>
		/// Creates the delegate on first use and returns the same instance after that, so
		/// registering it again does not build new wrappers.
		/// </summary>
		static Delegate GetOnHandlesInvalidHandler ()
		{
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHandlesInvalid);
			return cb_onHandlesInvalid;
		}

		/// <summary>
		/// Entry point when Java calls onHandlesInvalid on a managed subclass. DoNotTransfer finds
		/// or creates the peer for the Java this without taking over its reference.
		/// </summary>
		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandlesInvalid ();
		}

		/// <summary>
		/// The third Register argument names the handler getter above. That link lets a managed
		/// override of this method be called from Java.
		/// </summary>
		[Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			try {
				// "()V" means no arguments and a void result. The key joins the Java method name
				// to that signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandlesInvalid.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One cached delegate per Java overload. The field name carries the signature suffix so
		/// the two setOffset overloads do not clash.
		/// </summary>
		static Delegate cb_setOffset_FFFF;
		static Delegate GetSetOffset_FFFFHandler ()
		{
			if (cb_setOffset_FFFF == null)
				cb_setOffset_FFFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFF_V) n_SetOffset_FFFF);
			return cb_setOffset_FFFF;
		}

		/// <summary>
		/// Receives the four floats unboxed from JNI and forwards them in the same order to the
		/// managed virtual SetOffset.
		/// </summary>
		static void n_SetOffset_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOffset (p0, p1, p2, p3);
		}

		[Register ("setOffset", "(FFFF)V", "GetSetOffset_FFFFHandler")]
		public virtual unsafe void SetOffset (float p0, float p1, float p2, float p3)
		{
			try {
				// Four slots for the four float arguments, filled in the order the "(FFFF)V"
				// signature lists them. They live on the stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Picks the four-float overload by its signature. A mismatch between the key and
				// the argument count or types would resolve to a different Java method or fail to
				// resolve.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOffset.(FFFF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback for the float[] overload of setOffset. It uses the object-argument marshaller
		/// because JNI passes the array as a reference.
		/// </summary>
		static Delegate cb_setOffset_arrayF;
		static Delegate GetSetOffset_arrayFHandler ()
		{
			if (cb_setOffset_arrayF == null)
				cb_setOffset_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOffset_arrayF);
			return cb_setOffset_arrayF;
		}

		static void n_SetOffset_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed float[]. DoNotTransfer leaves the Java
			// caller's array reference alone.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetOffset (p0);
			// Writes the managed array back into the Java array after the override returns, so
			// in-place edits reach the Java caller. The write-back is skipped when p0 is null.
			if (p0 != null) JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("setOffset", "([F)V", "GetSetOffset_arrayFHandler")]
		public virtual unsafe void SetOffset (float[] p0)
		{
			// Creates a Java float[] holding a copy of p0. For a 4-element array the Java side
			// gets its own float[4] with the same values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOffset.([F)V", this, __args);
			} finally {
				// Runs whether or not the Java call throws. The copy-back and the release of the
				// local reference happen only for a non-null array.
				if (p0 != null) {
					// Copies the Java array's contents back into p0, so any values Java changed
					// during the call become visible to the managed caller. With a float[4], all
					// four elements are overwritten.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference made by NewArray. Without this, repeated calls on
					// one thread would pile up local references until the JNI frame returns.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the native call and the copy-back are
				// both done.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for the single-float setUniformBlurRadius.
		/// </summary>
		static Delegate cb_setUniformBlurRadius_F;
		static Delegate GetSetUniformBlurRadius_FHandler ()
		{
			if (cb_setUniformBlurRadius_F == null)
				cb_setUniformBlurRadius_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformBlurRadius_F);
			return cb_setUniformBlurRadius_F;
		}

		/// <summary>
		/// Java-to-managed path for setUniformBlurRadius. The float arrives as is and goes straight
		/// to the virtual method.
		/// </summary>
		static void n_SetUniformBlurRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformBlurRadius (p0);
		}

		[Register ("setUniformBlurRadius", "(F)V", "GetSetUniformBlurRadius_FHandler")]
		public virtual unsafe void SetUniformBlurRadius (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// "(F)V" takes one float and returns nothing. The argument buffer holds exactly
				// that one slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformBlurRadius.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for setUniformBlurRadiusRawData, a Java method separate from
		/// setUniformBlurRadius even though both take one float.
		/// </summary>
		static Delegate cb_setUniformBlurRadiusRawData_F;
		static Delegate GetSetUniformBlurRadiusRawData_FHandler ()
		{
			if (cb_setUniformBlurRadiusRawData_F == null)
				cb_setUniformBlurRadiusRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformBlurRadiusRawData_F);
			return cb_setUniformBlurRadiusRawData_F;
		}

		static void n_SetUniformBlurRadiusRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformBlurRadiusRawData (p0);
		}

		[Register ("setUniformBlurRadiusRawData", "(F)V", "GetSetUniformBlurRadiusRawData_FHandler")]
		public virtual unsafe void SetUniformBlurRadiusRawData (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same shape as SetUniformBlurRadius, but the key points at the RawData method, so
				// the value goes to a different Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformBlurRadiusRawData.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the two-float setUniformDelta overload.
		/// </summary>
		static Delegate cb_setUniformDelta_FF;
		static Delegate GetSetUniformDelta_FFHandler ()
		{
			if (cb_setUniformDelta_FF == null)
				cb_setUniformDelta_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformDelta_FF);
			return cb_setUniformDelta_FF;
		}

		static void n_SetUniformDelta_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformDelta (p0, p1);
		}

		[Register ("setUniformDelta", "(FF)V", "GetSetUniformDelta_FFHandler")]
		public virtual unsafe void SetUniformDelta (float p0, float p1)
		{
			try {
				// Two slots, filled in the order the "(FF)V" signature lists them: p0 first, then
				// p1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformDelta.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback for the array overload of setUniformDelta. It shares its marshalling pattern
		/// with the other float[] handlers.
		/// </summary>
		static Delegate cb_setUniformDelta_arrayF;
		static Delegate GetSetUniformDelta_arrayFHandler ()
		{
			if (cb_setUniformDelta_arrayF == null)
				cb_setUniformDelta_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformDelta_arrayF);
			return cb_setUniformDelta_arrayF;
		}

		static void n_SetUniformDelta_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed float[] before the override sees it.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformDelta (p0);
			// Writes the override's changes back into the caller's Java array, except when p0 is
			// null.
			if (p0 != null) JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("setUniformDelta", "([F)V", "GetSetUniformDelta_arrayFHandler")]
		public virtual unsafe void SetUniformDelta (float[] p0)
		{
			// Copies p0 into a new Java float array. It has the same length as p0, so a 2-element
			// array becomes float[2].
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformDelta.([F)V", this, __args);
			} finally {
				// Copy-back and release happen only for a non-null p0, and only after the Java
				// call has returned or thrown.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive until the copy-back above has finished reading into it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for the two-float setUniformEndPosition.
		/// </summary>
		static Delegate cb_setUniformEndPosition_FF;
		static Delegate GetSetUniformEndPosition_FFHandler ()
		{
			if (cb_setUniformEndPosition_FF == null)
				cb_setUniformEndPosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformEndPosition_FF);
			return cb_setUniformEndPosition_FF;
		}

		static void n_SetUniformEndPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformEndPosition (p0, p1);
		}

		[Register ("setUniformEndPosition", "(FF)V", "GetSetUniformEndPosition_FFHandler")]
		public virtual unsafe void SetUniformEndPosition (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Forwards both coordinates to Java in argument order under the "(FF)V" key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformEndPosition.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the two-float setUniformEndPositionRawData.
		/// </summary>
		static Delegate cb_setUniformEndPositionRawData_FF;
		static Delegate GetSetUniformEndPositionRawData_FFHandler ()
		{
			if (cb_setUniformEndPositionRawData_FF == null)
				cb_setUniformEndPositionRawData_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformEndPositionRawData_FF);
			return cb_setUniformEndPositionRawData_FF;
		}

		static void n_SetUniformEndPositionRawData_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformEndPositionRawData (p0, p1);
		}

		[Register ("setUniformEndPositionRawData", "(FF)V", "GetSetUniformEndPositionRawData_FFHandler")]
		public virtual unsafe void SetUniformEndPositionRawData (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Two-float overload. Its key differs from the array overload only in the
				// signature part.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformEndPositionRawData.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback for the array form of setUniformEndPositionRawData.
		/// </summary>
		static Delegate cb_setUniformEndPositionRawData_arrayF;
		static Delegate GetSetUniformEndPositionRawData_arrayFHandler ()
		{
			if (cb_setUniformEndPositionRawData_arrayF == null)
				cb_setUniformEndPositionRawData_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformEndPositionRawData_arrayF);
			return cb_setUniformEndPositionRawData_arrayF;
		}

		static void n_SetUniformEndPositionRawData_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into managed memory, so the override works on a copy and
			// not on the Java array itself.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformEndPositionRawData (p0);
			// Pushes the copy's values back into the Java array so Java sees any edits, except
			// when p0 is null.
			if (p0 != null) JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("setUniformEndPositionRawData", "([F)V", "GetSetUniformEndPositionRawData_arrayFHandler")]
		public virtual unsafe void SetUniformEndPositionRawData (float[] p0)
		{
			// Creates a Java array copy of p0 for the "([F)V" call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformEndPositionRawData.([F)V", this, __args);
			} finally {
				// Copies the Java array back into p0 and frees the local reference, skipping both
				// when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for setUniformGradientSize.
		/// </summary>
		static Delegate cb_setUniformGradientSize_F;
		static Delegate GetSetUniformGradientSize_FHandler ()
		{
			if (cb_setUniformGradientSize_F == null)
				cb_setUniformGradientSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformGradientSize_F);
			return cb_setUniformGradientSize_F;
		}

		static void n_SetUniformGradientSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformGradientSize (p0);
		}

		[Register ("setUniformGradientSize", "(F)V", "GetSetUniformGradientSize_FHandler")]
		public virtual unsafe void SetUniformGradientSize (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// One float, passed by value under the "(F)V" key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformGradientSize.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for setUniformGradientSizeRawData.
		/// </summary>
		static Delegate cb_setUniformGradientSizeRawData_F;
		static Delegate GetSetUniformGradientSizeRawData_FHandler ()
		{
			if (cb_setUniformGradientSizeRawData_F == null)
				cb_setUniformGradientSizeRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformGradientSizeRawData_F);
			return cb_setUniformGradientSizeRawData_F;
		}

		static void n_SetUniformGradientSizeRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformGradientSizeRawData (p0);
		}

		[Register ("setUniformGradientSizeRawData", "(F)V", "GetSetUniformGradientSizeRawData_FHandler")]
		public virtual unsafe void SetUniformGradientSizeRawData (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same one-float pattern as SetUniformGradientSize, sent to the RawData Java
				// method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformGradientSizeRawData.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for setUniformImage. Its long name encodes the Java texture parameter
		/// type so it cannot clash with other overloads.
		/// </summary>
		static Delegate cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_;
		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_Handler ()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ == null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_);
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_;
		}

		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed wrapper for the Java texture reference without taking
			// over that reference.
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformImage (p0);
		}

		[Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlVirtualMipMapTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null texture becomes IntPtr.Zero, so Java receives null. Otherwise the
				// texture's own JNI handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformImage.(Lly/elbero/android/opengl/textures/GlVirtualMipMapTexture;)V", this, __args);
			} finally {
				// Keeps the texture wrapper reachable until the call returns, so its handle stays
				// valid while Java uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for setUniformSize.
		/// </summary>
		static Delegate cb_setUniformSize_F;
		static Delegate GetSetUniformSize_FHandler ()
		{
			if (cb_setUniformSize_F == null)
				cb_setUniformSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformSize_F);
			return cb_setUniformSize_F;
		}

		static void n_SetUniformSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformSize (p0);
		}

		[Register ("setUniformSize", "(F)V", "GetSetUniformSize_FHandler")]
		public virtual unsafe void SetUniformSize (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// One float forwarded under the "(F)V" key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformSize.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for setUniformSizeRawData.
		/// </summary>
		static Delegate cb_setUniformSizeRawData_F;
		static Delegate GetSetUniformSizeRawData_FHandler ()
		{
			if (cb_setUniformSizeRawData_F == null)
				cb_setUniformSizeRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformSizeRawData_F);
			return cb_setUniformSizeRawData_F;
		}

		static void n_SetUniformSizeRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformSizeRawData (p0);
		}

		[Register ("setUniformSizeRawData", "(F)V", "GetSetUniformSizeRawData_FHandler")]
		public virtual unsafe void SetUniformSizeRawData (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same one-float pattern, sent to the RawData Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformSizeRawData.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for setUniformStartPosition.
		/// </summary>
		static Delegate cb_setUniformStartPosition_FF;
		static Delegate GetSetUniformStartPosition_FFHandler ()
		{
			if (cb_setUniformStartPosition_FF == null)
				cb_setUniformStartPosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformStartPosition_FF);
			return cb_setUniformStartPosition_FF;
		}

		static void n_SetUniformStartPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformStartPosition (p0, p1);
		}

		[Register ("setUniformStartPosition", "(FF)V", "GetSetUniformStartPosition_FFHandler")]
		public virtual unsafe void SetUniformStartPosition (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Both coordinates go to Java in argument order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformStartPosition.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the two-float setUniformStartPositionRawData.
		/// </summary>
		static Delegate cb_setUniformStartPositionRawData_FF;
		static Delegate GetSetUniformStartPositionRawData_FFHandler ()
		{
			if (cb_setUniformStartPositionRawData_FF == null)
				cb_setUniformStartPositionRawData_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformStartPositionRawData_FF);
			return cb_setUniformStartPositionRawData_FF;
		}

		static void n_SetUniformStartPositionRawData_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformStartPositionRawData (p0, p1);
		}

		[Register ("setUniformStartPositionRawData", "(FF)V", "GetSetUniformStartPositionRawData_FFHandler")]
		public virtual unsafe void SetUniformStartPositionRawData (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Two-float overload of the RawData setter. The array overload below uses the same
				// Java name with the "([F)V" signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformStartPositionRawData.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback for the array form of setUniformStartPositionRawData.
		/// </summary>
		static Delegate cb_setUniformStartPositionRawData_arrayF;
		static Delegate GetSetUniformStartPositionRawData_arrayFHandler ()
		{
			if (cb_setUniformStartPositionRawData_arrayF == null)
				cb_setUniformStartPositionRawData_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformStartPositionRawData_arrayF);
			return cb_setUniformStartPositionRawData_arrayF;
		}

		static void n_SetUniformStartPositionRawData_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformStartPositionRawData (p0);
			// Writes the override's edits back into the Java array, except when p0 is null.
			if (p0 != null) JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("setUniformStartPositionRawData", "([F)V", "GetSetUniformStartPositionRawData_arrayFHandler")]
		public virtual unsafe void SetUniformStartPositionRawData (float[]? p0)
		{
			// This overload accepts a nullable array, and its finally block skips the copy-back
			// and release when p0 is null.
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
		/// Cached callback for the two-float setUniformTexSize.
		/// </summary>
		static Delegate cb_setUniformTexSize_FF;
		static Delegate GetSetUniformTexSize_FFHandler ()
		{
			if (cb_setUniformTexSize_FF == null)
				cb_setUniformTexSize_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformTexSize_FF);
			return cb_setUniformTexSize_FF;
		}

		static void n_SetUniformTexSize_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformTexSize (p0, p1);
		}

		[Register ("setUniformTexSize", "(FF)V", "GetSetUniformTexSize_FFHandler")]
		public virtual unsafe void SetUniformTexSize (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Passes both floats to Java in argument order under the "(FF)V" key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformTexSize.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback for the array form of setUniformTexSize.
		/// </summary>
		static Delegate cb_setUniformTexSize_arrayF;
		static Delegate GetSetUniformTexSize_arrayFHandler ()
		{
			if (cb_setUniformTexSize_arrayF == null)
				cb_setUniformTexSize_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformTexSize_arrayF);
			return cb_setUniformTexSize_arrayF;
		}

		static void n_SetUniformTexSize_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GlProgramMirroredBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformTexSize (p0);
			// Copies the override's changes back into the Java array, except when p0 is null.
			if (p0 != null) JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("setUniformTexSize", "([F)V", "GetSetUniformTexSize_arrayFHandler")]
		public virtual unsafe void SetUniformTexSize (float[] p0)
		{
			// Copies p0 into a new Java float array. For a float[2], Java receives a float[2] with
			// the same two values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformTexSize.([F)V", this, __args);
			} finally {
				// Once the call has returned or thrown, copies the Java contents back into p0 and
				// frees the local reference. Both steps are skipped for a null array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
	}
}
