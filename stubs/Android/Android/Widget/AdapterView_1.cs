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

		/// <summary>A hidden (Gone) list builds no rows; it builds them when it is shown.</summary>
		public override ViewStates Visibility
		{
			get { return base.Visibility; }
			set
			{
				bool shown = base.Visibility == ViewStates.Gone && value != ViewStates.Gone;
				base.Visibility = value;
				if (shown)
					Populate();
			}
		}

		/// <summary>Set while the view waits for room to build its rows in.</summary>
		internal bool RowsPending;

		/// <summary>Whether the rows wait for a layout that gives the view room.</summary>
		internal virtual bool WaitsForRoom { get { return false; } }

		/// <summary>Builds the rows now, or, while the view waits for room, in a later layout.</summary>
		internal void Populate()
		{
			RowsPending = WaitsForRoom;
			if (RowsPending)
				RequestLayout();
			else
				BuildRows();
		}

		/// <summary>The rows shown before are handed back to the adapter to reuse (convertView), as a list recycles its rows.</summary>
		internal void BuildRows()
		{
			RowsPending = false;
			View[] old = new View[ChildCount];
			for (int i = 0; i < old.Length; i++)
				old[i] = GetChildAt(i);
			RemoveAllViews();
			if (adapter != null && Visibility != ViewStates.Gone)
				for (int i = 0; i < adapter.Count; i++)
					AddView(adapter.GetView(i, i < old.Length ? old[i] : null, this));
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
