// Stand-in for Android.Hardware.Camera2.ControlAFMode.
namespace Android.Hardware.Camera2
{
	public enum ControlAFMode
	{
		ContinuousPicture = 4,
	}
}
