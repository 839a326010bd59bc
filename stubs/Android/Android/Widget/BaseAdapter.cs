// Stand-in for Android.Widget.BaseAdapter: the common adapter; NotifyDataSetChanged makes the views showing it rebuild their rows.
using System;
using Android.Views;

namespace Android.Widget
{
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		protected BaseAdapter() { }

		internal event Action DataSetChanged;

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem(int position);

		public abstract long GetItemId(int position);

		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public virtual int GetItemViewType(int position) { return 0; }

		public virtual int ViewTypeCount { get { return 1; } }

		public void NotifyDataSetChanged()
		{
			if (DataSetChanged != null)
				DataSetChanged();
		}
	}
}
