// Stand-in for Android.Hardware.SensorManager: the phone has an accelerometer and a compass; listeners register, but they report no readings.
using System.Collections.Generic;

namespace Android.Hardware
{
	public sealed class SensorManager : Java.Lang.Object
	{
		public const float GravityEarth = 9.80665f;

		readonly List<ISensorEventListener> listeners = new List<ISensorEventListener>();

		public Sensor GetDefaultSensor(SensorType type) { return new Sensor(type); }

		public bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay samplingPeriodUs)
		{
			if (sensor == null)
				return false;
			lock (listeners)
				listeners.Add(listener);
			return true;
		}

		public void UnregisterListener(ISensorEventListener listener)
		{
			lock (listeners)
				listeners.RemoveAll(l => l == listener);
		}
	}
}
