/*
 * Binds the Java camera controller class so managed code can drive preview, focus, flash, scene
 * and orientation. Static members call getInstance and isAvailable and read or write a static
 * preview-callback field. Instance members call Java methods by name and signature through the
 * _members table with virtual dispatch. For each overridable member, a cached delegate and an n_
 * callback let Java calls reach overrides in managed subclasses. The StateChange event is built on
 * SetOnStateChangeListener: it creates one listener implementor for the first handler and clears
 * the Java listener when the last handler is removed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs {
	[global::Android.Runtime.Register ("ly/elbero/android/acs/Camera", DoNotGenerateAcw=true)]
	public partial class Camera : global::Java.Lang.Object {

		/// <summary>
		/// A static Java field, so it is read and written on the class without any instance; its
		/// value is an Android preview-callback interface.
		/// </summary>
		[Register ("previewCallback")]
		public static global::Android.Hardware.Camera.IPreviewCallback PreviewCallback {
			get {
				const string __id = "previewCallback.Landroid/hardware/Camera$PreviewCallback;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returns the existing managed callback when one is registered for the Java
				// object; otherwise it wraps the Java object.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.IPreviewCallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "previewCallback.Landroid/hardware/Camera$PreviewCallback;";
				// Creates a local reference to the callback's Java object, or a null reference for
				// a null value, so the static field can be set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// Once the static field holds the object the local reference is no longer
					// needed, and deleting it keeps local references from piling up on repeated
					// sets.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the class, field and method IDs for every id string used below, so each member
		/// resolves its ID only on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/Camera", typeof (Camera));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType to let the runtime choose between a virtual and a non-virtual
		/// Java call, depending on whether the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The managed peer constructors are only to be used inside Java.Lang.Object.GetObject<T> generic method; don't ever call them directly
		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getCameraAngleCorrection;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CameraAngleCorrection names this getter. The runtime uses it
		/// to route Java calls to an override, and the delegate is built on first use and reused.
		/// </summary>
		static Delegate GetGetCameraAngleCorrectionHandler ()
		{
			if (cb_getCameraAngleCorrection == null)
				cb_getCameraAngleCorrection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCameraAngleCorrection);
			return cb_getCameraAngleCorrection;
		}

		/// <summary>
		/// Returns the int from the possibly overridden property straight back to Java.
		/// </summary>
		static int n_GetCameraAngleCorrection (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraAngleCorrection;
		}
#pragma warning restore 0169

		public virtual unsafe int CameraAngleCorrection {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='getCameraAngleCorrection' and count(parameter)=0]"
			[Register ("getCameraAngleCorrection", "()I", "GetGetCameraAngleCorrectionHandler")]
			get {
				const string __id = "getCameraAngleCorrection.()I";

				// Calls getCameraAngleCorrection each time it is read; nothing is cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getCameraFacing;
#pragma warning disable 0169
		static Delegate GetGetCameraFacingHandler ()
		{
			if (cb_getCameraFacing == null)
				cb_getCameraFacing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraFacing);
			return cb_getCameraFacing;
		}

		static IntPtr n_GetCameraFacing (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned facing object, or
			// a null reference if the property yields null.
			return JNIEnv.ToLocalJniHandle (__this.CameraFacing);
		}
#pragma warning restore 0169

		public virtual unsafe global::CyraVik.Android.Acs.Constants.CameraFacing CameraFacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='getCameraFacing' and count(parameter)=0]"
			[Register ("getCameraFacing", "()Lly/elbero/android/acs/constants/CameraFacing;", "GetGetCameraFacingHandler")]
			get {
				const string __id = "getCameraFacing.()Lly/elbero/android/acs/constants/CameraFacing;";

				// Facing as reported by the camera itself rather than by a CameraState snapshot.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCameraOrientation;
#pragma warning disable 0169
		static Delegate GetGetCameraOrientationHandler ()
		{
			if (cb_getCameraOrientation == null)
				cb_getCameraOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCameraOrientation);
			return cb_getCameraOrientation;
		}

		static int n_GetCameraOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraOrientation;
		}
#pragma warning restore 0169

		public virtual unsafe int CameraOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='getCameraOrientation' and count(parameter)=0]"
			[Register ("getCameraOrientation", "()I", "GetGetCameraOrientationHandler")]
			get {
				const string __id = "getCameraOrientation.()I";

				// The orientation int comes directly from the Java method; no range is enforced
				// here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getCurrentExifOrientation;
#pragma warning disable 0169
		static Delegate GetGetCurrentExifOrientationHandler ()
		{
			if (cb_getCurrentExifOrientation == null)
				cb_getCurrentExifOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentExifOrientation);
			return cb_getCurrentExifOrientation;
		}

		static int n_GetCurrentExifOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentExifOrientation;
		}
#pragma warning restore 0169

		public virtual unsafe int CurrentExifOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='getCurrentExifOrientation' and count(parameter)=0]"
			[Register ("getCurrentExifOrientation", "()I", "GetGetCurrentExifOrientationHandler")]
			get {
				const string __id = "getCurrentExifOrientation.()I";

				// Fetched from Java on every read, so successive reads can differ if the Java side
				// changes it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getFlashMode;
#pragma warning disable 0169
		static Delegate GetGetFlashModeHandler ()
		{
			if (cb_getFlashMode == null)
				cb_getFlashMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlashMode);
			return cb_getFlashMode;
		}

		static IntPtr n_GetFlashMode (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FlashMode);
		}
#pragma warning restore 0169

		public virtual unsafe global::CyraVik.Android.Acs.Constants.FlashMode FlashMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='getFlashMode' and count(parameter)=0]"
			[Register ("getFlashMode", "()Lly/elbero/android/acs/constants/FlashMode;", "GetGetFlashModeHandler")]
			get {
				const string __id = "getFlashMode.()Lly/elbero/android/acs/constants/FlashMode;";

				// Flash mode object from Java, wrapped as a managed peer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A static Java method, so no handler is registered and no managed override can intercept
		/// it. The returned camera may be a peer that managed code already knows.
		/// </summary>
		public static unsafe global::CyraVik.Android.Acs.Camera Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lly/elbero/android/acs/Camera;", "")]
			get {
				const string __id = "getInstance.()Lly/elbero/android/acs/Camera;";

				// A static call with no arguments, made through StaticMethods instead of on an
				// instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static as well; the Java boolean is returned as a managed bool with no override hook.
		/// </summary>
		public static unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "")]
			get {
				const string __id = "isAvailable.()Z";

				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		static Delegate cb_isFront;
#pragma warning disable 0169
		static Delegate GetIsFrontHandler ()
		{
			if (cb_isFront == null)
				cb_isFront = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFront);
			return cb_isFront;
		}

		/// <summary>
		/// The possibly overridden value goes back to Java by value.
		/// </summary>
		static bool n_IsFront (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFront;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls isFront on the camera, which is a different Java method from
		/// CameraState.IsFrontCamera.
		/// </summary>
		public virtual unsafe bool IsFront {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='isFront' and count(parameter)=0]"
			[Register ("isFront", "()Z", "GetIsFrontHandler")]
			get {
				const string __id = "isFront.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isPreviewFlipped;
#pragma warning disable 0169
		static Delegate GetIsPreviewFlippedHandler ()
		{
			if (cb_isPreviewFlipped == null)
				cb_isPreviewFlipped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPreviewFlipped);
			return cb_isPreviewFlipped;
		}

		static bool n_IsPreviewFlipped (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPreviewFlipped;
		}
#pragma warning restore 0169

		/// <summary>
		/// Flag read from Java on every access through isPreviewFlipped.
		/// </summary>
		public virtual unsafe bool IsPreviewFlipped {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='isPreviewFlipped' and count(parameter)=0]"
			[Register ("isPreviewFlipped", "()Z", "GetIsPreviewFlippedHandler")]
			get {
				const string __id = "isPreviewFlipped.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getPreviewSize;
#pragma warning disable 0169
		static Delegate GetGetPreviewSizeHandler ()
		{
			if (cb_getPreviewSize == null)
				cb_getPreviewSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreviewSize);
			return cb_getPreviewSize;
		}

		static IntPtr n_GetPreviewSize (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null size becomes a null reference for Java; otherwise Java gets a fresh local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.PreviewSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a Camera.Size wrapper whose fields are read live from the Java object.
		/// </summary>
		public virtual unsafe global::CyraVik.Android.Acs.Camera.Size PreviewSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='getPreviewSize' and count(parameter)=0]"
			[Register ("getPreviewSize", "()Lly/elbero/android/acs/Camera$Size;", "GetGetPreviewSizeHandler")]
			get {
				const string __id = "getPreviewSize.()Lly/elbero/android/acs/Camera$Size;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the CameraState returned by the possibly overridden
			// State property.
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		public virtual unsafe global::CyraVik.Android.Acs.Camera.CameraState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lly/elbero/android/acs/Camera$CameraState;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Lly/elbero/android/acs/Camera$CameraState;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned local reference. GetObject can give back an
				// already registered peer for the same Java state object.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasSceneMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasSceneMode_Ljava_lang_String_Handler ()
		{
			if (cb_hasSceneMode_Ljava_lang_String_ == null)
				cb_hasSceneMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasSceneMode_Ljava_lang_String_);
			return cb_hasSceneMode_Ljava_lang_String_;
		}

		static bool n_HasSceneMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the borrowed
			// reference to Java.
			string mode = JNIEnv.GetString (native_mode, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasSceneMode (mode);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='hasSceneMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasSceneMode", "(Ljava/lang/String;)Z", "GetHasSceneMode_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasSceneMode (string mode)
		{
			const string __id = "hasSceneMode.(Ljava/lang/String;)Z";
			// NewString makes a Java copy of mode as a local reference. The finally deletes it
			// even if the Java call throws.
			IntPtr native_mode = JNIEnv.NewString (mode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mode);
				// Only the Java method decides whether the scene mode is supported; the managed
				// side just returns its boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mode);
			}
		}

		static Delegate cb_onPictureTaken_arrayB;
#pragma warning disable 0169
		static Delegate GetOnPictureTaken_arrayBHandler ()
		{
			if (cb_onPictureTaken_arrayB == null)
				cb_onPictureTaken_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPictureTaken_arrayB);
			return cb_onPictureTaken_arrayB;
		}

		static void n_OnPictureTaken_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's byte array is copied into a managed array for the override. The block below
			// copies it back afterwards so Java sees any changes. Example: if the override sets
			// data[0] to 0 in a 4-byte array, the Java array's first byte is 0 once the callback
			// returns.
			var data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnPictureTaken (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='onPictureTaken' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onPictureTaken", "([B)V", "GetOnPictureTaken_arrayBHandler")]
		public virtual unsafe void OnPictureTaken (byte[] data)
		{
			const string __id = "onPictureTaken.([B)V";
			// NewArray copies data into a new Java byte array and returns a local reference.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					// After the Java call, the Java array is copied back into data, so writes Java
					// made show up in the caller's array. The local reference is then deleted.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the managed array alive until the copy-back has finished.
				GC.KeepAlive (data);
			}
		}

		static Delegate cb_setAutoFocusCallback_Lly_elbero_android_acs_Camera_AutoFocusCallback_;
#pragma warning disable 0169
		static Delegate GetSetAutoFocusCallback_Lly_elbero_android_acs_Camera_AutoFocusCallback_Handler ()
		{
			if (cb_setAutoFocusCallback_Lly_elbero_android_acs_Camera_AutoFocusCallback_ == null)
				cb_setAutoFocusCallback_Lly_elbero_android_acs_Camera_AutoFocusCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAutoFocusCallback_Lly_elbero_android_acs_Camera_AutoFocusCallback_);
			return cb_setAutoFocusCallback_Lly_elbero_android_acs_Camera_AutoFocusCallback_;
		}

		static void n_SetAutoFocusCallback_Lly_elbero_android_acs_Camera_AutoFocusCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_autoFocusCallback)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives back the managed callback if the Java object came from managed code; otherwise
			// an invoker wraps the Java implementation.
			var autoFocusCallback = (global::CyraVik.Android.Acs.Camera.IAutoFocusCallback) global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.IAutoFocusCallback> (native_autoFocusCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoFocusCallback (autoFocusCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='setAutoFocusCallback' and count(parameter)=1 and parameter[1][@type='cyravik.android.acs.Camera.AutoFocusCallback']]"
		[Register ("setAutoFocusCallback", "(Lly/elbero/android/acs/Camera$AutoFocusCallback;)V", "GetSetAutoFocusCallback_Lly_elbero_android_acs_Camera_AutoFocusCallback_Handler")]
		public virtual unsafe void SetAutoFocusCallback (global::CyraVik.Android.Acs.Camera.IAutoFocusCallback autoFocusCallback)
		{
			const string __id = "setAutoFocusCallback.(Lly/elbero/android/acs/Camera$AutoFocusCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent to Java as a null reference; what that does is up to the
				// Java method.
				__args [0] = new JniArgumentValue ((autoFocusCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) autoFocusCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The callback's managed peer must outlive the Java call, since only its handle
				// was passed.
				GC.KeepAlive (autoFocusCallback);
			}
		}

		static Delegate cb_setCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_;
#pragma warning disable 0169
		static Delegate GetSetCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_Handler ()
		{
			if (cb_setCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_ == null)
				cb_setCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_);
			return cb_setCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_;
		}

		static IntPtr n_SetCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraFacing)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cameraFacing = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (native_cameraFacing, JniHandleOwnership.DoNotTransfer);
			// Passes the override's returned facing back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCameraFacing (cameraFacing));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='setCameraFacing' and count(parameter)=1 and parameter[1][@type='cyravik.android.acs.constants.CameraFacing']]"
		[Register ("setCameraFacing", "(Lly/elbero/android/acs/constants/CameraFacing;)Lly/elbero/android/acs/constants/CameraFacing;", "GetSetCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_Handler")]
		public virtual unsafe global::CyraVik.Android.Acs.Constants.CameraFacing SetCameraFacing (global::CyraVik.Android.Acs.Constants.CameraFacing cameraFacing)
		{
			const string __id = "setCameraFacing.(Lly/elbero/android/acs/constants/CameraFacing;)Lly/elbero/android/acs/constants/CameraFacing;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cameraFacing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraFacing).Handle);
				// The Java method returns a CameraFacing object, which is wrapped and returned to
				// the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's peer reachable until the Java call that used its handle has
				// returned.
				GC.KeepAlive (cameraFacing);
			}
		}

		static Delegate cb_setFlashMode_Lly_elbero_android_acs_constants_FlashMode_;
#pragma warning disable 0169
		static Delegate GetSetFlashMode_Lly_elbero_android_acs_constants_FlashMode_Handler ()
		{
			if (cb_setFlashMode_Lly_elbero_android_acs_constants_FlashMode_ == null)
				cb_setFlashMode_Lly_elbero_android_acs_constants_FlashMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFlashMode_Lly_elbero_android_acs_constants_FlashMode_);
			return cb_setFlashMode_Lly_elbero_android_acs_constants_FlashMode_;
		}

		static IntPtr n_SetFlashMode_Lly_elbero_android_acs_constants_FlashMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var mode = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			// Same return handling as SetCameraFacing, for a flash mode.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFlashMode (mode));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='setFlashMode' and count(parameter)=1 and parameter[1][@type='cyravik.android.acs.constants.FlashMode']]"
		[Register ("setFlashMode", "(Lly/elbero/android/acs/constants/FlashMode;)Lly/elbero/android/acs/constants/FlashMode;", "GetSetFlashMode_Lly_elbero_android_acs_constants_FlashMode_Handler")]
		public virtual unsafe global::CyraVik.Android.Acs.Constants.FlashMode SetFlashMode (global::CyraVik.Android.Acs.Constants.FlashMode mode)
		{
			const string __id = "setFlashMode.(Lly/elbero/android/acs/constants/FlashMode;)Lly/elbero/android/acs/constants/FlashMode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// The returned flash mode comes from Java and is wrapped as a managed peer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (mode);
			}
		}

		static Delegate cb_setFocus_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetFocus_Ljava_util_List_Handler ()
		{
			if (cb_setFocus_Ljava_util_List_ == null)
				cb_setFocus_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFocus_Ljava_util_List_);
			return cb_setFocus_Ljava_util_List_;
		}

		static void n_SetFocus_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_focusAreas)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a managed list; DoNotTransfer because Java owns that
			// reference.
			var focusAreas = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Area>.FromJniHandle (native_focusAreas, JniHandleOwnership.DoNotTransfer);
			__this.SetFocus (focusAreas);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='setFocus' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.hardware.Camera.Area&gt;']]"
		[Register ("setFocus", "(Ljava/util/List;)V", "GetSetFocus_Ljava_util_List_Handler")]
		public virtual unsafe void SetFocus (global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Area> focusAreas)
		{
			const string __id = "setFocus.(Ljava/util/List;)V";
			// Produces a local reference to a Java list holding the focus areas for the call.
			IntPtr native_focusAreas = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Area>.ToLocalJniHandle (focusAreas);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_focusAreas);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary list reference after the call, and keeps the managed list
				// alive until then.
				JNIEnv.DeleteLocalRef (native_focusAreas);
				GC.KeepAlive (focusAreas);
			}
		}

		static Delegate cb_setLocationProvider_Lly_elbero_android_acs_GPSLocationProvider_;
#pragma warning disable 0169
		static Delegate GetSetLocationProvider_Lly_elbero_android_acs_GPSLocationProvider_Handler ()
		{
			if (cb_setLocationProvider_Lly_elbero_android_acs_GPSLocationProvider_ == null)
				cb_setLocationProvider_Lly_elbero_android_acs_GPSLocationProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationProvider_Lly_elbero_android_acs_GPSLocationProvider_);
			return cb_setLocationProvider_Lly_elbero_android_acs_GPSLocationProvider_;
		}

		static void n_SetLocationProvider_Lly_elbero_android_acs_GPSLocationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationProvider)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java location provider as its managed type without taking ownership of the
			// reference.
			var locationProvider = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.GPSLocationProvider> (native_locationProvider, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationProvider (locationProvider);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='setLocationProvider' and count(parameter)=1 and parameter[1][@type='cyravik.android.acs.GPSLocationProvider']]"
		[Register ("setLocationProvider", "(Lly/elbero/android/acs/GPSLocationProvider;)V", "GetSetLocationProvider_Lly_elbero_android_acs_GPSLocationProvider_Handler")]
		public virtual unsafe void SetLocationProvider (global::CyraVik.Android.Acs.GPSLocationProvider locationProvider)
		{
			const string __id = "setLocationProvider.(Lly/elbero/android/acs/GPSLocationProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((locationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locationProvider).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (locationProvider);
			}
		}

		static Delegate cb_setOnStateChangeListener_Lly_elbero_android_acs_Camera_OnStateChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnStateChangeListener_Lly_elbero_android_acs_Camera_OnStateChangeListener_Handler ()
		{
			if (cb_setOnStateChangeListener_Lly_elbero_android_acs_Camera_OnStateChangeListener_ == null)
				cb_setOnStateChangeListener_Lly_elbero_android_acs_Camera_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnStateChangeListener_Lly_elbero_android_acs_Camera_OnStateChangeListener_);
			return cb_setOnStateChangeListener_Lly_elbero_android_acs_Camera_OnStateChangeListener_;
		}

		static void n_SetOnStateChangeListener_Lly_elbero_android_acs_Camera_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onStateChangeListener)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed listener for the Java object, or an invoker when the
			// listener is written in Java.
			var onStateChangeListener = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.IOnStateChangeListener> (native_onStateChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnStateChangeListener (onStateChangeListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='setOnStateChangeListener' and count(parameter)=1 and parameter[1][@type='cyravik.android.acs.Camera.OnStateChangeListener']]"
		[Register ("setOnStateChangeListener", "(Lly/elbero/android/acs/Camera$OnStateChangeListener;)V", "GetSetOnStateChangeListener_Lly_elbero_android_acs_Camera_OnStateChangeListener_Handler")]
		public virtual unsafe void SetOnStateChangeListener (global::CyraVik.Android.Acs.Camera.IOnStateChangeListener onStateChangeListener)
		{
			const string __id = "setOnStateChangeListener.(Lly/elbero/android/acs/Camera$OnStateChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The StateChange event below also calls this setter, passing its implementor, or
				// null after the last handler is removed.
				__args [0] = new JniArgumentValue ((onStateChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onStateChangeListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onStateChangeListener);
			}
		}

		static Delegate cb_setSceneMode_Lly_elbero_android_acs_constants_SceneMode_;
#pragma warning disable 0169
		static Delegate GetSetSceneMode_Lly_elbero_android_acs_constants_SceneMode_Handler ()
		{
			if (cb_setSceneMode_Lly_elbero_android_acs_constants_SceneMode_ == null)
				cb_setSceneMode_Lly_elbero_android_acs_constants_SceneMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSceneMode_Lly_elbero_android_acs_constants_SceneMode_);
			return cb_setSceneMode_Lly_elbero_android_acs_constants_SceneMode_;
		}

		static IntPtr n_SetSceneMode_Lly_elbero_android_acs_constants_SceneMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var mode = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			// Returns the override's scene mode to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSceneMode (mode));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='setSceneMode' and count(parameter)=1 and parameter[1][@type='cyravik.android.acs.constants.SceneMode']]"
		[Register ("setSceneMode", "(Lly/elbero/android/acs/constants/SceneMode;)Lly/elbero/android/acs/constants/SceneMode;", "GetSetSceneMode_Lly_elbero_android_acs_constants_SceneMode_Handler")]
		public virtual unsafe global::CyraVik.Android.Acs.Constants.SceneMode SetSceneMode (global::CyraVik.Android.Acs.Constants.SceneMode mode)
		{
			const string __id = "setSceneMode.(Lly/elbero/android/acs/constants/SceneMode;)Lly/elbero/android/acs/constants/SceneMode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// The returned scene mode is wrapped the same way as the other set methods'
				// results.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (mode);
			}
		}

		static Delegate cb_setSurface_Landroid_graphics_SurfaceTexture_;
#pragma warning disable 0169
		static Delegate GetSetSurface_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_setSurface_Landroid_graphics_SurfaceTexture_ == null)
				cb_setSurface_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSurface_Landroid_graphics_SurfaceTexture_);
			return cb_setSurface_Landroid_graphics_SurfaceTexture_;
		}

		static void n_SetSurface_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the SurfaceTexture argument without taking ownership of Java's reference.
			var surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.SetSurface (surfaceTexture);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='setSurface' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[Register ("setSurface", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSurface_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void SetSurface (global::Android.Graphics.SurfaceTexture surfaceTexture)
		{
			const string __id = "setSurface.(Landroid/graphics/SurfaceTexture;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null surface is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((surfaceTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (surfaceTexture);
			}
		}

		static Delegate cb_startPreview;
#pragma warning disable 0169
		static Delegate GetStartPreviewHandler ()
		{
			if (cb_startPreview == null)
				cb_startPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPreview);
			return cb_startPreview;
		}

		static void n_StartPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPreview ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='startPreview' and count(parameter)=0]"
		[Register ("startPreview", "()V", "GetStartPreviewHandler")]
		public virtual unsafe void StartPreview ()
		{
			const string __id = "startPreview.()V";

			// No arguments, so null is passed as the argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_stopPreview_Z;
#pragma warning disable 0169
		static Delegate GetStopPreview_ZHandler ()
		{
			if (cb_stopPreview_Z == null)
				cb_stopPreview_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_StopPreview_Z);
			return cb_stopPreview_Z;
		}

		static void n_StopPreview_Z (IntPtr jnienv, IntPtr native__this, bool release)
		{
			global::CyraVik.Android.Acs.Camera __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The release flag arrives by value and is forwarded unchanged.
			__this.StopPreview (release);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera']/method[@name='stopPreview' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("stopPreview", "(Z)V", "GetStopPreview_ZHandler")]
		public virtual unsafe void StopPreview (bool release)
		{
			const string __id = "stopPreview.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool fills the single slot of the (Z)V signature.
				__args [0] = new JniArgumentValue (release);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the listener implementor shared by all StateChange handlers. It does
		/// not keep the implementor alive by itself, and once it is collected the next added
		/// handler creates a new one.
		/// </summary>
		WeakReference weak_implementor_SetOnStateChangeListener;

		public event EventHandler<StateChangeEventArgs> StateChange {
			add {
				// If no live implementor is held, this creates one, registers it with
				// SetOnStateChangeListener and stores it in the weak reference. The handler is
				// then added to the implementor's Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<IOnStateChangeListener, IOnStateChangeListenerImplementor> (
						ref weak_implementor_SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						SetOnStateChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the implementor. When __IsEmpty reports that none are
				// left, the Java listener is cleared with SetOnStateChangeListener(null). Example:
				// with two handlers added, removing one keeps the listener, and removing the
				// second clears it.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnStateChangeListener, IOnStateChangeListenerImplementor> (
						ref weak_implementor_SetOnStateChangeListener,
						IOnStateChangeListenerImplementor.__IsEmpty,
						__v => SetOnStateChangeListener (null),
						__h => __h.Handler -= value);
			}
		}

		IOnStateChangeListenerImplementor __CreateIOnStateChangeListenerImplementor ()
		{
			// Passes this camera as the sender reported with every state-change event.
			return new IOnStateChangeListenerImplementor (this);
		}

		/// <summary>
		/// Carries the CameraState that the Java listener received. P0 is read-only after
		/// construction.
		/// </summary>
		public class StateChangeEventArgs : global::System.EventArgs {
			public StateChangeEventArgs (CyraVik.Android.Acs.Camera.CameraState p0)
			{
				this.p0 = p0;
			}

			CyraVik.Android.Acs.Camera.CameraState p0;
			public CyraVik.Android.Acs.Camera.CameraState P0 {
				get { return p0; }
			}
		}
	}
}
