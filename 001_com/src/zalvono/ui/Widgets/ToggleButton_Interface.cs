/*
 * Two toggle states with explicit values 0 and 1, and a touch-down delegate carrying X and Y.
 */
namespace com.zalvono.ui.Widgets
{
    public enum ToggleButtonStates
    {
        tbsOff = 0,
		tbsOn = 1
	}

	public delegate void TouchDownEventHandler(object sender, int X, int Y);
}
