// Stand-in for Android.Gms.Maps.Model.Marker: a pin on the map; keeps its position and whether it can be dragged.
namespace Android.Gms.Maps.Model
{
	public sealed class Marker : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Marker(GoogleMap map, MarkerOptions o)
		{
			this.map = map;
			Position = o.Position;
			Draggable = o.IsDraggable;
		}

		public LatLng Position { get; set; }

		public bool Draggable { get; set; }

		public bool IsInfoWindowShown { get; private set; }

		public void SetIcon(BitmapDescriptor iconDescriptor) { }

		public void SetAnchor(float anchorU, float anchorV) { }

		public void ShowInfoWindow() { IsInfoWindowShown = true; }

		public void Remove() { map.Forget(this); }
	}
}
