// Stand-in for Android.Views.Display: reports the screen size set in WindowManagerStandIn.
namespace Android.Views
{
	public class Display : Java.Lang.Object
	{
		internal Display() { }

		/// <summary>
		/// Always Rotation0; Android reports the current rotation.
		/// </summary>
		public SurfaceOrientation Rotation { get { return SurfaceOrientation.Rotation0; } }

		public void GetMetrics(Android.Util.DisplayMetrics outMetrics) { GetRealMetrics(outMetrics); }

		public void GetRealMetrics(Android.Util.DisplayMetrics outMetrics)
		{
			outMetrics.WidthPixels = WindowManagerStandIn.WidthPixels;
			outMetrics.HeightPixels = WindowManagerStandIn.HeightPixels;
			outMetrics.Density = WindowManagerStandIn.Density;
			outMetrics.DensityDpi = (Android.Util.DisplayMetricsDensity)(int)(WindowManagerStandIn.Density * (int)Android.Util.DisplayMetricsDensity.Medium);
		}
	}
}
