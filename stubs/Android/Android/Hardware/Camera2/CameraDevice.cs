// Stand-in for Android.Hardware.Camera2.CameraDevice: an open camera; it makes capture requests and sessions, and reports a session configured on the given handler.
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.Hardware.Camera2
{
	public class CameraDevice : Java.Lang.Object
	{
		internal CameraDevice() { }

		internal bool Closed { get; private set; }

		public virtual CaptureRequest.Builder CreateCaptureRequest(CameraTemplate templateType)
		{
			if (Closed)
				throw new CameraAccessException("Camera closed");
			return new CaptureRequest.Builder();
		}

		public virtual void CreateCaptureSession(IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler)
		{
			if (Closed)
				throw new CameraAccessException("Camera closed");
			// Always configured here, never OnConfigureFailed as Android can report.
			var session = new CameraCaptureSession(this);
			(handler ?? new Handler(Looper.MainLooper)).Post(() => callback.OnConfigured(session));
		}

		/// <summary>
		/// Only sets Closed; Android also reports OnClosed to the StateCallback.
		/// </summary>
		public virtual void Close() { Closed = true; }

		public abstract class StateCallback : Java.Lang.Object
		{
			public abstract void OnOpened(CameraDevice camera);

			public abstract void OnDisconnected(CameraDevice camera);

			public abstract void OnError(CameraDevice camera, CameraError error);

			public virtual void OnClosed(CameraDevice camera) { }
		}
	}
}
