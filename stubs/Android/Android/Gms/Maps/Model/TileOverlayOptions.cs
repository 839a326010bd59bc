// Stand-in for Android.Gms.Maps.Model.TileOverlayOptions: what a new tile overlay shows.
namespace Android.Gms.Maps.Model
{
	public sealed class TileOverlayOptions : Java.Lang.Object
	{
		internal ITileProvider TileProvider;

		public TileOverlayOptions() { }

		public TileOverlayOptions InvokeTileProvider(ITileProvider tileProvider) { TileProvider = tileProvider; return this; }
	}
}
