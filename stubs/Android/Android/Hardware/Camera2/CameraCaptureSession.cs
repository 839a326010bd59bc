// Stand-in for Android.Hardware.Camera2.CameraCaptureSession: a configured capture pipeline.
using Android.OS;

namespace Android.Hardware.Camera2
{
	public abstract class CameraCaptureSession : Java.Lang.Object
	{
		public abstract int SetRepeatingRequest(CaptureRequest request, CaptureCallback listener, Handler handler);

		public abstract int Capture(CaptureRequest request, CaptureCallback listener, Handler handler);

		public abstract void StopRepeating();

		public abstract void Close();

		public abstract class StateCallback : Java.Lang.Object
		{
			public abstract void OnConfigured(CameraCaptureSession session);

			public abstract void OnConfigureFailed(CameraCaptureSession session);
		}

		public abstract class CaptureCallback : Java.Lang.Object
		{
			public virtual void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result) { }

			public virtual void OnCaptureProgressed(CameraCaptureSession session, CaptureRequest request, CaptureResult partialResult) { }
		}
	}
}
