// Stand-in for AndroidX.Core.App.ActivityCompat: asks for permissions through the activity.
namespace AndroidX.Core.App
{
	public class ActivityCompat : Java.Lang.Object
	{
		public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) { activity.RequestPermissions(permissions, requestCode); }
	}
}
