// Stand-in for Android.Hardware.Camera2.ControlAEPrecaptureTrigger.
namespace Android.Hardware.Camera2
{
	public enum ControlAEPrecaptureTrigger
	{
		Idle = 0,
		Start = 1,
	}
}
