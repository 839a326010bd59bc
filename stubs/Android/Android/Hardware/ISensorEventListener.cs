// Stand-in for Android.Hardware.ISensorEventListener: hears a sensor's readings.
using Android.Runtime;

namespace Android.Hardware
{
	public interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy);

		void OnSensorChanged(SensorEvent e);
	}
}
