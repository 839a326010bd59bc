// Stand-in for Android.Widget.CalendarView: a month calendar.
using Android.Content;

namespace Android.Widget
{
	public class CalendarView : FrameLayout
	{
		public CalendarView(Context context) : base(context) { }
	}
}
