/*
 * Managed binding for a Java texture class that extends GlSurfaceTexture and exposes an Android
 * Canvas. Its constructors create the Java object through the shared JNI member table. LockCanvas
 * and Unlock forward to the Java methods of the same name using virtual dispatch. Their static n_
 * callbacks let Java reach managed overrides of those two methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Textures {
	/// <summary>
	///   <para>Surface texture object. It hold a surface witch can be painted by Canvas, Surface or use as SurfaceTexture.</para>
	/// </summary>
	/// <remarks>
	///   <para>Surface texture object. It hold a surface witch can be painted by Canvas, Surface or use as SurfaceTexture.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("lorritec/android/opengl/textures/GlCanvasTexture", DoNotGenerateAcw=true)]
	public class GlCanvasTexture : global::CyraVik.Android.Opengl.Textures.GlSurfaceTexture {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("lorritec/android/opengl/textures/GlCanvasTexture", typeof (GlCanvasTexture));

		/// <summary>
		/// Hides the base class_ref so that code in this type gets the handle for this Java class,
		/// not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether javaReference is taken over.
		/// </summary>
		protected GlCanvasTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Both public constructors pass IntPtr.Zero to the base and return early if a handle is
		/// already set. Otherwise they start the Java constructor, let SetHandle take over the
		/// returned local reference, then call FinishCreateInstance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlCanvasTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// width and height are passed unchanged as the two Java int arguments; this side applies
		/// no range check.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe GlCanvasTexture (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(II)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_lockCanvas;
#pragma warning disable 0169
		static Delegate GetLockCanvasHandler ()
		{
			if (cb_lockCanvas == null)
				cb_lockCanvas = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LockCanvas);
			return cb_lockCanvas;
		}

		/// <summary>
		/// Called from Java: forwards to the managed LockCanvas and returns the Canvas as a local
		/// JNI handle.
		/// </summary>
		static IntPtr n_LockCanvas (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlCanvasTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlCanvasTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LockCanvas ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Invoked virtually so a Java or managed override is honoured; the result's local
		/// reference is handed to the Canvas wrapper with TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("lockCanvas", "()Landroid/graphics/Canvas;", "GetLockCanvasHandler")]
		public virtual unsafe global::Android.Graphics.Canvas LockCanvas ()
		{
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("lockCanvas.()Landroid/graphics/Canvas;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_unlock;
#pragma warning disable 0169
		static Delegate GetUnlockHandler ()
		{
			if (cb_unlock == null)
				cb_unlock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unlock);
			return cb_unlock;
		}

		static void n_Unlock (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.Textures.GlCanvasTexture __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlCanvasTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unlock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java's unlock virtually with no arguments; n_Unlock routes Java-side calls back
		/// to any managed override.
		/// </summary>
		[global::Android.Runtime.Register ("unlock", "()V", "GetUnlockHandler")]
		public virtual unsafe void Unlock ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unlock.()V", this, null);
			} finally {
			}
		}

	}
}
