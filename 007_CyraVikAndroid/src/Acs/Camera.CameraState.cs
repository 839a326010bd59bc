/*
 * Wraps a Java camera-state object so managed code can read its fields and call its methods
 * through JNI. The protected properties read and write Java instance fields by name and JNI type
 * code on every access and keep no managed copy. The public getters and methods look up their Java
 * methods through the shared _members table and call them with virtual dispatch. Returned
 * references are turned into managed peers that take over the local reference. For each of those
 * members, a static handler getter builds and caches a delegate to an n_ method, so Java calls
 * made on a managed subclass reach its overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs {
	partial class Camera {
		/// <summary>
		/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, so the
		/// named Java class must already exist and this type only binds to it.
		/// </summary>
		[Register ("ly/elbero/android/acs/Camera$CameraState", DoNotGenerateAcw=true)]
		public unsafe class CameraState : global::Java.Lang.Object {

			/// <summary>
			/// Reads the Java boolean field directly. Its value can therefore differ from
			/// IsFaceDetection, which calls a Java method that a subclass may override.
			/// </summary>
			[Register("faceDetection")]
			protected bool FaceDetection {
				get  {
					// The key is the field name plus its JNI type code, with Z meaning boolean. If
					// it does not match the Java field's declared type, the field lookup fails at
					// run time.
					return _members.InstanceFields.GetBooleanValue ("faceDetection.Z", this);
				}

				// Writes straight into the Java object. A boolean is passed by value, so there is
				// no JNI reference to clean up in the finally.
				set  {
					const string __id = "faceDetection.Z";
					try {
						_members.InstanceFields.SetValue(__id, this, value);
					} finally {
					}
				}
			}

			[Register("fpsRange")]
			protected global::System.Collections.Generic.IList<int> FpsRange {
				get  {
					const string __id = "fpsRange.[I";
					// GetObjectValue yields a local reference to the array, which the next line
					// hands to the wrapper to own and release.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}

				set  {
					const string __id = "fpsRange.[I";
					// Builds a new Java int array from the managed list and returns a local
					// reference to it.
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// The local reference can be dropped once the field holds the array,
						// because the Java object now keeps the array reachable. Without this
						// delete, repeated sets would pile up local references until the native
						// frame ends.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field of the nested Java Size type; the $ in its signature names the inner class
			/// Camera$Size.
			/// </summary>
			[Register("pictureSize")]
			protected CyraVik.Android.Acs.Camera.Size PictureSize {
				get  {
					const string __id = "pictureSize.Lly/elbero/android/acs/Camera$Size;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetObject returns the managed peer already registered for this Java object
					// if there is one; otherwise it builds a Size wrapper through the protected
					// handle constructor.
					return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Camera.Size> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}

				set  {
					const string __id = "pictureSize.Lly/elbero/android/acs/Camera$Size;";
					// ToLocalJniHandle gives a new local reference to the value's Java object, so
					// the finally can delete it without touching the value's own handle.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same pattern as PictureSize, bound to the separate previewSize field.
			/// </summary>
			[Register("previewSize")]
			protected CyraVik.Android.Acs.Camera.Size PreviewSize {
				get  {
					const string __id = "previewSize.Lly/elbero/android/acs/Camera$Size;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Camera.Size> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}

				set  {
					const string __id = "previewSize.Lly/elbero/android/acs/Camera$Size;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Shared lookup table for this Java class. It resolves and caches field and method IDs
			/// from the id strings used throughout the class, so each member pays the JNI lookup
			/// only on first use.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/Camera$CameraState", typeof (CameraState));

			/// <summary>
			/// Handle of the Java class object, exposed to other binding code in the assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares the object's real type with ThresholdType and this class when
			/// choosing between a virtual and a non-virtual Java call. This keeps a managed
			/// subclass that calls the base member from looping back into its own override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// The managed peer constructors are only to be used inside Java.Lang.Object.GetObject<T> generic method; don't ever call them directly
			protected CameraState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/constructor[@name='Camera.CameraState' and count(parameter)=1 and parameter[1][@type='cyravik.android.acs.Camera']]"
			[Register (".ctor", "(Lly/elbero/android/acs/Camera;)V", "")]
			public CameraState (CyraVik.Android.Acs.Camera __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The outer Camera is the first constructor argument, which gives the signature
				// (Lly/elbero/android/acs/Camera;)V.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (this.GetType ().DeclaringType) + ";)V";
				// If the handle is already set, the Java object exists and this managed peer is
				// being attached to it, so a second Java instance is not created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the single constructor argument; stackalloc keeps it on the
					// stack for the duration of the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null outer camera is sent as a null Java reference rather than failing
					// here.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					// The handle is attached between the two creation steps, so the new Java
					// object already maps to this peer while FinishCreateInstance completes
					// construction. TransferLocalRef makes the peer own the reference and free it
					// later.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer camera's managed peer reachable until the Java constructor
					// has returned, since only its raw handle was passed.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the native callback; it stays null until the handler getter
			/// below first runs.
			/// </summary>
			static Delegate cb_getAntiBandingMode;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on AntiBandingMode, so the runtime asks for it when
			/// a managed subclass overrides that property. The delegate is built on first request
			/// and then reused.
			/// </summary>
			static Delegate GetGetAntiBandingModeHandler ()
			{
				if (cb_getAntiBandingMode == null)
					cb_getAntiBandingMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAntiBandingMode);
				return cb_getAntiBandingMode;
			}

			/// <summary>
			/// Entry point from Java. It resolves the managed peer without taking ownership of the
			/// borrowed this reference, reads the possibly overridden property, and hands Java a
			/// new local reference to the result.
			/// </summary>
			static IntPtr n_GetAntiBandingMode (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AntiBandingMode);
			}
#pragma warning restore 0169

			public virtual unsafe global::CyraVik.Android.Acs.Constants.AntiBanding AntiBandingMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='getAntiBandingMode' and count(parameter)=0]"
				[Register ("getAntiBandingMode", "()Lly/elbero/android/acs/constants/AntiBanding;", "GetGetAntiBandingModeHandler")]
				get {
					const string __id = "getAntiBandingMode.()Lly/elbero/android/acs/constants/AntiBanding;";
		
					// Virtual dispatch lets a Java subclass override getAntiBandingMode. The
					// argument block is null because the method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over and frees the returned local reference; a null Java
					// result gives a null managed value.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.AntiBanding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CameraFacing);
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the facing value stored in this state object; Camera has its own CameraFacing
			/// getter that calls a different Java method.
			/// </summary>
			public virtual unsafe global::CyraVik.Android.Acs.Constants.CameraFacing CameraFacing {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='getCameraFacing' and count(parameter)=0]"
				[Register ("getCameraFacing", "()Lly/elbero/android/acs/constants/CameraFacing;", "GetGetCameraFacingHandler")]
				get {
					const string __id = "getCameraFacing.()Lly/elbero/android/acs/constants/CameraFacing;";
		
					// Same call shape as AntiBandingMode, with only the method id and the result
					// type changing.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FlashMode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Flash mode as recorded in this state, fetched from Java on each read.
			/// </summary>
			public virtual unsafe global::CyraVik.Android.Acs.Constants.FlashMode FlashMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='getFlashMode' and count(parameter)=0]"
				[Register ("getFlashMode", "()Lly/elbero/android/acs/constants/FlashMode;", "GetGetFlashModeHandler")]
				get {
					const string __id = "getFlashMode.()Lly/elbero/android/acs/constants/FlashMode;";
		
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getFocusMode;
#pragma warning disable 0169
			static Delegate GetGetFocusModeHandler ()
			{
				if (cb_getFocusMode == null)
					cb_getFocusMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusMode);
				return cb_getFocusMode;
			}

			static IntPtr n_GetFocusMode (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FocusMode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Focus mode as recorded in this state, fetched from Java on each read.
			/// </summary>
			public virtual unsafe global::CyraVik.Android.Acs.Constants.FocusMode FocusMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='getFocusMode' and count(parameter)=0]"
				[Register ("getFocusMode", "()Lly/elbero/android/acs/constants/FocusMode;", "GetGetFocusModeHandler")]
				get {
					const string __id = "getFocusMode.()Lly/elbero/android/acs/constants/FocusMode;";
		
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_isFaceDetection;
#pragma warning disable 0169
			static Delegate GetIsFaceDetectionHandler ()
			{
				if (cb_isFaceDetection == null)
					cb_isFaceDetection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFaceDetection);
				return cb_isFaceDetection;
			}

			/// <summary>
			/// JNI passes booleans by value, so the result goes back to Java with no reference
			/// conversion.
			/// </summary>
			static bool n_IsFaceDetection (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsFaceDetection;
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java method isFaceDetection rather than reading the faceDetection field
			/// that the protected FaceDetection property exposes.
			/// </summary>
			public virtual unsafe bool IsFaceDetection {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='isFaceDetection' and count(parameter)=0]"
				[Register ("isFaceDetection", "()Z", "GetIsFaceDetectionHandler")]
				get {
					const string __id = "isFaceDetection.()Z";
		
					// InvokeVirtualBooleanMethod returns the Java boolean already converted to a
					// managed bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_isFrontCamera;
#pragma warning disable 0169
			static Delegate GetIsFrontCameraHandler ()
			{
				if (cb_isFrontCamera == null)
					cb_isFrontCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFrontCamera);
				return cb_isFrontCamera;
			}

			static bool n_IsFrontCamera (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsFrontCamera;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the front-camera flag from this state through a Java method, separate from
			/// Camera.IsFront.
			/// </summary>
			public virtual unsafe bool IsFrontCamera {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='isFrontCamera' and count(parameter)=0]"
				[Register ("isFrontCamera", "()Z", "GetIsFrontCameraHandler")]
				get {
					const string __id = "isFrontCamera.()Z";
		
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getSceneMode;
#pragma warning disable 0169
			static Delegate GetGetSceneModeHandler ()
			{
				if (cb_getSceneMode == null)
					cb_getSceneMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSceneMode);
				return cb_getSceneMode;
			}

			static IntPtr n_GetSceneMode (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SceneMode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Scene mode object, wrapped as a managed peer on each read.
			/// </summary>
			public virtual unsafe global::CyraVik.Android.Acs.Constants.SceneMode SceneMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='getSceneMode' and count(parameter)=0]"
				[Register ("getSceneMode", "()Lly/elbero/android/acs/constants/SceneMode;", "GetGetSceneModeHandler")]
				get {
					const string __id = "getSceneMode.()Lly/elbero/android/acs/constants/SceneMode;";
		
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getWhiteBalanceMode;
#pragma warning disable 0169
			static Delegate GetGetWhiteBalanceModeHandler ()
			{
				if (cb_getWhiteBalanceMode == null)
					cb_getWhiteBalanceMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWhiteBalanceMode);
				return cb_getWhiteBalanceMode;
			}

			static IntPtr n_GetWhiteBalanceMode (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WhiteBalanceMode);
			}
#pragma warning restore 0169

			/// <summary>
			/// White-balance mode object, wrapped the same way as SceneMode.
			/// </summary>
			public virtual unsafe global::CyraVik.Android.Acs.Constants.WhiteBalance WhiteBalanceMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='getWhiteBalanceMode' and count(parameter)=0]"
				[Register ("getWhiteBalanceMode", "()Lly/elbero/android/acs/constants/WhiteBalance;", "GetGetWhiteBalanceModeHandler")]
				get {
					const string __id = "getWhiteBalanceMode.()Lly/elbero/android/acs/constants/WhiteBalance;";
		
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.WhiteBalance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_calculateCameraPreviewRotation;
#pragma warning disable 0169
			static Delegate GetCalculateCameraPreviewRotationHandler ()
			{
				if (cb_calculateCameraPreviewRotation == null)
					cb_calculateCameraPreviewRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CalculateCameraPreviewRotation);
				return cb_calculateCameraPreviewRotation;
			}

			/// <summary>
			/// An int crosses JNI by value, so the overridden result is returned as is.
			/// </summary>
			static int n_CalculateCameraPreviewRotation (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CalculateCameraPreviewRotation ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='calculateCameraPreviewRotation' and count(parameter)=0]"
			[Register ("calculateCameraPreviewRotation", "()I", "GetCalculateCameraPreviewRotationHandler")]
			public virtual unsafe int CalculateCameraPreviewRotation ()
			{
				const string __id = "calculateCameraPreviewRotation.()I";
		
				// Returns whatever the Java method computes; no range is checked on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			static Delegate cb_getFrameRateRange;
#pragma warning disable 0169
			static Delegate GetGetFrameRateRangeHandler ()
			{
				if (cb_getFrameRateRange == null)
					cb_getFrameRateRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrameRateRange);
				return cb_getFrameRateRange;
			}

			static IntPtr n_GetFrameRateRange (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray copies the managed int array into a new Java array and returns a local
				// reference for Java to take.
				return JNIEnv.NewArray (__this.GetFrameRateRange ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='getFrameRateRange' and count(parameter)=0]"
			[Register ("getFrameRateRange", "()[I", "GetGetFrameRateRangeHandler")]
			public virtual unsafe int[] GetFrameRateRange ()
			{
				const string __id = "getFrameRateRange.()[I";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java int[] into a new managed array, so later changes on one
				// side do not reach the other. TransferLocalRef frees the returned reference after
				// the copy.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			}

			static Delegate cb_setRotation_II;
#pragma warning disable 0169
			static Delegate GetSetRotation_IIHandler ()
			{
				if (cb_setRotation_II == null)
					cb_setRotation_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetRotation_II);
				return cb_setRotation_II;
			}

			/// <summary>
			/// Both ints arrive by value from Java and are passed unchanged to the possibly
			/// overridden SetRotation.
			/// </summary>
			static void n_SetRotation_II (IntPtr jnienv, IntPtr native__this, int v1, int v2)
			{
				global::CyraVik.Android.Acs.Camera.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetRotation (v1, v2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/class[@name='Camera.CameraState']/method[@name='setRotation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setRotation", "(II)V", "GetSetRotation_IIHandler")]
			public virtual unsafe void SetRotation (int v1, int v2)
			{
				const string __id = "setRotation.(II)V";
		
				try {
					// The two slots are filled in the order of the JNI signature (II)V; swapping
					// them would swap v1 and v2 on the Java side.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (v1);
					__args [1] = new JniArgumentValue (v2);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

		}
	}
}
