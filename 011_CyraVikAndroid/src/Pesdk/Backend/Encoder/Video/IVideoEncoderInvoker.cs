/*
 * Wraps a Java object that implements the encoder interface so managed code can call it, and
 * carries the callbacks Java uses to reach a managed implementation of the same interface.
 * Outgoing calls use JNI method IDs that each wrapper looks up lazily against the object's runtime
 * class. That class is held as a global reference from construction until Dispose. The static n_
 * methods run the other way: each resolves the managed peer behind the Java this pointer and
 * forwards to the matching interface member. The Get...Handler methods create and cache the
 * delegates for those callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Backend.Encoder.Video {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/interface[@name='VideoEncoder']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/video/VideoEncoder", DoNotGenerateAcw=true)]
	internal class IVideoEncoderInvoker : global::Java.Lang.Object, IVideoEncoder {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, taken in the constructor
		/// and released in Dispose. Every method ID below is looked up against it, so lookups
		/// resolve to the class that actually implements the methods.
		/// </summary>
		global::System.IntPtr class_ref;

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/encoder/video/VideoEncoder", typeof (IVideoEncoderInvoker));

		/// <summary>
		/// Class handle of the interface itself, used only by Validate to check that a handle
		/// really implements it.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer already registered for the handle, or a new wrapper; transfer
		/// tells the runtime whether it now owns the JNI reference.
		/// </summary>
		public static IVideoEncoder GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoEncoder> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A reference to an object that does
		/// not implement the interface therefore throws InvalidCastException, naming both types,
		/// instead of being wrapped.
		/// </summary>
		static IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.pesdk.backend.encoder.video.VideoEncoder"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base releases the object handle; zeroing the
		/// field makes a second Dispose skip DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoEncoderInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for the wrapper's lifetime and the local one is
			// freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed getFastTrimMode callback; it is static, so once
		/// created one delegate serves every instance.
		/// </summary>
		static Delegate cb_getFastTrimMode;
#pragma warning disable 0169
		static Delegate GetGetFastTrimModeHandler ()
		{
			if (cb_getFastTrimMode == null)
				cb_getFastTrimMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFastTrimMode);
			return cb_getFastTrimMode;
		}

		/// <summary>
		/// Wraps native__this with DoNotTransfer because the reference belongs to the calling JNI
		/// frame, then reads the managed implementation's FastTrimMode and hands the result back to
		/// Java.
		/// </summary>
		static bool n_GetFastTrimMode (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.FastTrimMode;
		}
#pragma warning restore 0169

		IntPtr id_getFastTrimMode;
		/// <summary>
		/// The method ID for getFastTrimMode with signature ()Z (no arguments, boolean result) is
		/// looked up once per wrapper and reused; CallBooleanMethod dispatches virtually on the
		/// Java object.
		/// </summary>
		public unsafe bool FastTrimMode {
			get {
				if (id_getFastTrimMode == IntPtr.Zero)
					id_getFastTrimMode = JNIEnv.GetMethodID (class_ref, "getFastTrimMode", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_getFastTrimMode);
				} finally {
				}
			}
		}

		static Delegate cb_addFrame_Lly_elbero_android_opengl_textures_GlTexture_J;
#pragma warning disable 0169
		static Delegate GetAddFrame_Lly_elbero_android_opengl_textures_GlTexture_JHandler ()
		{
			if (cb_addFrame_Lly_elbero_android_opengl_textures_GlTexture_J == null)
				cb_addFrame_Lly_elbero_android_opengl_textures_GlTexture_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_AddFrame_Lly_elbero_android_opengl_textures_GlTexture_J);
			return cb_addFrame_Lly_elbero_android_opengl_textures_GlTexture_J;
		}

		/// <summary>
		/// Both references are wrapped without taking ownership. A null Java texture arrives as
		/// null, and the timestamp is passed on unchanged to the managed AddFrame.
		/// </summary>
		static void n_AddFrame_Lly_elbero_android_opengl_textures_GlTexture_J (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, long presentationTimeNanoseconds)
		{
			global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Opengl.Textures.GlTexture texture = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Textures.GlTexture> (native_texture, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddFrame (texture, presentationTimeNanoseconds);
		}
#pragma warning restore 0169

		IntPtr id_addFrame_Lly_elbero_android_opengl_textures_GlTexture_J;
		/// <summary>
		/// Forwards to the Java addFrame through a method ID cached on first call. The JValue block
		/// must follow the signature order: texture first, then the long timestamp. For example, a
		/// frame at 40 ms goes as 40000000.
		/// </summary>
		public unsafe void AddFrame (global::CyraVik.Android.Opengl.Textures.GlTexture texture, long presentationTimeNanoseconds)
		{
			if (id_addFrame_Lly_elbero_android_opengl_textures_GlTexture_J == IntPtr.Zero)
				id_addFrame_Lly_elbero_android_opengl_textures_GlTexture_J = JNIEnv.GetMethodID (class_ref, "addFrame", "(Lly/elbero/android/opengl/textures/GlTexture;J)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// A null texture is sent as Java null rather than being dereferenced.
				__args [0] = new JValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
				__args [1] = new JValue (presentationTimeNanoseconds);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addFrame_Lly_elbero_android_opengl_textures_GlTexture_J, __args);
			} finally {
			}
		}

		static Delegate cb_disable;
#pragma warning disable 0169
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disable);
			return cb_disable;
		}

		/// <summary>
		/// Same callback pattern as n_GetFastTrimMode, forwarding to the managed Disable with no
		/// arguments.
		/// </summary>
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Disable ();
		}
#pragma warning restore 0169

		IntPtr id_disable;
		/// <summary>
		/// Calls the Java disable()V on the wrapped object; no argument block is built because the
		/// signature takes none.
		/// </summary>
		public unsafe void Disable ()
		{
			if (id_disable == IntPtr.Zero)
				id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disable);
			} finally {
			}
		}

		static Delegate cb_enable;
#pragma warning disable 0169
		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Enable);
			return cb_enable;
		}

		static void n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Enable ();
		}
#pragma warning restore 0169

		IntPtr id_enable;
		/// <summary>
		/// Calls Java enable()V the same way Disable calls disable()V, with its own cached method
		/// ID.
		/// </summary>
		public unsafe void Enable ()
		{
			if (id_enable == IntPtr.Zero)
				id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()V");
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enable);
			} finally {
			}
		}

		static Delegate cb_finalizeVideo;
#pragma warning disable 0169
		static Delegate GetFinalizeVideoHandler ()
		{
			if (cb_finalizeVideo == null)
				cb_finalizeVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinalizeVideo);
			return cb_finalizeVideo;
		}

		/// <summary>
		/// Forwards the Java finalizeVideo callback to the managed implementation.
		/// </summary>
		static void n_FinalizeVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FinalizeVideo ();
		}
#pragma warning restore 0169

		IntPtr id_finalizeVideo;
		/// <summary>
		/// Invokes Java finalizeVideo()V with a method ID resolved on first use from class_ref,
		/// which is only set between construction and Dispose.
		/// </summary>
		public unsafe void FinalizeVideo ()
		{
			if (id_finalizeVideo == IntPtr.Zero)
				id_finalizeVideo = JNIEnv.GetMethodID (class_ref, "finalizeVideo", "()V");
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_finalizeVideo);
			} finally {
			}
		}

	}
}
