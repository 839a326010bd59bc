// Stand-in for AndroidX.RecyclerView.Widget.LinearLayoutManager: lays a RecyclerView's items out in a row or a column.
using Android.Content;

namespace AndroidX.RecyclerView.Widget
{
	public class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager(Context context) : this(context, Vertical, false) { }

		public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Orientation = orientation; }

		public int Orientation { get; set; }
	}
}
