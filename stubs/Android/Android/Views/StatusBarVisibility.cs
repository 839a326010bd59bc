// Stand-in for Android.Views.StatusBarVisibility: system UI visibility flags.
namespace Android.Views
{
	public enum StatusBarVisibility
	{
		Visible = 0,
	}
}
