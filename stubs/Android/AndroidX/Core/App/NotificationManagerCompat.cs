// Stand-in for AndroidX.Core.App.NotificationManagerCompat: notifications are on.
using Android.Content;

namespace AndroidX.Core.App
{
	public sealed class NotificationManagerCompat : Java.Lang.Object
	{
		NotificationManagerCompat() { }

		public static NotificationManagerCompat From(Context context) { return new NotificationManagerCompat(); }

		public bool AreNotificationsEnabled() { return true; }
	}
}
