// Stand-in for Android.Hardware.SensorEvent: one reading of a sensor.
using System.Collections.Generic;

namespace Android.Hardware
{
	public class SensorEvent : Java.Lang.Object
	{
		SensorEvent() { }

		public Sensor Sensor { get; private set; }

		public long Timestamp { get; private set; }

		public IList<float> Values { get; private set; }
	}
}
