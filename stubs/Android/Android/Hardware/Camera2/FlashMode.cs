// Stand-in for Android.Hardware.Camera2.FlashMode.
namespace Android.Hardware.Camera2
{
	public enum FlashMode
	{
		Off = 0,
		Single = 1,
		Torch = 2,
	}
}
