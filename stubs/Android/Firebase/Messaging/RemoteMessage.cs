// Stand-in for Firebase.Messaging.RemoteMessage: a push message's data and notification.
using System.Collections.Generic;

namespace Firebase.Messaging
{
	/// <summary>
	/// Unlike Firebase's, this stub is built directly from a data map and a body, and its
	/// Notification carries only a body.
	/// </summary>
	public sealed class RemoteMessage : Java.Lang.Object
	{
		readonly Notification notification;

		public RemoteMessage(IDictionary<string, string> data, Notification notification)
		{
			Data = data;
			this.notification = notification;
		}

		public IDictionary<string, string> Data { get; private set; }

		public Notification GetNotification() { return notification; }

		public sealed class Notification : Java.Lang.Object
		{
			public Notification(string body) { Body = body; }

			public string Body { get; private set; }
		}
	}
}
