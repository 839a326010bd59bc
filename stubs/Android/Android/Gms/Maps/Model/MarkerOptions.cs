// Stand-in for Android.Gms.Maps.Model.MarkerOptions: what a new marker looks like (the stand-in keeps its position and drag setting).
namespace Android.Gms.Maps.Model
{
	public sealed class MarkerOptions : Java.Lang.Object
	{
		internal LatLng Position;
		internal bool IsDraggable;

		public MarkerOptions() { }

		public MarkerOptions SetPosition(LatLng latlng) { Position = latlng; return this; }
		public MarkerOptions SetIcon(BitmapDescriptor iconDescriptor) { return this; }
		public MarkerOptions SetTitle(string title) { return this; }
		public MarkerOptions SetSnippet(string snippet) { return this; }
		public MarkerOptions SetRotation(float rotation) { return this; }
		public MarkerOptions Anchor(float u, float v) { return this; }
		public MarkerOptions Draggable(bool draggable) { IsDraggable = draggable; return this; }
	}
}
