// Stand-in for Android.Gms.Maps.Model.CircleOptions: what a new circle looks like (the stand-in keeps its centre and radius).
namespace Android.Gms.Maps.Model
{
	public sealed class CircleOptions : Java.Lang.Object
	{
		internal LatLng Center;
		internal double Radius;

		public CircleOptions() { }

		public CircleOptions InvokeCenter(LatLng center) { Center = center; return this; }
		public CircleOptions InvokeRadius(double radius) { Radius = radius; return this; }
		public CircleOptions InvokeFillColor(int color) { return this; }
		public CircleOptions InvokeStrokeColor(int color) { return this; }
		public CircleOptions InvokeStrokeWidth(float width) { return this; }
	}
}
