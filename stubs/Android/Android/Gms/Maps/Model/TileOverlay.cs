// Stand-in for Android.Gms.Maps.Model.TileOverlay: a layer of tiles over the map.
namespace Android.Gms.Maps.Model
{
	public sealed class TileOverlay : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal TileOverlay(GoogleMap map) { this.map = map; }

		public void Remove() { map.Forget(this); }
	}
}
