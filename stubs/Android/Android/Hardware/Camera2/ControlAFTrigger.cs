// Stand-in for Android.Hardware.Camera2.ControlAFTrigger.
namespace Android.Hardware.Camera2
{
	public enum ControlAFTrigger
	{
		Idle = 0,
		Start = 1,
		Cancel = 2,
	}
}
