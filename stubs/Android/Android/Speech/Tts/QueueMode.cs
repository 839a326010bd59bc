// Stand-in for Android.Speech.Tts.QueueMode.
namespace Android.Speech.Tts
{
	public enum QueueMode
	{
		Flush = 0,
	}
}
