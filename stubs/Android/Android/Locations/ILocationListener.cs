// Stand-in for Android.Locations.ILocationListener: hears fixes and provider changes.
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged(Location location);

		void OnProviderDisabled(string provider);

		void OnProviderEnabled(string provider);

		void OnStatusChanged(string provider, Availability status, Bundle extras);
	}
}
