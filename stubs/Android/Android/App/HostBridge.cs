// Stand-in only (no such type on Android): the hooks through which the platform stand-in hands work to the host program.
using System;
using Android.Content;

namespace Android.App
{
	public static class HostBridge
	{
		/// <summary>Set by the host: starts the activity an intent names (requestCode is -1 for StartActivity).</summary>
		public static Action<Context, Intent, int> StartActivity;

		/// <summary>Set by the host: closes an activity that called Finish.</summary>
		public static Action<Activity> FinishActivity;

		/// <summary>The app's data folder (SharedPreferences, FilesDir, caches); APP_DATA_DIR env var, else a folder under the temp folder.</summary>
		public static string DataDirectory = Environment.GetEnvironmentVariable("APP_DATA_DIR")
			?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-data");

		public static string PackageName = "com.torverio.mobile";
	}
}
