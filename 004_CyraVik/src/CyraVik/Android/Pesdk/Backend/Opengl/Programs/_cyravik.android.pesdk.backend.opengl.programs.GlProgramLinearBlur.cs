/*
 * Lets C# code drive a Java OpenGL program object that sets blur uniforms: start and end
 * positions, radius, delta, offset, texture size and the source texture, by forwarding each call
 * over JNI to the Java method with the matching name and signature. Calls run both ways. The
 * public virtual methods call into Java through the shared _members table, and the static n_
 * methods are the entry points Java uses so that a managed subclass's overrides run. Each n_
 * method is reached through a lazily created delegate cached in a static field. Array overloads
 * copy float[] data into a Java array and copy it back afterwards, so edits made on either side
 * reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Opengl.Programs
{
	/// <java-name>ly/elbero/android/pesdk/backend/opengl/programs/GlProgramLinearBlur</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramLinearBlur", DoNotGenerateAcw=true)]
	public class GlProgramLinearBlur : global::CyraVik.Android.Opengl.Canvas.GlProgram {



		/// <summary>
		/// Cached callback delegate for onHandlesInvalid; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_onHandlesInvalid;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnHandlesInvalid, so the runtime calls this when
		/// wiring a managed override to Java; the delegate is built once and reused on later
		/// requests.
		/// </summary>
		static Delegate GetOnHandlesInvalidHandler ()
		{
			if (cb_onHandlesInvalid is null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHandlesInvalid);
			return cb_onHandlesInvalid;
		}

		/// <summary>
		/// Java enters here; the managed wrapper is looked up with DoNotTransfer, so the Java
		/// reference is borrowed rather than owned, and the virtual call lets a subclass override
		/// run.
		/// </summary>
		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandlesInvalid ();
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the four-float setOffset callback; kept separate from the array
		/// overload because Java sees them as two distinct signatures, (FFFF)V and ([F)V.
		/// </summary>
		static Delegate? cb_setOffset_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: the first request builds the delegate with the
		/// four-float marshaling shape, and later requests return the cached one.
		/// </summary>
		static Delegate GetSetOffset_FFFFHandler ()
		{
			if (cb_setOffset_FFFF is null)
				cb_setOffset_FFFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFF_V) n_SetOffset_FFFF);
			return cb_setOffset_FFFF;
		}

		/// <summary>
		/// Primitive floats arrive by value, so the four arguments pass straight through in Java
		/// parameter order with no conversion or cleanup.
		/// </summary>
		static void n_SetOffset_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOffset (p0, p1, p2, p3);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the array form of setOffset; its marshaling shape takes one
		/// reference argument, the Java float array.
		/// </summary>
		static Delegate? cb_setOffset_arrayF;
#pragma warning disable 0169
		static Delegate GetSetOffset_arrayFHandler ()
		{
			if (cb_setOffset_arrayF is null)
				cb_setOffset_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOffset_arrayF);
			return cb_setOffset_arrayF;
		}

		/// <summary>
		/// Array callback from Java: the Java array is copied into a managed array, the override
		/// runs, and the result is written back into the same Java array.
		/// </summary>
		static void n_SetOffset_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy; for example, a Java float[] {1, 2} becomes a new
			// managed float[2], so edits to it do not reach Java on their own.
			float[]? p0 = (float[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetOffset (p0);
			// Copying back makes changes by the override visible to the Java caller; if Java
			// passed null, p0 is null and the copy is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for setUniformBlurRadius, bound under the handler name in that method's
		/// Register attribute.
		/// </summary>
		static Delegate? cb_setUniformBlurRadius_F;
#pragma warning disable 0169
		static Delegate GetSetUniformBlurRadius_FHandler ()
		{
			if (cb_setUniformBlurRadius_F is null)
				cb_setUniformBlurRadius_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformBlurRadius_F);
			return cb_setUniformBlurRadius_F;
		}

		/// <summary>
		/// Single float passed by value from Java to the managed SetUniformBlurRadius, which an
		/// override may replace.
		/// </summary>
		static void n_SetUniformBlurRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformBlurRadius (p0);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for setUniformBlurRadiusRawData, a separate Java method from
		/// setUniformBlurRadius even though both take one float.
		/// </summary>
		static Delegate? cb_setUniformBlurRadiusRawData_F;
#pragma warning disable 0169
		static Delegate GetSetUniformBlurRadiusRawData_FHandler ()
		{
			if (cb_setUniformBlurRadiusRawData_F is null)
				cb_setUniformBlurRadiusRawData_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUniformBlurRadiusRawData_F);
			return cb_setUniformBlurRadiusRawData_F;
		}

		/// <summary>
		/// Dispatches the raw-data radius setter to managed code; it is marshaled like the plain
		/// radius setter but reaches a different virtual method.
		/// </summary>
		static void n_SetUniformBlurRadiusRawData_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformBlurRadiusRawData (p0);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the two-float form of setUniformDelta.
		/// </summary>
		static Delegate? cb_setUniformDelta_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformDelta_FFHandler ()
		{
			if (cb_setUniformDelta_FF is null)
				cb_setUniformDelta_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformDelta_FF);
			return cb_setUniformDelta_FF;
		}

		/// <summary>
		/// Forwards the two delta components to the managed override in the order Java supplied
		/// them.
		/// </summary>
		static void n_SetUniformDelta_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformDelta (p0, p1);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the array form of setUniformDelta.
		/// </summary>
		static Delegate? cb_setUniformDelta_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformDelta_arrayFHandler ()
		{
			if (cb_setUniformDelta_arrayF is null)
				cb_setUniformDelta_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformDelta_arrayF);
			return cb_setUniformDelta_arrayF;
		}

		/// <summary>
		/// Same copy-in and copy-out array handling as n_SetOffset_arrayF, applied to the delta
		/// setter.
		/// </summary>
		static void n_SetUniformDelta_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[]? p0 = (float[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformDelta (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for setUniformEndPosition; there is no array overload of this method in
		/// the binding.
		/// </summary>
		static Delegate? cb_setUniformEndPosition_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformEndPosition_FFHandler ()
		{
			if (cb_setUniformEndPosition_FF is null)
				cb_setUniformEndPosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformEndPosition_FF);
			return cb_setUniformEndPosition_FF;
		}

		/// <summary>
		/// Passes the two end-position floats by value to the managed setter.
		/// </summary>
		static void n_SetUniformEndPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformEndPosition (p0, p1);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the two-float setUniformEndPositionRawData.
		/// </summary>
		static Delegate? cb_setUniformEndPositionRawData_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformEndPositionRawData_FFHandler ()
		{
			if (cb_setUniformEndPositionRawData_FF is null)
				cb_setUniformEndPositionRawData_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformEndPositionRawData_FF);
			return cb_setUniformEndPositionRawData_FF;
		}

		/// <summary>
		/// Passes the two raw end-position floats through; this reaches a different managed virtual
		/// method than setUniformEndPosition.
		/// </summary>
		static void n_SetUniformEndPositionRawData_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformEndPositionRawData (p0, p1);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the array form of setUniformEndPositionRawData.
		/// </summary>
		static Delegate? cb_setUniformEndPositionRawData_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformEndPositionRawData_arrayFHandler ()
		{
			if (cb_setUniformEndPositionRawData_arrayF is null)
				cb_setUniformEndPositionRawData_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformEndPositionRawData_arrayF);
			return cb_setUniformEndPositionRawData_arrayF;
		}

		/// <summary>
		/// Copies the Java array in, calls the override, and copies back any elements it changed.
		/// </summary>
		static void n_SetUniformEndPositionRawData_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[]? p0 = (float[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformEndPositionRawData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for setUniformImage; the field name encodes the Java texture parameter
		/// type.
		/// </summary>
		static Delegate? cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_;
#pragma warning disable 0169
		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_Handler ()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ is null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_);
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_;
		}

		/// <summary>
		/// Object-parameter callback: both the receiver and the texture argument are wrapped from
		/// borrowed Java references.
		/// </summary>
		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The texture handle is wrapped without taking ownership, so the Java side still
			// controls that reference after the call returns.
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUniformImage (p0);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for setUniformStartPosition, the counterpart of the end-position
		/// callback.
		/// </summary>
		static Delegate? cb_setUniformStartPosition_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPosition_FFHandler ()
		{
			if (cb_setUniformStartPosition_FF is null)
				cb_setUniformStartPosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformStartPosition_FF);
			return cb_setUniformStartPosition_FF;
		}

		/// <summary>
		/// Forwards the two start-position floats to the managed virtual method.
		/// </summary>
		static void n_SetUniformStartPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformStartPosition (p0, p1);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the two-float setUniformStartPositionRawData.
		/// </summary>
		static Delegate? cb_setUniformStartPositionRawData_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPositionRawData_FFHandler ()
		{
			if (cb_setUniformStartPositionRawData_FF is null)
				cb_setUniformStartPositionRawData_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformStartPositionRawData_FF);
			return cb_setUniformStartPositionRawData_FF;
		}

		/// <summary>
		/// Passes the two raw start-position floats through to managed code.
		/// </summary>
		static void n_SetUniformStartPositionRawData_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformStartPositionRawData (p0, p1);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the array form of setUniformStartPositionRawData.
		/// </summary>
		static Delegate? cb_setUniformStartPositionRawData_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformStartPositionRawData_arrayFHandler ()
		{
			if (cb_setUniformStartPositionRawData_arrayF is null)
				cb_setUniformStartPositionRawData_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformStartPositionRawData_arrayF);
			return cb_setUniformStartPositionRawData_arrayF;
		}

		/// <summary>
		/// Array round trip as in the other array callbacks; a null Java array reaches the override
		/// as null and nothing is copied back.
		/// </summary>
		static void n_SetUniformStartPositionRawData_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[]? p0 = (float[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformStartPositionRawData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the two-float setUniformTexSize.
		/// </summary>
		static Delegate? cb_setUniformTexSize_FF;
#pragma warning disable 0169
		static Delegate GetSetUniformTexSize_FFHandler ()
		{
			if (cb_setUniformTexSize_FF is null)
				cb_setUniformTexSize_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetUniformTexSize_FF);
			return cb_setUniformTexSize_FF;
		}

		/// <summary>
		/// Forwards the two size floats unchanged; any meaning of units or ordering is set by the
		/// Java method, not here.
		/// </summary>
		static void n_SetUniformTexSize_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformTexSize (p0, p1);
		}
#pragma warning restore 0169



		/// <summary>
		/// Cached delegate for the array form of setUniformTexSize.
		/// </summary>
		static Delegate? cb_setUniformTexSize_arrayF;
#pragma warning disable 0169
		static Delegate GetSetUniformTexSize_arrayFHandler ()
		{
			if (cb_setUniformTexSize_arrayF is null)
				cb_setUniformTexSize_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformTexSize_arrayF);
			return cb_setUniformTexSize_arrayF;
		}

		/// <summary>
		/// Copies the size array into managed memory, runs the override, and writes the values back
		/// to Java.
		/// </summary>
		static void n_SetUniformTexSize_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramLinearBlur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[]? p0 = (float[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetUniformTexSize (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle of the Java class; `new` hides the base class's class_ref so that
		/// lookups through this type resolve to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

	/// <summary>
	/// Single member table for the whole class: every instance call below looks up its Java method
	/// by a "name.signature" key through this object, which caches the resolved method IDs.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/opengl/programs/GlProgramLinearBlur", typeof (GlProgramLinearBlur));

		/// <summary>
		/// Exposes the member table to the runtime; hidden from editors and debuggers because it is
		/// plumbing rather than API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	/// <summary>
	/// Java class handle the runtime compares against when choosing between virtual and non-virtual
	/// dispatch for this type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type paired with ThresholdClass; an instance whose runtime type differs from this
	/// one is a subclass, which changes how calls are dispatched.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected GlProgramLinearBlur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// ()V
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe GlProgramLinearBlur () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when it was
			// created from Java and is only being wrapped, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, which may be a managed subclass,
				// stores its reference, and then completes the no-argument constructor call;
				// SetHandle must run before FinishCreateInstance so the constructor has a target.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <java-name>
		/// onHandlesInvalid
		/// </java-name>
		[Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			// Overrides the base method so calls made from C# still reach the Java implementation.
			try {
				// When the instance's type is exactly this class, the call dispatches virtually; a
				// subclass calling base lands here and the call is made non-virtually, so it does
				// not loop back into its own override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandlesInvalid.()V", this, null);
			} finally {
			}
		}

		/// <java-name>
		/// setOffset
		/// </java-name>
		[Register ("setOffset", "(FFFF)V", "GetSetOffset_FFFFHandler")]
		public virtual unsafe void SetOffset (float p0, float p1, float p2, float p3)
		{
			try {
				// Arguments are laid out on the stack in the same order as the Java signature
				// (FFFF), so swapping entries would swap the Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOffset.(FFFF)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setOffset
		/// </java-name>
		[Register ("setOffset", "([F)V", "GetSetOffset_arrayFHandler")]
		public virtual unsafe void SetOffset (float[]? p0)
		{
			// Creates a Java copy of the managed array before the call; for {0.5f, 0.25f} Java
			// receives a two-element float[] holding the same values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOffset.([F)V", this, __args);
			} finally {
				// After Java returns, any values Java wrote are copied back into p0 and the local
				// reference is freed; with a null p0 neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the native call and copy-back have
				// finished.
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// setUniformBlurRadius
		/// </java-name>
		[Register ("setUniformBlurRadius", "(F)V", "GetSetUniformBlurRadius_FHandler")]
		public virtual unsafe void SetUniformBlurRadius (float p0)
		{
			// A single float argument passed by value; no native memory needs releasing
			// afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformBlurRadius.(F)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setUniformBlurRadiusRawData
		/// </java-name>
		[Register ("setUniformBlurRadiusRawData", "(F)V", "GetSetUniformBlurRadiusRawData_FHandler")]
		public virtual unsafe void SetUniformBlurRadiusRawData (float p0)
		{
			// Same shape as SetUniformBlurRadius but bound to the raw-data Java method through its
			// own key.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformBlurRadiusRawData.(F)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setUniformDelta
		/// </java-name>
		[Register ("setUniformDelta", "(FF)V", "GetSetUniformDelta_FFHandler")]
		public virtual unsafe void SetUniformDelta (float p0, float p1)
		{
			// Two floats sent in Java parameter order to setUniformDelta.(FF)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformDelta.(FF)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setUniformDelta
		/// </java-name>
		[Register ("setUniformDelta", "([F)V", "GetSetUniformDelta_arrayFHandler")]
		public virtual unsafe void SetUniformDelta (float[]? p0)
		{
			// Array overload of SetUniformDelta; the Java copy lives only for this call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformDelta.([F)V", this, __args);
			} finally {
				// Writes Java-side edits back into the caller's array before releasing the JNI
				// local reference, so the caller sees updated values.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// setUniformEndPosition
		/// </java-name>
		[Register ("setUniformEndPosition", "(FF)V", "GetSetUniformEndPosition_FFHandler")]
		public virtual unsafe void SetUniformEndPosition (float p0, float p1)
		{
			// Two floats forwarded to the Java end-position setter.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformEndPosition.(FF)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setUniformEndPositionRawData
		/// </java-name>
		[Register ("setUniformEndPositionRawData", "(FF)V", "GetSetUniformEndPositionRawData_FFHandler")]
		public virtual unsafe void SetUniformEndPositionRawData (float p0, float p1)
		{
			// Raw-data end-position setter; marshaled the same way as SetUniformEndPosition but
			// resolved under a different key.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformEndPositionRawData.(FF)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setUniformEndPositionRawData
		/// </java-name>
		[Register ("setUniformEndPositionRawData", "([F)V", "GetSetUniformEndPositionRawData_arrayFHandler")]
		public virtual unsafe void SetUniformEndPositionRawData (float[]? p0)
		{
			// Array overload of SetUniformEndPositionRawData, with the same copy-in and copy-back
			// handling as the other array setters.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformEndPositionRawData.([F)V", this, __args);
			} finally {
				// Copy-back and local-reference cleanup happen only for a non-null array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// setUniformImage
		/// </java-name>
		[Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlVirtualMipMapTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlVirtualMipMapTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlVirtualMipMapTexture? p0)
		{
			// Object argument: the texture's existing Java handle is passed directly, without
			// making a copy.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null texture becomes a null Java reference, so the Java method itself decides
				// how to handle a missing image.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformImage.(Lly/elbero/android/opengl/textures/GlVirtualMipMapTexture;)V", this, __args);
			} finally {
				// Keeps the texture wrapper alive, and with it its handle, until the Java call
				// returns.
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// setUniformStartPosition
		/// </java-name>
		[Register ("setUniformStartPosition", "(FF)V", "GetSetUniformStartPosition_FFHandler")]
		public virtual unsafe void SetUniformStartPosition (float p0, float p1)
		{
			// Two floats forwarded to the Java start-position setter.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformStartPosition.(FF)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setUniformStartPositionRawData
		/// </java-name>
		[Register ("setUniformStartPositionRawData", "(FF)V", "GetSetUniformStartPositionRawData_FFHandler")]
		public virtual unsafe void SetUniformStartPositionRawData (float p0, float p1)
		{
			// Raw-data form of the start-position setter, resolved under its own signature key.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformStartPositionRawData.(FF)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setUniformStartPositionRawData
		/// </java-name>
		[Register ("setUniformStartPositionRawData", "([F)V", "GetSetUniformStartPositionRawData_arrayFHandler")]
		public virtual unsafe void SetUniformStartPositionRawData (float[]? p0)
		{
			// Array overload of SetUniformStartPositionRawData; the Java array is created before
			// the try so the finally block can release it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformStartPositionRawData.([F)V", this, __args);
			} finally {
				// Changes made by Java flow back into p0, and then the JNI local reference is
				// deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// setUniformTexSize
		/// </java-name>
		[Register ("setUniformTexSize", "(FF)V", "GetSetUniformTexSize_FFHandler")]
		public virtual unsafe void SetUniformTexSize (float p0, float p1)
		{
			// Two floats forwarded to setUniformTexSize.(FF)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformTexSize.(FF)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setUniformTexSize
		/// </java-name>
		[Register ("setUniformTexSize", "([F)V", "GetSetUniformTexSize_arrayFHandler")]
		public virtual unsafe void SetUniformTexSize (float[]? p0)
		{
			// Array overload of SetUniformTexSize, the last of the array setters, with the same
			// copy-in, copy-back and release handling.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformTexSize.([F)V", this, __args);
			} finally {
				// Copy-back followed by release; skipped entirely when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

	}
}
