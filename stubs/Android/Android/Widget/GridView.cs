// Stand-in for Android.Widget.GridView: an AbsListView with NumColumns columns.
using Android.Content;

namespace Android.Widget
{
	public class GridView : AbsListView
	{
		public GridView(Context context) : base(context) { }

		/// <summary>
		/// This stub ignores attrs, while Android reads attributes such as numColumns from it.
		/// </summary>
		public GridView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

		public int NumColumns { get; set; } = 1;

		internal override int Columns { get { return System.Math.Max(1, NumColumns); } }
	}
}
