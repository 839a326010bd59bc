// Stand-in for Android.Widget.ListView: a one-column AbsListView with a gap between rows.
using Android.Content;

namespace Android.Widget
{
	public class ListView : AbsListView
	{
		public ListView(Context context) : base(context) { }

		public ListView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

		public int DividerHeight { get; set; }

		public bool ItemsCanFocus { get; set; }

		internal override int RowGap { get { return DividerHeight; } }
	}
}
