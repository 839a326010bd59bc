// Stand-in for Android.App.NotificationManager: keeps the channels and the posted notifications.
using System.Collections.Generic;

namespace Android.App
{
	public class NotificationManager : Java.Lang.Object
	{
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();
		readonly Dictionary<int, Notification> posted = new Dictionary<int, Notification>();
		int lastId;

		internal NotificationManager() { }

		/// <summary>Stand-in only: the notifications on show, by id.</summary>
		public IReadOnlyDictionary<int, Notification> Posted { get { lock (posted) return new Dictionary<int, Notification>(posted); } }

		/// <summary>A channel id keeps the settings it was first created with.</summary>
		public void CreateNotificationChannel(NotificationChannel channel)
		{
			lock (channels)
				channels.TryAdd(channel.Id, channel);
		}

		public NotificationChannel GetNotificationChannel(string channelId)
		{
			lock (channels)
				return channels.TryGetValue(channelId, out NotificationChannel c) ? c : null;
		}

		public bool AreNotificationsEnabled() { return true; }

		/// <summary>Shows the notification under id, replacing one with the same id; one whose channel was never created is not shown.</summary>
		public void Notify(int id, Notification notification)
		{
			if (notification.ChannelId == null || GetNotificationChannel(notification.ChannelId) == null)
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
	}
}
