// Stand-in for Android.Util.DisplayMetrics: a screen's size and density.
namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics() { }

		public int WidthPixels { get; set; }

		public int HeightPixels { get; set; }

		public float Density { get; set; }

		public DisplayMetricsDensity DensityDpi { get; set; }
	}
}
