// Stand-in for Android.Gms.Maps.Model.VisibleRegion: the corners of what the map shows.
namespace Android.Gms.Maps.Model
{
	public sealed class VisibleRegion : Java.Lang.Object
	{
		public VisibleRegion(LatLng nearLeft, LatLng nearRight, LatLng farLeft, LatLng farRight, LatLngBounds latLngBounds)
		{
			NearLeft = nearLeft; NearRight = nearRight; FarLeft = farLeft; FarRight = farRight; LatLngBounds = latLngBounds;
		}

		public LatLng NearLeft { get; private set; }
		public LatLng NearRight { get; private set; }
		public LatLng FarLeft { get; private set; }
		public LatLng FarRight { get; private set; }
		public LatLngBounds LatLngBounds { get; private set; }
	}
}
