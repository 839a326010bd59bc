/*
 * Binds a Java program class to a managed type: managed calls to OnHandlesInvalid and
 * SetUniformImage are sent to the Java methods, and Java calls to those methods reach the managed
 * virtual methods through static callback handlers. The shared static _members object carries the
 * Java class reference and performs every call by name and JNI signature. Construction either
 * creates a fresh Java object or adopts one handed over by the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Programs
{
	/// <summary>
	/// <para>Shape render pass for Debugging.</para>
	/// <para>This class extends ShapeRenderPass and modifies the shader to highlight the area that has been removed, by converting the message to grayscale - use for debugging only</para>
	/// </summary>
	/// <remarks>
	/// <para>Shape render pass for Debugging.</para>
	/// <para>This class extends ShapeRenderPass and modifies the shader to highlight the area that has been removed, by converting the message to grayscale - use for debugging only</para>
	/// <para tool="javadoc-to-mdoc">Shape render pass for Debugging. This class extends ShapeRenderPass and modifies the shader to highlight the area that has been removed, by converting the message to grayscale - use for debugging only</para>
	/// </remarks>
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/programs/GlProgramShapeDrawDebug", DoNotGenerateAcw=true)]
	public class GlProgramShapeDrawDebug : global::CyraVik.Android.Opengl.Canvas.GlProgram
	{
		/// <summary>
		/// Cached callback delegate; it stays null until GetOnHandlesInvalidHandler first runs and
		/// then holds that same delegate, since nothing here resets it.
		/// </summary>
		static Delegate cb_onHandlesInvalid;
#pragma warning disable 0169
		static Delegate GetOnHandlesInvalidHandler ()
		{
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHandlesInvalid);
			return cb_onHandlesInvalid;
		}

		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			// The runtime supplies the Java object's reference, and DoNotTransfer leaves its
			// ownership with the caller; the overridable managed method then runs.
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramShapeDrawDebug> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandlesInvalid ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			try {
				// The lookup string joins the Java method name and its JNI signature, where "()V"
				// means no parameters and no return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandlesInvalid.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
#pragma warning disable 0169
		static Delegate GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler ()
		{
			if (cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ == null)
				cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_);
			return cb_setUniformImage_Lly_elbero_android_opengl_textures_GlTexture_;
		}

		static void n_SetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramShapeDrawDebug> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformImage (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlTexture p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Builds the single JNI argument from the texture's handle, or a zero handle when
				// the texture is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V", this, __args);
			} finally {
				// Runs even if the call throws, so the texture wrapper stays alive for the whole
				// Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class handle as class_ref; ThresholdType below returns the managed
		/// type registered with it in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java object already exists: the runtime wraps the given reference, and
		/// transfer says whether this peer takes ownership of it.
		/// </summary>
		protected GlProgramShapeDrawDebug (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlProgramShapeDrawDebug () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set at this point means a Java object is attached, so the
			// constructor stops rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef gives the new local JNI reference to this peer to own; this
				// happens before FinishCreateInstance so the Java constructor runs on an object
				// already tied to its peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created once when the class initializes, from the Java class name and the managed type;
		/// every member above reaches Java through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/programs/GlProgramShapeDrawDebug", typeof (GlProgramShapeDrawDebug));
	}
}
