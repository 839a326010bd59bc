// Stand-in for Android.Hardware.Sensor: one of the phone's sensors.
namespace Android.Hardware
{
	public sealed class Sensor : Java.Lang.Object
	{
		internal Sensor(SensorType type) { Type = type; }

		public SensorType Type { get; private set; }
	}
}
