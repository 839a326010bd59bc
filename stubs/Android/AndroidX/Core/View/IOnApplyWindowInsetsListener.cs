// Stand-in for AndroidX.Core.View.IOnApplyWindowInsetsListener: told a view's window insets.
namespace AndroidX.Core.View
{
	public interface IOnApplyWindowInsetsListener : Android.Runtime.IJavaObject
	{
		WindowInsetsCompat OnApplyWindowInsets(Android.Views.View v, WindowInsetsCompat insets);
	}
}
