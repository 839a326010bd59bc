// Stand-in for Android.Hardware.Camera2.CameraManager: the phone's two cameras, "0" at the back and "1" at the front; opening one reports it open on the given handler.
using Android.OS;

namespace Android.Hardware.Camera2
{
	public sealed class CameraManager : Java.Lang.Object
	{
		internal CameraManager() { }

		public string[] GetCameraIdList() { return new[] { "0", "1" }; }

		public CameraCharacteristics GetCameraCharacteristics(string cameraId)
		{
			if (cameraId != "0" && cameraId != "1")
				throw new CameraAccessException("No camera " + cameraId);
			return new CameraCharacteristics(cameraId == "0" ? LensFacing.Back : LensFacing.Front);
		}

		public void OpenCamera(string cameraId, CameraDevice.StateCallback callback, Handler handler)
		{
			if (cameraId != "0" && cameraId != "1")
				throw new CameraAccessException("No camera " + cameraId);
			var camera = new CameraDevice();
			(handler ?? new Handler(Looper.MainLooper)).Post(() => callback.OnOpened(camera));
		}
	}
}
