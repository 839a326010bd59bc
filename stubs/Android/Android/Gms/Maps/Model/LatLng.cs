// Stand-in for Android.Gms.Maps.Model.LatLng: a point on the earth in degrees.
namespace Android.Gms.Maps.Model
{
	public sealed class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude)
		{
			Latitude = System.Math.Max(-90, System.Math.Min(90, latitude));
			Longitude = longitude;
		}

		public double Latitude { get; private set; }

		public double Longitude { get; private set; }

		public override string ToString() { return "lat/lng: (" + Latitude + "," + Longitude + ")"; }
	}
}
