// Stand-in for Android.Widget.ArrayAdapter<T>: a list of items shown one per row as their text.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class ArrayAdapter<T> : BaseAdapter<T>
	{
		readonly List<T> items = new List<T>();
		readonly Context context;

		/// <summary>
		/// The resource id is ignored and each row is a plain TextView, unlike Android, which
		/// inflates the layout that id names.
		/// </summary>
		public ArrayAdapter(Context context, int textViewResourceId) { this.context = context; }

		public void Add(T @object)
		{
			items.Add(@object);
			NotifyDataSetChanged();
		}

		public override int Count { get { return items.Count; } }

		public override T this[int position] { get { return items[position]; } }

		public override long GetItemId(int position) { return position; }

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			TextView tv = convertView as TextView ?? new TextView(context);
			tv.Text = items[position] == null ? "" : items[position].ToString();
			return tv;
		}
	}
}
