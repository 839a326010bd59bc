// Stand-in for Android.Hardware.SensorStatus: a reading's accuracy.
namespace Android.Hardware
{
	public enum SensorStatus
	{
		Unreliable = 0,
	}
}
