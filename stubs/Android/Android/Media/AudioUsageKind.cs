// Stand-in for Android.Media.AudioUsageKind.
namespace Android.Media
{
	public enum AudioUsageKind
	{
		Notification = 5,
	}
}
