// Stand-in for Android.Hardware.Camera2.ControlAEPrecaptureTrigger.
namespace Android.Hardware.Camera2
{
	public enum ControlAEPrecaptureTrigger
	{
		Start = 1,
	}
}
