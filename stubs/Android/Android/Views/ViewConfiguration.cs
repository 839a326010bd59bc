// Stand-in for Android.Views.ViewConfiguration: the touch thresholds of a plain phone screen.
using Android.Content;

namespace Android.Views
{
	public class ViewConfiguration : Java.Lang.Object
	{
		static readonly ViewConfiguration instance = new ViewConfiguration();

		public static ViewConfiguration Get(Context context) { return instance; }

		public int ScaledTouchSlop { get { return 16; } }

		public int ScaledMinimumFlingVelocity { get { return 100; } }

		public int ScaledMaximumFlingVelocity { get { return 16000; } }
	}
}
