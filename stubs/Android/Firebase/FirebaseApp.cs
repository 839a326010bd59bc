// Stand-in for Firebase.FirebaseApp: the app's Firebase instance (there is no Firebase project behind it).
using Android.Content;

namespace Firebase
{
	public sealed class FirebaseApp : Java.Lang.Object
	{
		static FirebaseApp instance;

		FirebaseApp() { }

		public static FirebaseApp InitializeApp(Context context) { return instance ?? (instance = new FirebaseApp()); }
	}
}
