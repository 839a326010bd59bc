/*
 * Managed peer for a Java program class that exposes OnHandlesInvalid and SetUniformImage in both
 * directions: managed calls are forwarded to Java by signature through _members, and Java calls
 * are routed back to the managed virtual methods by the static handlers. A peer either creates its
 * Java object in the public constructor or wraps one given to the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Programs
{
	/// <summary>
	/// The attribute links this type to its Java class name; since no Java wrapper is generated,
	/// that Java class must already be present in the app.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/programs/GlProgramShiftOrderAndConvertToYUV", DoNotGenerateAcw=true)]
	public class GlProgramShiftOrderAndConvertToYUV : global::CyraVik.Android.Opengl.Canvas.GlProgram
	{
		static Delegate cb_onHandlesInvalid;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnHandlesInvalid in a JNI-callable delegate on first use and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetOnHandlesInvalidHandler ()
		{
			if (cb_onHandlesInvalid == null)
				cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHandlesInvalid);
			return cb_onHandlesInvalid;
		}

		static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object that belongs to the calling Java object and forwards the
			// call to its possibly overridden OnHandlesInvalid.
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramShiftOrderAndConvertToYUV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandlesInvalid ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
		public override unsafe void OnHandlesInvalid ()
		{
			try {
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
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramShiftOrderAndConvertToYUV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformImage (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlTexture p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Zero stands for a null texture; any other texture is passed by its JNI handle in
				// the one stack-allocated argument slot.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V", this, __args);
			} finally {
				// Guards the texture against collection until the Java method has returned.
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
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type recorded in _members for this peer, paired with the Java class handle
		/// returned by ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Runtime-facing constructor for adopting an existing Java reference under the given
		/// ownership rule.
		/// </summary>
		protected GlProgramShiftOrderAndConvertToYUV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlProgramShiftOrderAndConvertToYUV () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the fresh local reference moves to this peer; FinishCreateInstance
				// then invokes the Java no-argument constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Single static member table for the type; all Java lookups and calls above go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/programs/GlProgramShiftOrderAndConvertToYUV", typeof (GlProgramShiftOrderAndConvertToYUV));
	}
}
