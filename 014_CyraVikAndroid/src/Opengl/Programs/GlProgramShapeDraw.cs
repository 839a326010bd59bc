using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Programs
{
	/// <summary>
	/// <para>Basic Shape render pass</para>
	/// <para>This RenderPass is used by most Shapes, it is able to render different types of images and supports the following features: - Dimming via dim - Blurring via blur</para>
	/// <para><para>Note that this RenderPass does not support blending on its own. Use a <see cref="T:CyraVik.Android.Opengl.Canvas.GlProgramComposition.TalsarexComposition#this" qualifiers="protected internal" /> for that.</para>
	/// </para>
	/// </summary>
	/// <remarks>
	/// <para>Basic Shape render pass</para>
	/// <para>This RenderPass is used by most Shapes, it is able to render different types of images and supports the following features: - Dimming via dim - Blurring via blur</para>
	/// <para><para>Note that this RenderPass does not support blending on its own. Use a <see cref="T:CyraVik.Android.Opengl.Canvas.GlProgramComposition.TalsarexComposition#this" qualifiers="protected internal" /> for that.</para>
	/// </para>
	/// <para tool="javadoc-to-mdoc">Basic Shape render pass This RenderPass is used by most Shapes, it is able to render different types of images and supports the following features: - Dimming via dim - Blurring via blur  <para>Note that this RenderPass does not support blending on its own. Use a <see cref="T:CyraVik.Android.Opengl.Canvas.GlProgramComposition.TalsarexComposition#this" qualifiers="protected internal" /> for that.</para> </para>
	/// </remarks>
	[global::Android.Runtime.Register("ly/elbero/android/opengl/programs/GlProgramShapeDraw", DoNotGenerateAcw = true)]
	public class GlProgramShapeDraw : global::CyraVik.Android.Opengl.Canvas.GlProgram
	{
		/// <summary>
		/// The static field keeps the delegate given to JNI alive for the life of the process.
		/// </summary>
		static Delegate cb_onHandlesInvalid;
#pragma warning disable 0169
		static Delegate GetOnHandlesInvalidHandler ()
		{
			// The delegate is created on first registration, and every later request reuses it.
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHandlesInvalid);
			return cb_onHandlesInvalid;
		}

		/// <summary>
		/// This entry point lets Java reach a managed override of onHandlesInvalid. The incoming
		/// reference is borrowed, not owned.
		/// </summary>
		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramShapeDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandlesInvalid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "GetOnHandlesInvalidHandler" is looked up by name. Renaming that method breaks dispatch
		/// from Java to managed overrides.
		/// </summary>
		[global::Android.Runtime.Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			try {
				// When called on a managed subclass, the Java method is invoked non-virtually. As
				// a result, an override that calls base does not re-enter itself.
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
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramShapeDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformImage (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlTexture p0)
		{
			try {
				// The number of slots must equal the single parameter in the JNI signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V", this, __args);
			} finally {
				// This holds the texture wrapper until Java has finished using its handle.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// The base class compares this class against the runtime type to choose between
				// virtual and non-virtual Java calls.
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
		/// The runtime uses this constructor to wrap an existing Java instance. The ownership value
		/// says whether the reference is taken over or copied.
		/// </summary>
		protected GlProgramShapeDraw (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlProgramShapeDraw () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef turns the local reference from creation into the peer's own
				// reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every member call resolves through this table, so the JNI name here must equal the one
		/// in Register.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/programs/GlProgramShapeDraw", typeof (GlProgramShapeDraw));
	}
}
