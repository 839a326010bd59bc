// Stand-in for AndroidX.Core.View.ViewCompat: the window insets listener is called at once with the screen's insets (none).
namespace AndroidX.Core.View
{
	public class ViewCompat : Java.Lang.Object
	{
		public static void SetOnApplyWindowInsetsListener(Android.Views.View v, IOnApplyWindowInsetsListener listener)
		{
			if (listener != null)
				listener.OnApplyWindowInsets(v, WindowInsetsCompat.NoBars);
		}
	}
}
