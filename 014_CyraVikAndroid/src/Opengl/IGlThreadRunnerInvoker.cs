/*
 * Lets managed code call into a Java object that implements the GlThreadRunner interface, and lets
 * Java call managed implementations of that interface. Each managed-to-Java member looks up its
 * JNI method ID the first time it is used, against the wrapped object's own class reference, and
 * caches it in an instance field. It then invokes the method on Handle, packing any arguments into
 * a stack-allocated JValue array. The static n_ methods run the other way: they resolve the
 * managed peer from a Java this-handle and forward the call, and each Get...Handler method creates
 * and caches the delegate that wraps one of them. Every method ID lookup reads class_ref, which
 * the constructor creates and Dispose releases.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace CyraVik.Android.Opengl {
	[global::Android.Runtime.Register ("lorritec/android/opengl/GlThreadRunner", DoNotGenerateAcw=true)]
	internal class IGlThreadRunnerInvoker : global::Java.Lang.Object, global::CyraVik.Android.Opengl.IGlThreadRunner {
		/// <summary>
		/// Shared JNI type data for the registered Java class name; java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("lorritec/android/opengl/GlThreadRunner", typeof (IGlThreadRunnerInvoker));

		static IntPtr java_class_ref {
			get {
				// Static class handle used by Validate for its instance-of check, unlike the
				// per-instance class_ref used for method lookups.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref rather than the static class handle, so it reads
		/// IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// freed in Dispose; every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing or a new managed wrapper for handle, with transfer deciding whether
		/// the caller's reference is taken over.
		/// </summary>
		public static new global::CyraVik.Android.Opengl.IGlThreadRunner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, before any field is set, so a handle whose
		/// object is not an instance of the registered Java class throws InvalidCastException
		/// before any wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.opengl.GlThreadRunner"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only when it is non-zero and then zeroes it, so a
		/// second Dispose does not delete it twice; this happens before the base disposes the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGlThreadRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current native frame;
			// promoting it to a global and deleting the local keeps the class usable for the
			// wrapper's lifetime without holding a local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, built on the first request by GetGetEglContextHandler; each
		/// Java method below follows the same lazy create-once pattern.
		/// </summary>
		static Delegate cb_getEglContext;
#pragma warning disable 0169
		static Delegate GetGetEglContextHandler ()
		{
			if (cb_getEglContext == null)
				cb_getEglContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEglContext);
			return cb_getEglContext;
		}

		/// <summary>
		/// Called from Java: looks up the managed peer without taking ownership of native__this,
		/// reads its EglContext and hands it back as a local JNI handle.
		/// </summary>
		static IntPtr n_GetEglContext (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.IGlThreadRunner __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EglContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEglContext; IntPtr.Zero means it has not been looked up on this
		/// instance yet.
		/// </summary>
		IntPtr id_getEglContext;
		public unsafe global::Javax.Microedition.Khronos.Egl.EGLContext EglContext {
			get {
				if (id_getEglContext == IntPtr.Zero)
					id_getEglContext = JNIEnv.GetMethodID (class_ref, "getEglContext", "()Ljavax/microedition/khronos/egl/EGLContext;");
				// The local reference returned by Java is given to the EGLContext wrapper with
				// TransferLocalRef, so the wrapper becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Egl.EGLContext> (JNIEnv.CallObjectMethod  (Handle, id_getEglContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGlIsAlive;
#pragma warning disable 0169
		static Delegate GetGetGlIsAliveHandler ()
		{
			if (cb_getGlIsAlive == null)
				cb_getGlIsAlive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetGlIsAlive);
			return cb_getGlIsAlive;
		}

		/// <summary>
		/// Forwards Java's query to the managed peer's GlIsAlive getter.
		/// </summary>
		static bool n_GetGlIsAlive (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.IGlThreadRunner __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GlIsAlive;
		}
#pragma warning restore 0169

		IntPtr id_getGlIsAlive;
		/// <summary>
		/// Calls getGlIsAlive on the wrapped object; GlIsDead below is a separate Java call, not
		/// computed from this one.
		/// </summary>
		public unsafe bool GlIsAlive {
			get {
				if (id_getGlIsAlive == IntPtr.Zero)
					id_getGlIsAlive = JNIEnv.GetMethodID (class_ref, "getGlIsAlive", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getGlIsAlive);
			}
		}

		static Delegate cb_getGlIsDead;
#pragma warning disable 0169
		static Delegate GetGetGlIsDeadHandler ()
		{
			if (cb_getGlIsDead == null)
				cb_getGlIsDead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetGlIsDead);
			return cb_getGlIsDead;
		}

		static bool n_GetGlIsDead (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.IGlThreadRunner __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GlIsDead;
		}
#pragma warning restore 0169

		IntPtr id_getGlIsDead;
		public unsafe bool GlIsDead {
			get {
				if (id_getGlIsDead == IntPtr.Zero)
					id_getGlIsDead = JNIEnv.GetMethodID (class_ref, "getGlIsDead", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getGlIsDead);
			}
		}

		static Delegate cb_freeMemory;
#pragma warning disable 0169
		static Delegate GetFreeMemoryHandler ()
		{
			if (cb_freeMemory == null)
				cb_freeMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FreeMemory);
			return cb_freeMemory;
		}

		/// <summary>
		/// Forwards Java's freeMemory call to the managed peer.
		/// </summary>
		static void n_FreeMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Opengl.IGlThreadRunner __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FreeMemory ();
		}
#pragma warning restore 0169

		IntPtr id_freeMemory;
		public unsafe void FreeMemory ()
		{
			if (id_freeMemory == IntPtr.Zero)
				id_freeMemory = JNIEnv.GetMethodID (class_ref, "freeMemory", "()V");
			// Takes no arguments, so the overload without a JValue array is used.
			JNIEnv.CallVoidMethod (Handle, id_freeMemory);
		}

		/// <summary>
		/// One delegate field per Java overload: this one serves the single-argument queueDestroy,
		/// and the next serves the overload that adds a boolean.
		/// </summary>
		static Delegate cb_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_;
#pragma warning disable 0169
		static Delegate GetQueueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Handler ()
		{
			if (cb_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_ == null)
				cb_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_QueueDestroy_Lly_elbero_android_opengl_canvas_GlObject_);
			return cb_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_;
		}

		static void n_QueueDestroy_Lly_elbero_android_opengl_canvas_GlObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Opengl.IGlThreadRunner __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is resolved without taking ownership, since the reference still belongs to the
			// Java caller.
			global::CyraVik.Android.Opengl.Canvas.GlObject p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueueDestroy (p0);
		}
#pragma warning restore 0169

		IntPtr id_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_;
		public unsafe void QueueDestroy (global::CyraVik.Android.Opengl.Canvas.GlObject p0)
		{
			// The signature string selects the one-argument overload; the two-argument form keeps
			// its own ID field, so the two lookups never overwrite each other.
			if (id_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_ == IntPtr.Zero)
				id_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_ = JNIEnv.GetMethodID (class_ref, "queueDestroy", "(Lly/elbero/android/opengl/canvas/GlObject;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_, __args);
		}

		static Delegate cb_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z;
#pragma warning disable 0169
		static Delegate GetQueueDestroy_Lly_elbero_android_opengl_canvas_GlObject_ZHandler ()
		{
			if (cb_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z == null)
				cb_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_QueueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z);
			return cb_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z;
		}

		static void n_QueueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::CyraVik.Android.Opengl.IGlThreadRunner __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Opengl.Canvas.GlObject p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueueDestroy (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z;
		public unsafe void QueueDestroy (global::CyraVik.Android.Opengl.Canvas.GlObject p0, bool p1)
		{
			if (id_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z == IntPtr.Zero)
				id_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z = JNIEnv.GetMethodID (class_ref, "queueDestroy", "(Lly/elbero/android/opengl/canvas/GlObject;Z)V");
			// Two slots: the GlObject handle (null becomes IntPtr.Zero), then p1 as a Java
			// boolean, in the order of the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_queueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Z, __args);
		}

		static Delegate cb_queueRebound_Lly_elbero_android_opengl_canvas_GlObject_;
#pragma warning disable 0169
		static Delegate GetQueueRebound_Lly_elbero_android_opengl_canvas_GlObject_Handler ()
		{
			if (cb_queueRebound_Lly_elbero_android_opengl_canvas_GlObject_ == null)
				cb_queueRebound_Lly_elbero_android_opengl_canvas_GlObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_QueueRebound_Lly_elbero_android_opengl_canvas_GlObject_);
			return cb_queueRebound_Lly_elbero_android_opengl_canvas_GlObject_;
		}

		/// <summary>
		/// Forwards Java's queueRebound to the managed peer, resolving p0 without taking ownership
		/// of it.
		/// </summary>
		static void n_QueueRebound_Lly_elbero_android_opengl_canvas_GlObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Opengl.IGlThreadRunner __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Opengl.Canvas.GlObject p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueueRebound (p0);
		}
#pragma warning restore 0169

		IntPtr id_queueRebound_Lly_elbero_android_opengl_canvas_GlObject_;
		/// <summary>
		/// Same shape as the one-argument QueueDestroy, but it targets Java's queueRebound through
		/// its own cached method ID.
		/// </summary>
		public unsafe void QueueRebound (global::CyraVik.Android.Opengl.Canvas.GlObject p0)
		{
			if (id_queueRebound_Lly_elbero_android_opengl_canvas_GlObject_ == IntPtr.Zero)
				id_queueRebound_Lly_elbero_android_opengl_canvas_GlObject_ = JNIEnv.GetMethodID (class_ref, "queueRebound", "(Lly/elbero/android/opengl/canvas/GlObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_queueRebound_Lly_elbero_android_opengl_canvas_GlObject_, __args);
		}

		static Delegate cb_runWithGlContext_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetRunWithGlContext_Ljava_lang_Runnable_Handler ()
		{
			if (cb_runWithGlContext_Ljava_lang_Runnable_ == null)
				cb_runWithGlContext_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunWithGlContext_Ljava_lang_Runnable_);
			return cb_runWithGlContext_Ljava_lang_Runnable_;
		}

		static void n_RunWithGlContext_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Opengl.IGlThreadRunner __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.IGlThreadRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is resolved as an IRunnable interface wrapper, not as a concrete
			// class.
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RunWithGlContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_runWithGlContext_Ljava_lang_Runnable_;
		/// <summary>
		/// Passes the Runnable's handle to Java's runWithGlContext; a null p0 becomes a null Java
		/// reference.
		/// </summary>
		public unsafe void RunWithGlContext (global::Java.Lang.IRunnable p0)
		{
			if (id_runWithGlContext_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_runWithGlContext_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "runWithGlContext", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_runWithGlContext_Ljava_lang_Runnable_, __args);
		}

	}
}
