// Stand-in for AndroidX.Core.App.NotificationManagerCompat: answers from the system's NotificationManager, as on Android 13 and later (on only while the install holds POST_NOTIFICATIONS).
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
	public sealed class NotificationManagerCompat : Java.Lang.Object
	{
		readonly NotificationManager manager;

		NotificationManagerCompat(Context context) { manager = (NotificationManager)context.GetSystemService(Context.NotificationService); }

		public static NotificationManagerCompat From(Context context) { return new NotificationManagerCompat(context); }

		public bool AreNotificationsEnabled() { return manager.AreNotificationsEnabled(); }
	}
}
