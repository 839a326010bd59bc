// Stand-in for Android.Hardware.Camera2.CameraCaptureSession: a configured capture pipeline; each capture completes on the given handler (a repeating one with its first frame), and a capture into an image reader's surface hands it a blank picture.
using Android.OS;

namespace Android.Hardware.Camera2
{
	public class CameraCaptureSession : Java.Lang.Object
	{
		readonly CameraDevice camera;
		bool closed;

		internal CameraCaptureSession(CameraDevice camera) { this.camera = camera; }

		public virtual int SetRepeatingRequest(CaptureRequest request, CaptureCallback listener, Handler handler) { return Capture(request, listener, handler); }

		public virtual int Capture(CaptureRequest request, CaptureCallback listener, Handler handler)
		{
			if (closed || camera.Closed)
				throw new CameraAccessException("Session closed");
			foreach (Android.Views.Surface target in request.Targets)
				Android.Media.ImageReader.Expose(target);
			if (listener != null)
				(handler ?? new Handler(Looper.MainLooper)).Post(() => listener.OnCaptureCompleted(this, request, new TotalCaptureResult(request)));
			return 0;
		}

		public virtual void StopRepeating() { }

		public virtual void Close() { closed = true; }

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
