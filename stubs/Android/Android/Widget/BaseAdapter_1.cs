// Stand-in for Android.Widget.BaseAdapter<T>: a BaseAdapter whose items are reached by index.
namespace Android.Widget
{
	public abstract class BaseAdapter<T> : BaseAdapter
	{
		protected BaseAdapter() { }

		public abstract T this[int position] { get; }

		public override Java.Lang.Object GetItem(int position)
		{
			object item = this[position];
			return item as Java.Lang.Object ?? (item == null ? null : new Java.Lang.String(item.ToString()));
		}
	}
}
