// Stand-in for Firebase.Analytics.FirebaseAnalytics: accepts events and user data and sends nothing.
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Analytics
{
	/// <summary>
	/// Unlike Firebase, GetInstance ignores its context, and every method here discards its input,
	/// so nothing is logged or uploaded.
	/// </summary>
	public sealed class FirebaseAnalytics : Java.Lang.Object
	{
		static readonly FirebaseAnalytics instance = new FirebaseAnalytics();

		FirebaseAnalytics() { }

		public static FirebaseAnalytics GetInstance(Context context) { return instance; }

		public void LogEvent(string name, Bundle parameters) { }

		public void SetUserId(string id) { }

		public void SetUserProperty(string name, string value) { }

		public void SetCurrentScreen(Activity activity, string screenName, string screenClassOverride) { }
	}
}
