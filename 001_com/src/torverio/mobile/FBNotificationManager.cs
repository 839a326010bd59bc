/*
 * Handles Firebase push notifications for the app through the FireBaseNotificationManager base.
 * When a device token arrives it is stored in the session, the three notification channels are
 * created and, if the user is logged in, the token is sent to the server with the app version and
 * device name. OnNotificationStream chooses a channel and presentation for each incoming
 * notification by looking for substrings of its NotificationType; social messages are first
 * written to the local database and may be suppressed. RenronixBaseNotification adds four optional
 * fields read from the notification's JSON.
 */
using System;
using System.Linq;
using Java.Interop;
using com.zalvono.ui.android;
using com.zalvono.ui;
using com.zalvono.networks;
using Android.Graphics;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	public class FBNotificationManager : FireBaseNotificationManager
	{
		/// <summary>
		/// These ids must match the channels created in CreateNotificationChannels and the ones
		/// assigned in OnNotificationStream, since Android keeps channel settings per id.
		/// </summary>
		public const string VITA_CHANNEL_ID = "renronix.evo.vita";
		public const string ALERT_CHANNEL_ID = "renronix.evo.alert";
		public const string SOCIAL_CHANNEL_ID = "renronix.evo.social";

		public FBNotificationManager()
		{
			AndroidProjectID = "YOUR_FIREBASE_SENDER_ID";
		}

		/// <summary>
		/// Channels are created again on each token callback. The token is always kept in the
		/// session, but it is only sent to the server when a session is logged in.
		/// </summary>
		public override void OnRegister(enumNotificationServicePlatform NotificationServicePlatform, string DeviceToken)
		{
			Console.WriteLine("device token received");
			KMClient client = KMCore.GetClient();
			client.KMSession.TokenDevice = DeviceToken;
			string appVersion = ZALVONOApplication.GetInstance().ApplicationVersion.VersionName;
			string deviceName = ZALVONOApplication.GetInstance().DeviceInfo.UserAssignedName;
			bool sandbox = false;
			CreateNotificationChannels();
			if (client.KMSession.IsLogged)
			{
				httpRegisterDeviceToken http = new httpRegisterDeviceToken();
				http.AppVersion = appVersion;
				http.DeviceName = deviceName;
				http.sandbox = sandbox;
				http.Start();
			}
		}

		/// <summary>
		/// Clears the stored token and tells the session that remote notification registration is
		/// gone.
		/// </summary>
		public override void OnRegisterFailed(Exception ex)
		{
			KMClient client = KMClient.Instance;
			client.KMSession.TokenDevice = "";
			client.KMSession.UnRegisteredForRemoteNotifications();
		}

		public override void OnNotificationStream(string dataStream, NotificationStreamArgs args)
		{
			KMClient client = KMCore.GetClient();

			// Every incoming notification triggers a client refresh, whatever its type.
			client.FastRefresh();

			// DOG_SOUND is tested before SOCIAL, so a type containing both goes to the alert
			// channel; Contains compares case-sensitively.
			if (args.Notification.NotificationType.Contains("DOG_SOUND"))
			{
				args.Notification.ChannelID = ALERT_CHANNEL_ID;
				args.Notification.Title = ZALVONOApplication.GetInstance().GetApplicationTitle();
				args.Notification.PlaySound = true;
				// The sound is referenced as the package name, a slash and the raw resource id,
				// the same form used for the alert channel's sound.
				args.Notification.PlaySoundResourceName = ZALVONOApplication.GetInstance().GetPackageName() + "/" + Resource.Raw.sound_message2;
				args.Notification.CustomVibrate = true;
				args.Notification.CustomVibratePatternTiming = new long[] { 0, 400, 800, 400, 800, 400, 800, 400, 800, 400 };
			}
			else if (args.Notification.NotificationType.Contains("SOCIAL"))
			{
				args.Notification.ChannelID = SOCIAL_CHANNEL_ID;
				if (!String.IsNullOrEmpty(args.DataSTD))
				{
					// The payload must provide conversation_id as an integer, message_id as a
					// string and datetime_utc as a date.
					JObject extras = JObject.Parse(args.DataSTD);

					var idChat = (int)extras["conversation_id"];
					var idMsg = (string)extras["message_id"];
					var date = (DateTime)extras["datetime_utc"];
					if (KMCore.IsClientAvailable())
					{
						var client1 = KMCore.GetClient();
						// Stores the pushed message text in the local conversation before asking
						// the social module to dispatch it.
						client1.KMLocalDB.UpdateConversationWithPush(idChat, idMsg, args.Notification.Message, date);
						var resp = client1.KMSocial.DispatchNewMessage(idChat);
						// When dispatch reports true, the notification object is cleared and the
						// method returns before the icon and colour steps below.
						if (resp)
						{
							args.Notification = null;
							return;
						}
					}
				}
			}
			else
			{
				// Any type that is neither DOG_SOUND nor SOCIAL goes to the vita channel and gets
				// the app title when it has no title of its own.
				args.Notification.ChannelID = VITA_CHANNEL_ID;
				if (string.IsNullOrWhiteSpace(args.Notification.Title))
				{
					args.Notification.Title = ZALVONOApplication.GetInstance().GetApplicationTitle();
				}
			}
			// Applied to every notification that gets this far, which is all of them except the
			// dispatched social case.
			args.Notification.Icon = Resource.Drawable.stat_renronix;
			args.Notification.IconColor = (int)Color.ParseColor("#88AF28");
		}

		/// <summary>
		/// Notifications without a type are ignored; any other tapped notification only refreshes
		/// the client.
		/// </summary>
		public override void OnNotificationSelected(BaseNotification notification)
		{
			if(string.IsNullOrEmpty(notification.NotificationType))
			{
				return;
			}
			KMClient client = KMCore.GetClient();

			client.FastRefresh();
		}

	
		/// <summary>
		/// The alert channel alone has maximum importance, a custom vibration pattern and a sound;
		/// vita and social use default importance.
		/// </summary>
		void CreateNotificationChannels()
		{
			BaseNotificationChannel vitaChannel = new BaseNotificationChannel();
			vitaChannel.ChannelID = VITA_CHANNEL_ID;
			vitaChannel.ChannelName = "Vita";
			vitaChannel.ChannelDescription = "Vita message notification";
			vitaChannel.ChannelImportance = BaseNotificationChannelImportance.BNCIDefault;
			vitaChannel.Light = true;
			vitaChannel.Vibrate = true;
			ZALVONOApplication.GetInstance().Services.CreateNotificationChannel(vitaChannel);
			
			
			BaseNotificationChannel alertChannel = new BaseNotificationChannel();
			alertChannel.ChannelID = ALERT_CHANNEL_ID;
			alertChannel.ChannelName = "Alert";
			alertChannel.ChannelDescription = "Alert message notification";
			alertChannel.ChannelImportance = BaseNotificationChannelImportance.BNCIMax;
			alertChannel.Light = true;
			alertChannel.Vibrate = true;
			alertChannel.VibratePattern = new long[] { 0, 400, 800, 400, 800, 400, 800, 400, 800, 400};
			alertChannel.SoundResourceName = ZALVONOApplication.GetInstance().GetPackageName() + "/" + Resource.Raw.sound_message2;
			ZALVONOApplication.GetInstance().Services.CreateNotificationChannel(alertChannel);

			BaseNotificationChannel socialChannel = new BaseNotificationChannel();
			socialChannel.ChannelID = SOCIAL_CHANNEL_ID;
			socialChannel.ChannelName = "Social";
			socialChannel.ChannelDescription = "Social message notification";
			socialChannel.ChannelImportance = BaseNotificationChannelImportance.BNCIDefault;
			socialChannel.Light = true;
			socialChannel.Vibrate = true;
			ZALVONOApplication.GetInstance().Services.CreateNotificationChannel(socialChannel);
		}
	}

	public class RenronixBaseNotification : BaseNotification
	{
		public string PostID { get; set; }

		public string RenronixSerial { get; set; }

		public string ServiceAction { get; set; }

		public string URLToOpen { get; set; }

		public RenronixBaseNotification() :base()
		{ }

		/// <summary>
		/// The base constructor receives the same JSON, which is then parsed again here for the
		/// four extra keys.
		/// </summary>
		public RenronixBaseNotification(string jsonInfo) : base(jsonInfo)
		{
			FromJson(jsonInfo);
		}

		/// <summary>
		/// Each key is optional: an absent key leaves its property null, and a key present with a
		/// JSON null also yields null through the string cast.
		/// </summary>
		private void FromJson(string body)
		{
			JObject jsonResult = JObject.Parse(body);
			if (jsonResult["post_id"] != null)
			{
				this.PostID = (string)jsonResult["post_id"];
			}
			if (jsonResult["renronix_serial"] != null)
			{
				this.RenronixSerial = (string)jsonResult["renronix_serial"];
			}
			if (jsonResult["service_action"] != null)
			{
				this.ServiceAction = (string)jsonResult["service_action"];
			}
			if (jsonResult["url_to_open"] != null)
			{
				this.URLToOpen = (string)jsonResult["url_to_open"];
			}
		}
	}
}
