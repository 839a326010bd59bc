// Stand-in for Android.Media.MediaError.
namespace Android.Media
{
	public enum MediaError
	{
		Unknown = 1,
	}
}
