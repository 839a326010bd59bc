// Stand-in for Android.Hardware.GeomagneticField: the stand-in has no world magnetic model, so magnetic and true north coincide (declination 0).
namespace Android.Hardware
{
	public class GeomagneticField : Java.Lang.Object
	{
		public GeomagneticField(float gdLatitudeDeg, float gdLongitudeDeg, float altitudeMeters, long timeMillis) { }

		/// <summary>Degrees east of true north.</summary>
		public float Declination { get { return 0; } }
	}
}
