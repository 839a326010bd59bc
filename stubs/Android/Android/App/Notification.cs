// Stand-in for Android.App.Notification: what the builder put together (title and texts are in Extras, as on Android).
using Android.Content;
using Android.OS;

namespace Android.App
{
	public class Notification : Java.Lang.Object
	{
		public const string ExtraTitle = "android.title";
		public const string ExtraText = "android.text";
		public const string ExtraTitleBig = "android.title.big";
		public const string ExtraBigText = "android.bigText";

		public Bundle Extras { get; private set; } = new Bundle();
		public int Icon { get; private set; }
		public string ChannelId { get; private set; }
		public string Category { get; private set; }
		public PendingIntent ContentIntent { get; private set; }
		public NotificationFlags Flags { get; private set; }
		public Android.Net.Uri Sound { get; private set; }
		public long[] Vibrate { get; private set; }
		public int Color { get; private set; }

		public class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification();
			Style style;

			public Builder(Context context) { }

			public Builder(Context context, string channelId) { n.ChannelId = channelId; }

			public Builder SetSmallIcon(int icon) { n.Icon = icon; return this; }
			public Builder SetContentTitle(string title) { n.Extras.PutString(ExtraTitle, title); return this; }
			public Builder SetContentText(string text) { n.Extras.PutString(ExtraText, text); return this; }
			public Builder SetStyle(Style style) { this.style = style; return this; }
			public Builder SetCategory(string category) { n.Category = category; return this; }
			public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
			public Builder SetOngoing(bool ongoing) { return SetFlag(NotificationFlags.OngoingEvent, ongoing); }
			public Builder SetAutoCancel(bool autoCancel) { return SetFlag(NotificationFlags.AutoCancel, autoCancel); }
			public Builder SetSound(Android.Net.Uri sound) { n.Sound = sound; return this; }
			public Builder SetVibrate(long[] pattern) { n.Vibrate = pattern; return this; }
			public Builder SetColor(int argb) { n.Color = argb; return this; }

			Builder SetFlag(NotificationFlags flag, bool on)
			{
				n.Flags = on ? n.Flags | flag : n.Flags & ~flag;
				return this;
			}

			/// <summary>
			/// Build returns the builder's one Notification every time, so later setter calls
			/// change notifications already built; Android's build returns a new Notification.
			/// </summary>
			public Notification Build()
			{
				if (style != null)
					style.Apply(n.Extras);
				return n;
			}
		}

		public abstract class Style : Java.Lang.Object
		{
			internal abstract void Apply(Bundle extras);
		}

		public class BigTextStyle : Style
		{
			string bigText, title;

			public BigTextStyle BigText(string cs) { bigText = cs; return this; }

			public BigTextStyle SetBigContentTitle(string title) { this.title = title; return this; }

			internal override void Apply(Bundle extras)
			{
				if (bigText != null)
					extras.PutString(ExtraBigText, bigText);
				if (title != null)
					extras.PutString(ExtraTitleBig, title);
			}
		}
	}
}
