// Stand-in for Android.Hardware.Camera2.ControlAEMode.
namespace Android.Hardware.Camera2
{
	public enum ControlAEMode
	{
		On = 1,
	}
}
