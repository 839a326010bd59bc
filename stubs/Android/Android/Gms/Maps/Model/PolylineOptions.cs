// Stand-in for Android.Gms.Maps.Model.PolylineOptions: what a new polyline looks like (the stand-in keeps its colour).
namespace Android.Gms.Maps.Model
{
	public sealed class PolylineOptions : Java.Lang.Object
	{
		internal int Color;

		public PolylineOptions() { }

		public PolylineOptions Add(LatLng point) { return this; }
		public PolylineOptions InvokeColor(int color) { Color = color; return this; }
		public PolylineOptions InvokeWidth(float width) { return this; }
		public PolylineOptions InvokeJointType(int jointType) { return this; }
		public PolylineOptions Clickable(bool clickable) { return this; }
	}
}
