// Stand-in for Android.Provider.Settings: system settings screens and the secure settings.
using Android.Content;

namespace Android.Provider
{
	public static class Settings
	{
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
		public const string ActionIgnoreBatteryOptimizationSettings = "android.settings.IGNORE_BATTERY_OPTIMIZATION_SETTINGS";
		public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

		public static class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>Only android_id is known: a 64-bit hex id made once and kept in the data folder.</summary>
			public static string GetString(ContentResolver resolver, string name)
			{
				if (name != AndroidId)
					return null;
				string file = System.IO.Path.Combine(Android.App.HostBridge.DataDirectory, "android_id");
				lock (typeof(Secure))
				{
					if (!System.IO.File.Exists(file))
					{
						System.IO.Directory.CreateDirectory(Android.App.HostBridge.DataDirectory);
						System.IO.File.WriteAllText(file, System.Random.Shared.NextInt64().ToString("x16"));
					}
					return System.IO.File.ReadAllText(file);
				}
			}
		}
	}
}
