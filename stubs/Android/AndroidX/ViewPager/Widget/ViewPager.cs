// Stand-in for AndroidX.ViewPager.Widget.ViewPager: pages side by side, one page wide each, scrolled to the current one; a horizontal drag moves one page.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
	/// <summary>
	/// Unlike AndroidX's ViewPager, this stub never animates. SetCurrentItem ignores smoothScroll
	/// and jumps straight there with ScrollTo. Pages do not follow the finger during a drag, which
	/// counts only on release and only when it is longer than a third of the width. PageScrolled
	/// fires once per page change, with zero offset, rather than while scrolling.
	/// SetPageTransformer ignores reverseDrawingOrder. A data-set change destroys only the pages
	/// reported as PositionNone and never moves pages whose position changed.
	/// </summary>
	public class ViewPager : ViewGroup
	{
		readonly Dictionary<int, Java.Lang.Object> items = new Dictionary<int, Java.Lang.Object>();
		PagerAdapter adapter;
		IPageTransformer transformer;
		int current, offscreenPageLimit = 1;
		float downX;
		bool dragging;

		public ViewPager(Context context) : base(context) { }

		public ViewPager(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public PagerAdapter Adapter
		{
			get { return adapter; }
			set
			{
				if (adapter != null)
				{
					adapter.DataSetChanged -= DataSetChanged;
					foreach (KeyValuePair<int, Java.Lang.Object> kv in new List<KeyValuePair<int, Java.Lang.Object>>(items))
						adapter.DestroyItem(this, kv.Key, kv.Value);
					items.Clear();
				}
				adapter = value;
				current = 0;
				if (adapter != null)
					adapter.DataSetChanged += DataSetChanged;
				Populate();
			}
		}

		public int CurrentItem
		{
			get { return current; }
			set { SetCurrentItem(value, false); }
		}

		public int OffscreenPageLimit
		{
			get { return offscreenPageLimit; }
			set { offscreenPageLimit = Math.Max(1, value); Populate(); }
		}

		public event EventHandler<PageSelectedEventArgs> PageSelected;

		public event EventHandler<PageScrolledEventArgs> PageScrolled;

		public void SetPageTransformer(bool reverseDrawingOrder, IPageTransformer transformer)
		{
			this.transformer = transformer;
			Transform();
		}

		public void SetCurrentItem(int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count == 0)
				return;
			item = Math.Max(0, Math.Min(adapter.Count - 1, item));
			if (item == current)
				return;
			current = item;
			Populate();
			ScrollTo(current * Width, 0);
			if (PageScrolled != null)
				PageScrolled(this, new PageScrolledEventArgs(current, 0, 0));
			if (PageSelected != null)
				PageSelected(this, new PageSelectedEventArgs(current));
		}

		void DataSetChanged()
		{
			foreach (KeyValuePair<int, Java.Lang.Object> kv in new List<KeyValuePair<int, Java.Lang.Object>>(items))
				if (adapter.GetItemPosition(kv.Value) == PagerAdapter.PositionNone)
				{
					items.Remove(kv.Key);
					adapter.DestroyItem(this, kv.Key, kv.Value);
				}
			current = Math.Max(0, Math.Min(current, adapter.Count - 1));
			Populate();
		}

		/// <summary>Keeps the pages within OffscreenPageLimit of the current one, and only those.</summary>
		void Populate()
		{
			if (adapter == null)
				return;
			foreach (KeyValuePair<int, Java.Lang.Object> kv in new List<KeyValuePair<int, Java.Lang.Object>>(items))
				if (Math.Abs(kv.Key - current) > offscreenPageLimit || kv.Key >= adapter.Count)
				{
					items.Remove(kv.Key);
					adapter.DestroyItem(this, kv.Key, kv.Value);
				}
			for (int i = Math.Max(0, current - offscreenPageLimit); i <= Math.Min(adapter.Count - 1, current + offscreenPageLimit); i++)
				if (!items.ContainsKey(i))
					items[i] = adapter.InstantiateItem(this, i);
			RequestLayout();
		}

		int PositionOf(View child)
		{
			foreach (KeyValuePair<int, Java.Lang.Object> kv in items)
				if (adapter.IsViewFromObject(child, kv.Value))
					return kv.Key;
			return -1;
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			int w = MeasureSpec.MakeMeasureSpec(MeasuredWidth - PaddingLeft - PaddingRight, MeasureSpecMode.Exactly);
			int h = MeasureSpec.MakeMeasureSpec(MeasuredHeight - PaddingTop - PaddingBottom, MeasureSpecMode.Exactly);
			for (int i = 0; i < ChildCount; i++)
				GetChildAt(i).Measure(w, h);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int width = r - l;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				int x = Math.Max(0, PositionOf(c)) * width + PaddingLeft;
				c.Layout(x, PaddingTop, x + width - PaddingLeft - PaddingRight, b - t - PaddingBottom);
			}
			ScrollTo(current * width, 0);
			Transform();
		}

		void Transform()
		{
			if (transformer == null || Width == 0)
				return;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				transformer.TransformPage(c, (float)(c.Left - PaddingLeft - ScrollX) / Width);
			}
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			if (ev.ActionMasked == MotionEventActions.Down)
			{
				downX = ev.GetX();
				dragging = false;
			}
			else if (ev.ActionMasked == MotionEventActions.Move && Math.Abs(ev.GetX() - downX) > ViewConfiguration.Get(Context).ScaledTouchSlop)
				dragging = true;
			return dragging;
		}

		/// <summary>A drag of more than a third of the width moves to the next or previous page.</summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			if (adapter == null || adapter.Count == 0)
				return false;
			if (e.ActionMasked == MotionEventActions.Down)
				downX = e.GetX();
			else if (e.ActionMasked == MotionEventActions.Up)
			{
				float dx = e.GetX() - downX;
				if (Math.Abs(dx) > Width / 3f)
					SetCurrentItem(current + (dx < 0 ? 1 : -1), true);
				dragging = false;
			}
			return true;
		}

		public interface IPageTransformer : Android.Runtime.IJavaObject
		{
			void TransformPage(View page, float position);
		}

		public class PageSelectedEventArgs : EventArgs
		{
			public PageSelectedEventArgs(int position) { Position = position; }

			public int Position { get; private set; }
		}

		public class PageScrolledEventArgs : EventArgs
		{
			public PageScrolledEventArgs(int position, float positionOffset, int positionOffsetPixels)
			{
				Position = position;
				PositionOffset = positionOffset;
				PositionOffsetPixels = positionOffsetPixels;
			}

			public int Position { get; private set; }

			public float PositionOffset { get; private set; }

			public int PositionOffsetPixels { get; private set; }
		}
	}
}
