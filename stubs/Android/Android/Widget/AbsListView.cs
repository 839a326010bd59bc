// Stand-in for Android.Widget.AbsListView: rows from an IListAdapter laid out in columns (one for a list) and scrolled by ScrollY, which a vertical drag moves; keeps the checked rows.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
	public abstract class AbsListView : AdapterView<IListAdapter>
	{
		readonly HashSet<int> checkedRows = new HashSet<int>();

		protected AbsListView(Context context) : base(context) { }

		public Color CacheColorHint { get; set; }

		public bool ScrollingCacheEnabled { get; set; }

		public ChoiceMode ChoiceMode { get; set; }

		public void SetItemChecked(int position, bool value)
		{
			if (ChoiceMode == ChoiceMode.None)
				return;
			if (value && ChoiceMode == ChoiceMode.Single)
				checkedRows.Clear();
			if (value)
				checkedRows.Add(position);
			else
				checkedRows.Remove(position);
		}

		public void ClearChoices() { checkedRows.Clear(); }

		internal virtual int Columns { get { return 1; } }

		internal virtual int RowGap { get { return 0; } }

		/// <summary>Selects a row and brings it to the top; like the layout it asks for, it first shows as many rows as the adapter now holds.</summary>
		public virtual void SetSelection(int position)
		{
			if (Adapter != null && Adapter.Count != ChildCount)
				Populate();
			SmoothScrollToPositionFromTop(position, 0);
			if (position >= 0 && position < ChildCount)
				Select(position, Adapter.GetItemId(position));
		}

		public void SmoothScrollToPosition(int position)
		{
			View c = GetChildAt(Math.Min(position, ChildCount - 1));
			if (c == null)
				return;
			if (c.Top < ScrollY)
				ScrollTo(0, c.Top);
			else if (c.Bottom > ScrollY + Height)
				ScrollTo(0, c.Bottom - Height);
		}

		public void SmoothScrollToPositionFromTop(int position, int offset)
		{
			View c = GetChildAt(Math.Min(position, ChildCount - 1));
			ScrollTo(0, c == null ? 0 : c.Top - offset);
		}

		public void SmoothScrollBy(int distance, int duration) { ScrollTo(0, ScrollY + distance); }

		public override void ScrollTo(int x, int y)
		{
			View last = GetChildAt(ChildCount - 1);
			int max = last == null ? 0 : Math.Max(0, last.Bottom + PaddingBottom - Height);
			base.ScrollTo(0, Math.Max(0, Math.Min(y, max)));
		}

		readonly VerticalDrag drag = new VerticalDrag();

		/// <summary>Takes over a touch that moves up or down by more than the touch slop, to scroll.</summary>
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			drag.Track(Context, ev);
			return drag.Scrolling;
		}

		/// <summary>A vertical drag scrolls the rows with the finger; a touch lifted without one is a tap on the row under it.</summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			if (!Enabled)
				return false;
			drag.Track(Context, e);
			if (!drag.Scrolling)
				return base.OnTouchEvent(e);
			ScrollTo(0, ScrollY + drag.Step(e));
			return true;
		}

		int ColumnWidth(int width) { return Math.Max(0, (width - PaddingLeft - PaddingRight) / Columns); }

		/// <summary>A list with no room yet (laid out empty) builds its rows once a layout gives it room, as the device's list fills only the room it has.</summary>
		internal override bool WaitsForRoom { get { return Width <= 0 || Height <= 0; } }

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// A list as tall as its rows measures them to know its height.
			if (RowsPending && MeasureSpec.GetMode(heightMeasureSpec) != MeasureSpecMode.Exactly)
				BuildRows();
			int width = MeasureSpec.GetSize(widthMeasureSpec), total = 0, rowHeight = 0;
			int childWidth = MeasureSpec.MakeMeasureSpec(ColumnWidth(width), MeasureSpecMode.Exactly);
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				c.Measure(childWidth, MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
				rowHeight = Math.Max(rowHeight, c.MeasuredHeight);
				if (i % Columns == Columns - 1 || i == ChildCount - 1)
				{
					total += rowHeight + (i == ChildCount - 1 ? 0 : RowGap);
					rowHeight = 0;
				}
			}
			SetMeasuredDimension(width, ResolveSize(total + PaddingTop + PaddingBottom, heightMeasureSpec));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (RowsPending && !WaitsForRoom)
			{
				BuildRows();
				Measure(MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly));
			}
			int colWidth = ColumnWidth(r - l), y = PaddingTop, rowHeight = 0;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				int x = PaddingLeft + (i % Columns) * colWidth;
				c.Layout(x, y, x + c.MeasuredWidth, y + c.MeasuredHeight);
				rowHeight = Math.Max(rowHeight, c.MeasuredHeight);
				if (i % Columns == Columns - 1)
				{
					y += rowHeight + RowGap;
					rowHeight = 0;
				}
			}
			ScrollTo(0, ScrollY);
		}
	}
}
