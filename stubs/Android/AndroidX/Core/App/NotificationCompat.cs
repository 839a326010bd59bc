// Stand-in for AndroidX.Core.App.NotificationCompat: builds an Android.App.Notification.
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
	public class NotificationCompat : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			readonly Notification.Builder b;

			public Builder(Context context) { b = new Notification.Builder(context); }

			public Builder(Context context, string channelId) { b = new Notification.Builder(context, channelId); }

			public Builder SetSmallIcon(int icon) { b.SetSmallIcon(icon); return this; }
			public Builder SetContentTitle(string title) { b.SetContentTitle(title); return this; }
			public Builder SetContentText(string text) { b.SetContentText(text); return this; }
			public Builder SetStyle(BigTextStyle style) { b.SetStyle(style.Style); return this; }
			public Builder SetAutoCancel(bool autoCancel) { b.SetAutoCancel(autoCancel); return this; }
			public Builder SetCategory(string category) { b.SetCategory(category); return this; }
			public Builder SetColor(int argb) { b.SetColor(argb); return this; }
			/// <summary>
			/// This is ignored here. AndroidX passes the colorized flag on to the notification.
			/// </summary>
			public Builder SetColorized(bool colorize) { return this; }
			public Builder SetContentIntent(PendingIntent intent) { b.SetContentIntent(intent); return this; }
			public Builder SetSound(Android.Net.Uri sound) { b.SetSound(sound); return this; }
			public Builder SetVibrate(long[] pattern) { b.SetVibrate(pattern); return this; }

			public Notification Build() { return b.Build(); }
		}

		public class BigTextStyle : Java.Lang.Object
		{
			internal readonly Notification.BigTextStyle Style = new Notification.BigTextStyle();

			public BigTextStyle BigText(string cs) { Style.BigText(cs); return this; }

			public BigTextStyle SetBigContentTitle(string title) { Style.SetBigContentTitle(title); return this; }
		}
	}
}
