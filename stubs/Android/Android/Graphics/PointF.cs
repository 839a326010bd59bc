// Stand-in for Android.Graphics.PointF: a float point.
namespace Android.Graphics
{
	public class PointF : Java.Lang.Object
	{
		public PointF() { }

		public PointF(float x, float y) { X = x; Y = y; }

		public float X { get; set; }

		public float Y { get; set; }
	}
}
