// Stand-in for Android.Hardware.Camera2.CameraDevice: an open camera (the stand-in phone never opens one).
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.Hardware.Camera2
{
	public abstract class CameraDevice : Java.Lang.Object
	{
		public abstract CaptureRequest.Builder CreateCaptureRequest(CameraTemplate templateType);

		public abstract void CreateCaptureSession(IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler);

		public abstract void Close();

		public abstract class StateCallback : Java.Lang.Object
		{
			public abstract void OnOpened(CameraDevice camera);

			public abstract void OnDisconnected(CameraDevice camera);

			public abstract void OnError(CameraDevice camera, CameraError error);

			public virtual void OnClosed(CameraDevice camera) { }
		}
	}
}
