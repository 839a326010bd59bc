// Stand-in for Android.Media.Orientation: EXIF orientation values.
namespace Android.Media
{
	public enum Orientation
	{
		Normal = 1,
		Rotate180 = 3,
		Rotate90 = 6,
		Rotate270 = 8,
	}
}
