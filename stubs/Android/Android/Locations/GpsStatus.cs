// Stand-in for Android.Locations.GpsStatus: the old GPS status listener.
using Android.Runtime;

namespace Android.Locations
{
	public sealed class GpsStatus : Java.Lang.Object
	{
		GpsStatus() { }

		public interface IListener : IJavaObject
		{
			void OnGpsStatusChanged(GpsEvent e);
		}
	}
}
