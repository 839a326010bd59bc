/*
 * Java-side listener object whose onCamViewStateChange raises a managed event handler. The
 * constructor creates the Java peer class with its no-argument constructor and stores the sender
 * that each event reports. Camera's StateChange event adds and removes handlers through Handler
 * and asks __IsEmpty whether the listener is still needed.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Acs {
	partial class Camera {
		[global::Android.Runtime.Register ("mono/ly/elbero/android/acs/Camera_OnStateChangeListenerImplementor")]
		internal sealed class IOnStateChangeListenerImplementor : global::Java.Lang.Object, IOnStateChangeListener {

			object sender;

			public IOnStateChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ly/elbero/android/acs/Camera_OnStateChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes construction of the Java object created by StartCreateInstance in the
				// base constructor call.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public global::System.EventHandler<CyraVik.Android.Acs.Camera.StateChangeEventArgs> Handler;
#pragma warning restore 0649

			public void OnCamViewStateChange (CyraVik.Android.Acs.Camera.CameraState p0)
			{
				// Reading Handler into a local first means a handler removed on another thread
				// between the check and the call cannot cause a null call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new CyraVik.Android.Acs.Camera.StateChangeEventArgs (p0));
			}

			internal static bool __IsEmpty (IOnStateChangeListenerImplementor value)
			{
				// True once every handler has been removed, which tells the event remover to
				// detach the Java listener.
				return value.Handler == null;
			}
		}
	}
}
