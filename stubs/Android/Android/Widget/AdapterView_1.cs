// Stand-in for Android.Widget.AdapterView<T>: an AdapterView with a typed adapter; builds one child per item and rebuilds them when the adapter's data changes.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		T adapter;

		protected AdapterView(Context context) : base(context) { }

		public virtual T Adapter
		{
			get { return adapter; }
			set
			{
				BaseAdapter old = adapter as BaseAdapter, now = value as BaseAdapter;
				if (old != null)
					old.DataSetChanged -= Populate;
				adapter = value;
				if (now != null)
					now.DataSetChanged += Populate;
				Populate();
			}
		}

		void Populate()
		{
			RemoveAllViews();
			if (adapter != null)
				for (int i = 0; i < adapter.Count; i++)
					AddView(adapter.GetView(i, null, this));
			if (SelectedItemPosition >= ChildCount)
				Select(-1, 0);
			OnDataChanged();
		}

		internal virtual void OnDataChanged() { }

		/// <summary>A tap on a row (that no child of the row took) is an item click.</summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			if (!Enabled)
				return false;
			if (e.ActionMasked == MotionEventActions.Up)
			{
				float x = e.GetX() + ScrollX, y = e.GetY() + ScrollY;
				for (int i = 0; i < ChildCount; i++)
				{
					View c = GetChildAt(i);
					if (x >= c.Left && x < c.Right && y >= c.Top && y < c.Bottom)
						PerformItemClick(c, i, adapter.GetItemId(i));
				}
			}
			return true;
		}
	}
}
