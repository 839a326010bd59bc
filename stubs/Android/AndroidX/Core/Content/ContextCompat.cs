// Stand-in for AndroidX.Core.Content.ContextCompat: permission checks; the stand-in's app holds every permission it asks for.
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
	public class ContextCompat : Java.Lang.Object
	{
		public static Permission CheckSelfPermission(Context context, string permission) { return Permission.Granted; }
	}
}
