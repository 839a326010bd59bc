// Stand-in for Android.Hardware.Camera2.ControlAFState.
namespace Android.Hardware.Camera2
{
	public enum ControlAFState
	{
		FocusedLocked = 4,
		NotFocusedLocked = 5,
	}
}
