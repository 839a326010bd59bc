// Stand-in for Android.Gms.Maps.Model.PolygonOptions: what a new polygon looks like (the stand-in keeps its fill colour).
namespace Android.Gms.Maps.Model
{
	public sealed class PolygonOptions : Java.Lang.Object
	{
		internal int FillColor;

		public PolygonOptions() { }

		public PolygonOptions Add(LatLng point) { return this; }
		public PolygonOptions InvokeFillColor(int color) { FillColor = color; return this; }
		public PolygonOptions InvokeStrokeColor(int color) { return this; }
		public PolygonOptions InvokeStrokeWidth(float width) { return this; }
	}
}
