/*
 * Lets managed code call a Java object that implements the camera state-change listener interface.
 * Construction checks that the handle really implements the interface and keeps a global reference
 * to the object's concrete class. OnCamViewStateChange uses that class to find
 * onCamViewStateChange once per instance before each JNI call, and Dispose frees the class
 * reference. In the opposite direction, the cached handler delegate and its n_ method turn a Java
 * callback into a call on the managed listener for the Java this.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs {
	partial class Camera {
		[global::Android.Runtime.Register ("ly/elbero/android/acs/Camera$OnStateChangeListener", DoNotGenerateAcw=true)]
		internal class IOnStateChangeListenerInvoker : global::Java.Lang.Object, IOnStateChangeListener {

			IntPtr class_ref;

			public static IOnStateChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Camera.IOnStateChangeListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Fails fast with InvalidCastException when the Java object is not a listener,
				// rather than letting a later method lookup fail.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.acs.Camera.OnStateChangeListener"));
				return handle;
			}
			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference exactly once; clearing the field makes
				// repeated Dispose calls skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it stays valid across calls on other threads, and the local one is deleted at
				// once.
				var type = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (type);
				JNIEnv.DeleteLocalRef (type);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/Camera$OnStateChangeListener", typeof (IOnStateChangeListenerInvoker));
				static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// The concrete class is reported here, so dispatch decisions use the object's real
				// Java type.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			static Delegate cb_onCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_;
#pragma warning disable 0169
			static Delegate GetOnCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_Handler ()
			{
				if (cb_onCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_ == null)
					cb_onCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_);
				return cb_onCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_;
			}

			static void n_OnCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CyraVik.Android.Acs.Camera.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The CameraState argument is wrapped without taking ownership, because the
				// reference belongs to the Java caller.
				global::CyraVik.Android.Acs.Camera.CameraState p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.CameraState> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCamViewStateChange (p0);
			}
#pragma warning restore 0169

			IntPtr id_onCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_;
			public unsafe void OnCamViewStateChange (global::CyraVik.Android.Acs.Camera.CameraState p0)
			{
				// The method ID is cached per invoker after the first call.
				if (id_onCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_ == IntPtr.Zero)
					id_onCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_ = JNIEnv.GetMethodID (class_ref, "onCamViewStateChange", "(Lly/elbero/android/acs/Camera$CameraState;)V");
				JValue* __args = stackalloc JValue [1];
				// A null CameraState becomes a null Java argument.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_, __args);
			}

		}
	}
}
