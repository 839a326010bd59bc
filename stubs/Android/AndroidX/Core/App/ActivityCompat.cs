// Stand-in for AndroidX.Core.App.ActivityCompat: asks for permissions; every one is granted, and the activity is told so on the main looper.
using Android.Content.PM;
using Android.OS;

namespace AndroidX.Core.App
{
	public class ActivityCompat : Java.Lang.Object
	{
		public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode)
		{
			Permission[] results = new Permission[permissions.Length];
			for (int i = 0; i < results.Length; i++)
				results[i] = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(activity, permissions[i]);
			new Handler(Looper.MainLooper).Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
		}
	}
}
