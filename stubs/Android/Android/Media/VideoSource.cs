// Stand-in for Android.Media.VideoSource.
namespace Android.Media
{
	public enum VideoSource
	{
		Camera = 1,
		Surface = 2,
	}
}
