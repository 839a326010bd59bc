// Stand-in for Android.App.StartCommandResult: what to do when the system kills a started service.
namespace Android.App
{
	public enum StartCommandResult
	{
		Sticky = 1,
		NotSticky = 2,
	}
}
