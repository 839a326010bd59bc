// Stand-in for Firebase.FirebaseApp: the app's Firebase instance (there is no Firebase project behind it); made when the process starts, as Firebase's own start-up does, and then the push service gives the install its token.
using Android.Content;

namespace Firebase
{
	public sealed class FirebaseApp : Java.Lang.Object
	{
		static FirebaseApp instance;

		FirebaseApp() { }

		public static FirebaseApp InitializeApp(Context context)
		{
			if (instance != null)
				return instance;
			instance = new FirebaseApp();
			// Messaging starts on its own: an install without a token is issued one, off the main thread.
			new System.Threading.Thread(() => Messaging.FirebaseMessaging.Instance.GetToken()) { IsBackground = true }.Start();
			return instance;
		}
	}
}
