// Stand-in for Android.Media.AudioContentType.
namespace Android.Media
{
	public enum AudioContentType
	{
		Sonification = 4,
	}
}
