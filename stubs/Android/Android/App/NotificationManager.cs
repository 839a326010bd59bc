// Stand-in for Android.App.NotificationManager: keeps the channels (with the install, as JSON in <data folder>/notification_channels.json) and the posted notifications; as on Android 13 and later, notifications are on only while the install holds POST_NOTIFICATIONS.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Media;

namespace Android.App
{
	public class NotificationManager : Java.Lang.Object
	{
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();
		readonly Dictionary<int, Notification> posted = new Dictionary<int, Notification>();
		int lastId;

		static string ChannelsFile { get { return Path.Combine(HostBridge.DataDirectory, "notification_channels.json"); } }

		/// <summary>The channels the install created before, as the system keeps them across restarts.</summary>
		internal NotificationManager()
		{
			if (File.Exists(ChannelsFile))
				foreach (Saved s in JsonSerializer.Deserialize<List<Saved>>(File.ReadAllText(ChannelsFile)))
					channels[s.Id] = s.Channel();
		}

		/// <summary>Stand-in only: the notifications on show, by id.</summary>
		public IReadOnlyDictionary<int, Notification> Posted { get { lock (posted) return new Dictionary<int, Notification>(posted); } }

		/// <summary>A channel id keeps the settings it was first created with.</summary>
		public void CreateNotificationChannel(NotificationChannel channel)
		{
			lock (channels)
			{
				if (!channels.TryAdd(channel.Id, channel))
					return;
				Directory.CreateDirectory(HostBridge.DataDirectory);
				File.WriteAllText(ChannelsFile, JsonSerializer.Serialize(channels.Values.Select(c => new Saved(c.Id, c.Name, c.Importance, c.Description, c.ShouldShowLights(), c.ShouldVibrate(), c.CanShowBadge(), c.VibrationPattern, c.Sound?.ToString(), c.AudioAttributes?.ContentType, c.AudioAttributes?.Usage)).ToList()));
			}
		}

		public NotificationChannel GetNotificationChannel(string channelId)
		{
			lock (channels)
				return channels.TryGetValue(channelId, out NotificationChannel c) ? c : null;
		}

		public bool AreNotificationsEnabled() { return Application.Context.PackageManager.CheckPermission(Android.Manifest.Permission.PostNotifications, HostBridge.PackageName) == Android.Content.PM.Permission.Granted; }

		/// <summary>Shows the notification under id, replacing one with the same id; one whose channel was never created, or posted while notifications are off, is not shown.</summary>
		public void Notify(int id, Notification notification)
		{
			if (!AreNotificationsEnabled() || notification.ChannelId == null || GetNotificationChannel(notification.ChannelId) == null)
				return;
			lock (posted)
			{
				posted[id] = notification;
				lastId = id;
			}
		}

		/// <summary>Stand-in only (the notification shade): the user taps the notification last posted, if it still shows; its content intent is sent, and an auto-cancel one goes away.</summary>
		public Notification TapLast()
		{
			Notification n;
			lock (posted)
			{
				if (!posted.TryGetValue(lastId, out n))
					return null;
				if ((n.Flags & NotificationFlags.AutoCancel) != 0)
					posted.Remove(lastId);
			}
			n.ContentIntent?.Send();
			return n;
		}

		/// <summary>A channel's settings as the file keeps them.</summary>
		sealed record Saved(string Id, string Name, NotificationImportance Importance, string Description, bool Lights, bool Vibration, bool ShowBadge, long[] VibrationPattern, string Sound, AudioContentType? ContentType, AudioUsageKind? Usage)
		{
			public NotificationChannel Channel()
			{
				var channel = new NotificationChannel(Id, Name, Importance) { Description = Description };
				channel.SetVibrationPattern(VibrationPattern);
				channel.EnableVibration(Vibration);
				channel.EnableLights(Lights);
				channel.SetShowBadge(ShowBadge);
				if (Sound != null)
					channel.SetSound(Android.Net.Uri.Parse(Sound), ContentType == null ? null : new AudioAttributes.Builder().SetContentType(ContentType.Value).SetUsage(Usage.Value).Build());
				return channel;
			}
		}
	}
}
