// Stand-in for Android.Content.PM.LaunchMode.
namespace Android.Content.PM
{
	public enum LaunchMode
	{
		SingleTask = 2,
	}
}
