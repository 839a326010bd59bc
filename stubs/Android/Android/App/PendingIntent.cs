// Stand-in for Android.App.PendingIntent: an intent to start later on the app's behalf (e.g. when a notification is tapped).
using Android.Content;

namespace Android.App
{
	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly Context context;
		readonly Intent intent;

		PendingIntent(Context context, Intent intent)
		{
			this.context = context;
			this.intent = intent;
		}

		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) { return new PendingIntent(context, intent); }

		/// <summary>Starts the activity, as a tap on the notification does.</summary>
		public void Send() { context.StartActivity(intent); }
	}
}
