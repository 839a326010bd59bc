// Stand-in for Firebase.Messaging.FirebaseMessagingService: the service that receives push messages and new tokens.
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Messaging
{
	public class FirebaseMessagingService : Service
	{
		public override IBinder OnBind(Intent intent) { return null; }

		public virtual void OnMessageReceived(RemoteMessage message) { }

		public virtual void OnNewToken(string token) { }
	}
}
