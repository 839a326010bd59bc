// Stand-in for Android.Gms.Maps.Model.Polygon: a filled shape on the map.
namespace Android.Gms.Maps.Model
{
	public sealed class Polygon : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Polygon(GoogleMap map, PolygonOptions o) { this.map = map; FillColor = o.FillColor; }

		public int FillColor { get; set; }

		public void Remove() { map.Forget(this); }
	}
}
