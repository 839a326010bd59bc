// Stand-in for Android.Util.DisplayMetricsDensity: a screen density in dots per inch.
namespace Android.Util
{
	public enum DisplayMetricsDensity
	{
		Medium = 160,
	}
}
