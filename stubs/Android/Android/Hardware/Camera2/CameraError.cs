// Stand-in for Android.Hardware.Camera2.CameraError.
namespace Android.Hardware.Camera2
{
	public enum CameraError
	{
		CameraInUse = 1,
	}
}
