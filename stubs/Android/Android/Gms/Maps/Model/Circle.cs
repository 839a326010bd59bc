// Stand-in for Android.Gms.Maps.Model.Circle: a circle on the map.
namespace Android.Gms.Maps.Model
{
	public sealed class Circle : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Circle(GoogleMap map, CircleOptions o) { this.map = map; Center = o.Center; Radius = o.Radius; }

		public LatLng Center { get; set; }

		public double Radius { get; set; }

		public void Remove() { map.Forget(this); }
	}
}
