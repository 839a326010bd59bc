// Stand-in for Android.Hardware.Camera2.ControlMode.
namespace Android.Hardware.Camera2
{
	public enum ControlMode
	{
		Auto = 1,
	}
}
