// Stand-in for Android.Media.AudioRecord: only its name is used (a using static).
namespace Android.Media
{
	public class AudioRecord : Java.Lang.Object
	{
	}
}
