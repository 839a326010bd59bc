/*
 * Lets managed code call a Java object that implements the auto-focus callback interface when no
 * managed class wraps it. The constructor checks the handle's Java type, then keeps a global
 * reference to the object's actual class. OnAutoFocus uses that class to look up its method ID
 * once and then calls through JNI. Dispose releases the class reference. The static handler and n_
 * method run the other way, turning a Java onAutoFocus call into a call on the managed
 * implementation found for the Java this.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs {
	partial class Camera {
		[global::Android.Runtime.Register ("ly/elbero/android/acs/Camera$AutoFocusCallback", DoNotGenerateAcw=true)]
		internal class IAutoFocusCallbackInvoker : global::Java.Lang.Object, IAutoFocusCallback {

			IntPtr class_ref;

			public static IAutoFocusCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Camera.IAutoFocusCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming both types when the Java object does not
			/// implement the interface. This runs before the base constructor takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.acs.Camera.AutoFocusCallback"));
				return handle;
			}
			protected override void Dispose (bool disposing)
			{
				// The garbage collector does not free global references, so the class reference is
				// released here. The field is then cleared so a second Dispose leaves it alone.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAutoFocusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's own class is used instead of the interface, so GetMethodID finds
				// the implementing method. The local class reference is swapped for a global one
				// that outlives this call.
				var type = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (type);
				JNIEnv.DeleteLocalRef (type);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/Camera$AutoFocusCallback", typeof (IAutoFocusCallbackInvoker));
				static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Reports the per-instance class reference, not the interface class held by
				// _members.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			static Delegate cb_onAutoFocus_ZLly_elbero_android_acs_Camera_;
#pragma warning disable 0169
			static Delegate GetOnAutoFocus_ZLly_elbero_android_acs_Camera_Handler ()
			{
				if (cb_onAutoFocus_ZLly_elbero_android_acs_Camera_ == null)
					cb_onAutoFocus_ZLly_elbero_android_acs_Camera_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnAutoFocus_ZLly_elbero_android_acs_Camera_);
				return cb_onAutoFocus_ZLly_elbero_android_acs_Camera_;
			}

			static void n_OnAutoFocus_ZLly_elbero_android_acs_Camera_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::CyraVik.Android.Acs.Camera.IAutoFocusCallback __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera.IAutoFocusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer is used because Java still owns both references passed into the
				// callback; the managed wrappers only borrow them.
				global::CyraVik.Android.Acs.Camera p1 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Camera> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnAutoFocus (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onAutoFocus_ZLly_elbero_android_acs_Camera_;
			public unsafe void OnAutoFocus (bool p0, global::CyraVik.Android.Acs.Camera p1)
			{
				// The method ID is looked up on the first call for this invoker instance and
				// reused afterwards.
				if (id_onAutoFocus_ZLly_elbero_android_acs_Camera_ == IntPtr.Zero)
					id_onAutoFocus_ZLly_elbero_android_acs_Camera_ = JNIEnv.GetMethodID (class_ref, "onAutoFocus", "(ZLly/elbero/android/acs/Camera;)V");
				JValue* __args = stackalloc JValue [2];
				// JValue holds the bool by value and the camera by its handle, matching the
				// (ZL...;)V signature order.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAutoFocus_ZLly_elbero_android_acs_Camera_, __args);
			}

		}
	}
}
