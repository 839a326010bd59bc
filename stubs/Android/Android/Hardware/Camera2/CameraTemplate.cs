// Stand-in for Android.Hardware.Camera2.CameraTemplate.
namespace Android.Hardware.Camera2
{
	public enum CameraTemplate
	{
		Preview = 1,
		StillCapture = 2,
		Record = 3,
	}
}
