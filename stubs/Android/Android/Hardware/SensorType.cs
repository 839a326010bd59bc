// Stand-in for Android.Hardware.SensorType.
namespace Android.Hardware
{
	public enum SensorType
	{
		Accelerometer = 1,
		Orientation = 3,
	}
}
