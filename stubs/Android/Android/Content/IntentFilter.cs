// Stand-in for Android.Content.IntentFilter: the action a receiver listens for.
namespace Android.Content
{
	public class IntentFilter : Java.Lang.Object
	{
		public IntentFilter(string action) { Action = action; }

		public string Action { get; private set; }
	}
}
