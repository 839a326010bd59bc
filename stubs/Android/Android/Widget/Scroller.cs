// Stand-in for Android.Widget.Scroller: the scrolling of a text editor (nothing animates here).
using Android.Content;

namespace Android.Widget
{
	public class Scroller : Java.Lang.Object
	{
		public Scroller(Context context) { }
	}
}
