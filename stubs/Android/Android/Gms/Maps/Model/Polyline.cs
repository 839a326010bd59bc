// Stand-in for Android.Gms.Maps.Model.Polyline: a line on the map.
namespace Android.Gms.Maps.Model
{
	public sealed class Polyline : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Polyline(GoogleMap map, PolylineOptions o) { this.map = map; Color = o.Color; }

		public int Color { get; set; }

		public void Remove() { map.Forget(this); }
	}
}
