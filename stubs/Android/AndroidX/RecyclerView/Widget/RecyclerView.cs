// Stand-in for AndroidX.RecyclerView.Widget.RecyclerView: one child per adapter item (made by OnCreateViewHolder, filled by OnBindViewHolder), laid out in a row or column by its LinearLayoutManager.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
	public class RecyclerView : ViewGroup
	{
		readonly List<ViewHolder> holders = new List<ViewHolder>();
		Adapter adapter;
		LayoutManager layout;

		public RecyclerView(Context context) : base(context) { }

		public RecyclerView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public void SetAdapter(Adapter adapter)
		{
			if (this.adapter != null)
				this.adapter.DataSetChanged -= Populate;
			this.adapter = adapter;
			if (adapter != null)
				adapter.DataSetChanged += Populate;
			Populate();
		}

		public void SetLayoutManager(LayoutManager layout) { this.layout = layout; RequestLayout(); }

		/// <summary>
		/// With no linear layout manager the items form a column here. AndroidX lays out nothing
		/// without one.
		/// </summary>
		bool Horizontal { get { LinearLayoutManager l = layout as LinearLayoutManager; return l != null && l.Orientation == LinearLayoutManager.Horizontal; } }

		void Populate()
		{
			foreach (ViewHolder h in holders)
				h.AdapterPosition = -1;
			holders.Clear();
			RemoveAllViews();
			if (adapter == null)
				return;
			// Every item gets its own new holder and view here, whether on screen or not. AndroidX
			// binds only visible items and reuses holders.
			for (int i = 0; i < adapter.ItemCount; i++)
			{
				ViewHolder h = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
				h.AdapterPosition = i;
				adapter.OnBindViewHolder(h, i);
				holders.Add(h);
				AddView(h.ItemView);
			}
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			bool horizontal = Horizontal;
			int along = 0, across = 0;
			int free = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				LayoutParams lp = c.LayoutParameters ?? GenerateDefaultLayoutParams();
				c.Measure(horizontal ? GetChildMeasureSpec(free, 0, lp.Width) : GetChildMeasureSpec(widthMeasureSpec, PaddingLeft + PaddingRight, lp.Width),
					horizontal ? GetChildMeasureSpec(heightMeasureSpec, PaddingTop + PaddingBottom, lp.Height) : GetChildMeasureSpec(free, 0, lp.Height));
				along += horizontal ? c.MeasuredWidth : c.MeasuredHeight;
				across = Math.Max(across, horizontal ? c.MeasuredHeight : c.MeasuredWidth);
			}
			// The list is as long as all its items, within the spec, and nothing scrolls, unlike
			// AndroidX.
			SetMeasuredDimension(ResolveSize((horizontal ? along : across) + PaddingLeft + PaddingRight, widthMeasureSpec),
				ResolveSize((horizontal ? across : along) + PaddingTop + PaddingBottom, heightMeasureSpec));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int pos = Horizontal ? PaddingLeft : PaddingTop;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				if (Horizontal)
				{
					c.Layout(pos, PaddingTop, pos + c.MeasuredWidth, PaddingTop + c.MeasuredHeight);
					pos += c.MeasuredWidth;
				}
				else
				{
					c.Layout(PaddingLeft, pos, PaddingLeft + c.MeasuredWidth, pos + c.MeasuredHeight);
					pos += c.MeasuredHeight;
				}
			}
		}

		public abstract class Adapter : Java.Lang.Object
		{
			protected Adapter() { }

			internal event Action DataSetChanged;

			public abstract int ItemCount { get; }

			public virtual int GetItemViewType(int position) { return 0; }

			public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder(ViewHolder holder, int position);

			public void NotifyDataSetChanged()
			{
				if (DataSetChanged != null)
					DataSetChanged();
			}
		}

		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder(View itemView) { ItemView = itemView; AdapterPosition = -1; }

			public View ItemView { get; private set; }

			public int AdapterPosition { get; internal set; }
		}

		public abstract class LayoutManager : Java.Lang.Object
		{
		}
	}
}
