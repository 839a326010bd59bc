// Stand-in for Android.Hardware.Camera2.ControlAEState.
namespace Android.Hardware.Camera2
{
	public enum ControlAEState
	{
		Converged = 2,
		FlashRequired = 4,
		Precapture = 5,
	}
}
