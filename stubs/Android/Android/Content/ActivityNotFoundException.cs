// Stand-in for Android.Content.ActivityNotFoundException: no activity handles an intent.
namespace Android.Content
{
	public class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException() { }

		public ActivityNotFoundException(string message) : base(message) { }
	}
}
