// Stand-in for Android.Hardware.Camera2.CameraAccessException: the camera cannot be reached.
namespace Android.Hardware.Camera2
{
	public class CameraAccessException : Java.Lang.Exception
	{
		public CameraAccessException(string message) : base(message) { }
	}
}
