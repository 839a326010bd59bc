// Stand-in for Android.Locations.GpsEvent.
namespace Android.Locations
{
	public enum GpsEvent
	{
		Started = 1,
		Stopped = 2,
		FirstFix = 3,
		SatelliteStatus = 4,
	}
}
