// Stand-in for Android.Views.WindowFeatures: optional window features.
namespace Android.Views
{
	public enum WindowFeatures
	{
		NoTitle = 1,
	}
}
