// Stand-in for Firebase.Messaging.FirebaseMessaging: the push service issues this install a token (kept in the app's data folder, as the SDK keeps it) and tells the app's messaging service of each new one.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Gms.Tasks;
using Android.OS;

namespace Firebase.Messaging
{
	public sealed class FirebaseMessaging : Java.Lang.Object
	{
		readonly object gate = new object();

		FirebaseMessaging() { }

		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

		static string TokenFile { get { return Path.Combine(HostBridge.DataDirectory, "push-token"); } }

		/// <summary>This install's token; the first call after an install (or after DeleteToken) has a new one issued, and the app's messaging service gets OnNewToken.</summary>
		public Task GetToken()
		{
			string token;
			lock (gate)
			{
				token = File.Exists(TokenFile) ? File.ReadAllText(TokenFile) : null;
				if (token == null)
				{
					token = Guid.NewGuid().ToString("N");
					Directory.CreateDirectory(HostBridge.DataDirectory);
					File.WriteAllText(TokenFile, token);
					new Handler(Looper.MainLooper).Post(() => MessagingService()?.OnNewToken(token));
				}
			}
			return new Task(true, token);
		}

		public Task DeleteToken()
		{
			lock (gate)
				File.Delete(TokenFile);
			return new Task(true, null);
		}

		/// <summary>The app's service for push events (declared with the messaging intent filter), as the system starts it.</summary>
		static FirebaseMessagingService MessagingService()
		{
			Type type = Application.Context.GetType().Assembly.GetTypes().FirstOrDefault(t => typeof(FirebaseMessagingService).IsAssignableFrom(t) && t.GetCustomAttributes(typeof(IntentFilterAttribute), false).Cast<IntentFilterAttribute>().Any(f => f.Actions.Contains("com.google.firebase.MESSAGING_EVENT")));
			if (type == null)
				return null;
			var service = (FirebaseMessagingService)Activator.CreateInstance(type);
			service.OnCreate();
			return service;
		}
	}
}
