// Stand-in for Android.Widget.Spinner: an AbsSpinner whose drop-down list would open on a click (no list opens here; SetSelection picks an item).
using Android.Content;

namespace Android.Widget
{
	public class Spinner : AbsSpinner
	{
		public Spinner(Context context) : base(context) { Clickable = true; Focusable = true; }

		public Spinner(Context context, Android.Util.IAttributeSet attrs) : this(context) { }
	}
}
