// Stand-in for Android.App.NotificationImportance.
namespace Android.App
{
	public enum NotificationImportance
	{
		Default = 3,
		Max = 5,
	}
}
