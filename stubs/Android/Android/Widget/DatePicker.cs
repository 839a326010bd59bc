// Stand-in for Android.Widget.DatePicker: a date chooser (only passed to date-set listeners here).
using Android.Content;

namespace Android.Widget
{
	public class DatePicker : FrameLayout
	{
		public DatePicker(Context context) : base(context) { }
	}
}
