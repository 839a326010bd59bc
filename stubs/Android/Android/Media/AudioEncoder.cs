// Stand-in for Android.Media.AudioEncoder.
namespace Android.Media
{
	public enum AudioEncoder
	{
		Aac = 3,
	}
}
