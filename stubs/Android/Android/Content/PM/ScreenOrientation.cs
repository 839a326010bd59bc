// Stand-in for Android.Content.PM.ScreenOrientation.
namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		Sensor = 4,
		Locked = 14,
	}
}
