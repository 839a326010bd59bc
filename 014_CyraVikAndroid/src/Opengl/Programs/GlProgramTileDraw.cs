/*
 * Exposes four void methods of a Java program class to managed code and lets Java call managed
 * overrides of them. Each managed method packs its arguments into stack-allocated JNI values and
 * calls the Java method by name and signature through the static _members table. Each static n_
 * handler turns a Java call back into a call on the managed peer. Primitive arguments are passed
 * by value, while the texture argument is passed by handle and kept alive for the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Programs
{
	/// <summary>
	/// <para>Basic Shape render pass, it is able to render different types of images and supports the following features: cut edges and blurring via blur.</para>
	/// </summary>
	/// <remarks>
	/// <para>Basic Shape render pass, it is able to render different types of images and supports the following features: cut edges and blurring via blur.</para>
	/// <para tool="javadoc-to-mdoc">Basic Shape render pass, it is able to render different types of images and supports the following features: cut edges and blurring via blur.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/programs/GlProgramTileDraw", DoNotGenerateAcw=true)]
	public class GlProgramTileDraw : global::CyraVik.Android.Opengl.Canvas.GlProgram
	{
		/// <summary>
		/// Cached delegate for Java calls to onHandlesInvalid; null until its handler getter first
		/// runs.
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
			// DoNotTransfer keeps the JNI reference owned by the caller; the managed peer found
			// for it then handles the call.
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramTileDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static Delegate cb_setCutEdges_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_SetCutEdges_Z on first use, typed for a call with one boolean
		/// parameter and no return value, and reuses it afterwards.
		/// </summary>
		static Delegate GetSetCutEdges_ZHandler ()
		{
			if (cb_setCutEdges_Z == null)
				cb_setCutEdges_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCutEdges_Z);
			return cb_setCutEdges_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a C# bool and is passed unchanged to SetCutEdges, so a managed
		/// override sees the same value.
		/// </summary>
		static void n_SetCutEdges_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramTileDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCutEdges (enabled);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setCutEdges", "(Z)V", "GetSetCutEdges_ZHandler")]
		public virtual unsafe void SetCutEdges (bool enabled)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool goes straight into the argument slot to match the "(Z)V" signature;
				// unlike the texture setter, nothing needs to be kept alive, since no managed
				// object is passed.
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCutEdges.(Z)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setUniformCutEdged_I;
#pragma warning disable 0169
		static Delegate GetSetUniformCutEdged_IHandler ()
		{
			if (cb_setUniformCutEdged_I == null)
				cb_setUniformCutEdged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUniformCutEdged_I);
			return cb_setUniformCutEdged_I;
		}

		/// <summary>
		/// Handler for Java calls to setUniformCutEdged; the int arrives as is and goes to the
		/// managed method.
		/// </summary>
		static void n_SetUniformCutEdged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramTileDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformCutEdged (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setUniformCutEdged", "(I)V", "GetSetUniformCutEdged_IHandler")]
		public virtual unsafe void SetUniformCutEdged (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Any int value, negative ones included, is forwarded to Java as a JNI int
				// matching "(I)V", with no range check here.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformCutEdged.(I)V", this, __args);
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
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Opengl.Programs.GlProgramTileDraw> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniformImage (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setUniformImage", "(Lly/elbero/android/opengl/textures/GlTexture;)V", "GetSetUniformImage_Lly_elbero_android_opengl_textures_GlTexture_Handler")]
		public virtual unsafe void SetUniformImage (global::CyraVik.Android.Opengl.Textures.GlTexture p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the texture's JNI handle, or zero for null, which Java sees as a null
				// reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformImage.(Lly/elbero/android/opengl/textures/GlTexture;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call ends, even when it throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Java class handle, identical to what ThresholdClass returns.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides who
		/// owns the reference.
		/// </summary>
		protected GlProgramTileDraw (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlProgramTileDraw () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a handle is already present, so no second Java object is created for this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object for the runtime type of this instance; SetHandle
				// must follow before FinishCreateInstance so the peer is bound when the Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static member table naming the Java class; it is shared by every instance and used by
		/// every call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/programs/GlProgramTileDraw", typeof (GlProgramTileDraw));
	}
}
