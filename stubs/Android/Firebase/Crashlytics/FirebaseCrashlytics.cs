// Stand-in for Firebase.Crashlytics.FirebaseCrashlytics: accepts its settings and reports nothing.
namespace Firebase.Crashlytics
{
	public sealed class FirebaseCrashlytics : Java.Lang.Object
	{
		FirebaseCrashlytics() { }

		public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics();

		public void SetCrashlyticsCollectionEnabled(Java.Lang.Boolean enabled) { }

		public void SendUnsentReports() { }

		public void SetUserId(string identifier) { }
	}
}
