// Stand-in for AndroidX.Core.Content.ContextCompat: permission checks, answered by the phone's package manager.
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
	public class ContextCompat : Java.Lang.Object
	{
		public static Permission CheckSelfPermission(Context context, string permission) { return context.PackageManager.CheckPermission(permission, context.PackageName); }
	}
}
