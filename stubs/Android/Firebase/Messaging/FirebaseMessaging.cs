// Stand-in for Firebase.Messaging.FirebaseMessaging: the push token never arrives unless a test or the host gives one (GiveToken).
using Android.Gms.Tasks;

namespace Firebase.Messaging
{
	public sealed class FirebaseMessaging : Java.Lang.Object
	{
		string token;

		FirebaseMessaging() { }

		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

		/// <summary>Stand-in only: the token the push service issued.</summary>
		public void GiveToken(string token) { this.token = token; }

		public Task GetToken()
		{
			string t = token;
			return new Task(t != null, t);
		}

		public Task DeleteToken()
		{
			token = null;
			return new Task(true, null);
		}
	}
}
