// Stand-in for Android.Media.AudioSource.
namespace Android.Media
{
	public enum AudioSource
	{
		Mic = 1,
	}
}
