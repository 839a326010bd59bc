// Stand-in for Android.Locations.LocationManager: location is switched on and the phone has a fix, at the host's setting PHONE_POSITION ("lat,lng", default a point in Milan); each provider asked for updates gives it to its listeners every second, on the main queue.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.OS;

namespace Android.Locations
{
	public sealed class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		static double latitude = 45.4642, longitude = 9.1900;

		readonly List<KeyValuePair<string, ILocationListener>> requests = new List<KeyValuePair<string, ILocationListener>>();
		readonly List<GnssStatus.Callback> gnssCallbacks = new List<GnssStatus.Callback>();
		Timer fixes;

		static LocationManager()
		{
			string[] setting = (System.Environment.GetEnvironmentVariable("PHONE_POSITION") ?? "").Split(',');
			if (setting.Length == 2)
				MoveTo(double.Parse(setting[0], CultureInfo.InvariantCulture), double.Parse(setting[1], CultureInfo.InvariantCulture));
		}

		/// <summary>Stand-in only: the phone is carried to that place; the next fixes are there.</summary>
		public static void MoveTo(double lat, double lng)
		{
			latitude = lat;
			longitude = lng;
		}

		public bool IsProviderEnabled(string provider) { return provider == GpsProvider || provider == NetworkProvider; }

		public void RequestLocationUpdates(string provider, long minTimeMs, float minDistanceM, ILocationListener listener)
		{
			lock (requests)
			{
				requests.Add(new KeyValuePair<string, ILocationListener>(provider, listener));
				if (fixes == null)
					fixes = new Timer(_ => GiveFixes(), null, 0, 1000);
			}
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

		/// <summary>Each provider's listeners get the phone's position, on the main queue.</summary>
		void GiveFixes()
		{
			List<KeyValuePair<string, ILocationListener>> now;
			lock (requests)
				now = requests.Distinct().ToList();
			if (now.Count == 0 || Looper.MainLooper == null)
				return;
			new Handler(Looper.MainLooper).Post(() =>
			{
				foreach (KeyValuePair<string, ILocationListener> r in now)
				{
					bool still;
					lock (requests)
						still = requests.Contains(r);
					if (still)
						r.Value.OnLocationChanged(new Location(r.Key) { Latitude = latitude, Longitude = longitude, Accuracy = r.Key == GpsProvider ? 10 : 40, Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), ElapsedRealtimeNanos = System.Environment.TickCount64 * 1000000 });
				}
			});
		}
	}
}
