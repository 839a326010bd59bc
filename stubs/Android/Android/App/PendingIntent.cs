// Stand-in for Android.App.PendingIntent: an intent to start later on the app's behalf (e.g. when a notification is tapped).
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
	public sealed class PendingIntent : Java.Lang.Object
	{
		static readonly Dictionary<string, PendingIntent> made = new Dictionary<string, PendingIntent>();

		readonly Context context;
		Intent intent;

		PendingIntent(Context context, Intent intent)
		{
			this.context = context;
			this.intent = intent;
		}

		/// <summary>As on Android, the same request code and intent (extras aside) give back the one made first, which keeps its extras unless UpdateCurrent puts the new ones in.</summary>
		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			string key = requestCode + "|" + intent.ComponentType + "|" + intent.Action + "|" + intent.Data;
			lock (made)
			{
				PendingIntent pending;
				if (!made.TryGetValue(key, out pending))
					made[key] = pending = new PendingIntent(context, intent);
				else if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
					pending.intent = intent;
				return pending;
			}
		}

		/// <summary>Starts the activity, as a tap on the notification does.</summary>
		public void Send() { context.StartActivity(intent); }
	}
}
