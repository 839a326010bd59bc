// Stand-in for Android.Locations.LocationManager: location is switched on but has no fix; a test or the host hands fixes in with PushLocation.
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.Locations
{
	public sealed class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		readonly List<KeyValuePair<string, ILocationListener>> requests = new List<KeyValuePair<string, ILocationListener>>();
		readonly List<GnssStatus.Callback> gnssCallbacks = new List<GnssStatus.Callback>();

		public bool IsProviderEnabled(string provider) { return provider == GpsProvider || provider == NetworkProvider; }

		public void RequestLocationUpdates(string provider, long minTimeMs, float minDistanceM, ILocationListener listener)
		{
			lock (requests)
				requests.Add(new KeyValuePair<string, ILocationListener>(provider, listener));
		}

		public void RemoveUpdates(ILocationListener listener)
		{
			lock (requests)
				requests.RemoveAll(r => r.Value == listener);
		}

		public bool RegisterGnssStatusCallback(GnssStatus.Callback callback)
		{
			lock (gnssCallbacks)
				gnssCallbacks.Add(callback);
			return true;
		}

		public void UnregisterGnssStatusCallback(GnssStatus.Callback callback)
		{
			lock (gnssCallbacks)
				gnssCallbacks.Remove(callback);
		}

		/// <summary>Stand-in only: hands a fix to the listeners of its provider, on the main queue.</summary>
		public void PushLocation(Location location)
		{
			List<ILocationListener> listeners;
			lock (requests)
				listeners = requests.Where(r => r.Key == location.Provider).Select(r => r.Value).Distinct().ToList();
			new Handler(Looper.MainLooper).Post(() => listeners.ForEach(l => l.OnLocationChanged(location)));
		}
	}
}
