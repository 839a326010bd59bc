// Stand-in for Android.Locations.GnssStatus: the satellites the receiver sees.
namespace Android.Locations
{
	public sealed class GnssStatus : Java.Lang.Object
	{
		GnssStatus() { }

		public int SatelliteCount { get { return 0; } }

		public bool UsedInFix(int satelliteIndex) { return false; }

		public abstract class Callback : Java.Lang.Object
		{
			public virtual void OnSatelliteStatusChanged(GnssStatus status) { }
		}
	}
}
