// Stand-in for Android.Widget.AdapterView: a view whose children come from an adapter; raises the item events.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView(Context context) : base(context) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		public event EventHandler<NothingSelectedEventArgs> NothingSelected;

		public int SelectedItemPosition { get; private set; } = -1;

		/// <summary>Every row is a child here, so the last visible one is the last row.</summary>
		public int LastVisiblePosition { get { return ChildCount - 1; } }

		/// <summary>
		/// Raises ItemClick only, unlike Android, which also plays the click sound when a listener
		/// is set and sends a clicked accessibility event for the view.
		/// </summary>
		public bool PerformItemClick(View view, int position, long id)
		{
			if (ItemClick == null)
				return false;
			ItemClick(this, new ItemClickEventArgs(this, view, position, id));
			return true;
		}

		internal bool PerformItemLongClick(View view, int position, long id)
		{
			if (ItemLongClick == null)
				return false;
			ItemLongClickEventArgs args = new ItemLongClickEventArgs(true, this, view, position, id);
			ItemLongClick(this, args);
			return args.Handled;
		}

		/// <summary>Moves the selection and raises ItemSelected (or NothingSelected for -1).</summary>
		internal void Select(int position, long id)
		{
			if (position == SelectedItemPosition)
				return;
			SelectedItemPosition = position;
			if (position < 0)
			{
				if (NothingSelected != null)
					NothingSelected(this, new NothingSelectedEventArgs(this));
			}
			else if (ItemSelected != null)
				ItemSelected(this, new ItemSelectedEventArgs(this, GetChildAt(position), position, id));
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }

			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class ItemLongClickEventArgs : EventArgs
		{
			public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }

			public bool Handled { get; set; }
			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }

			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class NothingSelectedEventArgs : EventArgs
		{
			public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }

			public AdapterView Parent { get; private set; }
		}
	}
}
