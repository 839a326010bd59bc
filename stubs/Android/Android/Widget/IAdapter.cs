// Stand-in for Android.Widget.IAdapter: gives an adapter view its items and their views.
using Android.Views;

namespace Android.Widget
{
	public interface IAdapter : Android.Runtime.IJavaObject
	{
		int Count { get; }

		Java.Lang.Object GetItem(int position);

		long GetItemId(int position);

		int GetItemViewType(int position);

		View GetView(int position, View convertView, ViewGroup parent);

		int ViewTypeCount { get; }
	}
}
