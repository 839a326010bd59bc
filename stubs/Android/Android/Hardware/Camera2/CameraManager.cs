// Stand-in for Android.Hardware.Camera2.CameraManager: the stand-in phone has no camera.
using Android.OS;

namespace Android.Hardware.Camera2
{
	public sealed class CameraManager : Java.Lang.Object
	{
		internal CameraManager() { }

		public string[] GetCameraIdList() { return new string[0]; }

		public CameraCharacteristics GetCameraCharacteristics(string cameraId) { throw new CameraAccessException("No camera " + cameraId); }

		public void OpenCamera(string cameraId, CameraDevice.StateCallback callback, Handler handler) { throw new CameraAccessException("No camera " + cameraId); }
	}
}
