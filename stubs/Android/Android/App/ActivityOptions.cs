// Stand-in for Android.App.ActivityOptions: how to start an activity (no animations here).
namespace Android.App
{
	public class ActivityOptions : Java.Lang.Object
	{
		ActivityOptions() { }

		public Android.OS.Bundle ToBundle() { return new Android.OS.Bundle(); }
	}
}
