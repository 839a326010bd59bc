// Stand-in for Android.Locations.Location: a position fix.
namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		double altitude;
		float speed, bearing;

		public Location(string provider) { Provider = provider; }

		/// <summary>
		/// This copy keeps only the fields set here; Android's copy constructor copies the whole
		/// fix, its extras included.
		/// </summary>
		public Location(Location l)
		{
			Provider = l.Provider;
			Latitude = l.Latitude;
			Longitude = l.Longitude;
			altitude = l.altitude;
			HasAltitude = l.HasAltitude;
			speed = l.speed;
			HasSpeed = l.HasSpeed;
			bearing = l.bearing;
			HasBearing = l.HasBearing;
			Accuracy = l.Accuracy;
			Time = l.Time;
			ElapsedRealtimeNanos = l.ElapsedRealtimeNanos;
		}

		public string Provider { get; set; }

		public double Latitude { get; set; }

		public double Longitude { get; set; }

		/// <summary>Metres; 0 when the fix has none.</summary>
		public float Accuracy { get; set; }

		/// <summary>Milliseconds since 1970 (UTC).</summary>
		public long Time { get; set; }

		public long ElapsedRealtimeNanos { get; set; }

		public bool HasAltitude { get; private set; }

		public bool HasSpeed { get; private set; }

		public bool HasBearing { get; private set; }

		public double Altitude { get { return altitude; } set { altitude = value; HasAltitude = true; } }

		public float Speed { get { return speed; } set { speed = value; HasSpeed = true; } }

		public float Bearing { get { return bearing; } set { bearing = value; HasBearing = true; } }
	}
}
