// Stand-in for Android.Widget.LinearLayout: stacks its children in a row or a column (no weights).
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
	public class LinearLayout : ViewGroup
	{
		GravityFlags gravity;

		public LinearLayout(Context context) : base(context) { }

		public LinearLayout(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public LinearLayout(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }

		public Orientation Orientation { get; set; }

		/// <summary>
		/// Stored as given, whereas Android fills a missing horizontal part with start and a
		/// missing vertical part with top.
		/// </summary>
		public void SetGravity(GravityFlags gravity) { this.gravity = gravity; RequestLayout(); }

		static int Before(View c, bool vertical) { MarginLayoutParams m = c.LayoutParameters as MarginLayoutParams; return m == null ? 0 : vertical ? m.TopMargin : m.LeftMargin; }

		static int After(View c, bool vertical) { MarginLayoutParams m = c.LayoutParameters as MarginLayoutParams; return m == null ? 0 : vertical ? m.BottomMargin : m.RightMargin; }

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			bool vertical = Orientation == Orientation.Vertical;
			int along = 0, across = 0;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				if (c.Visibility == ViewStates.Gone)
					continue;
				// Each child is measured once with the space used so far; Android also measures
				// match-parent children again to the widest or tallest one when the cross size is
				// not exact.
				MeasureChildWithMargins(c, widthMeasureSpec, vertical ? 0 : along, heightMeasureSpec, vertical ? along : 0);
				along += (vertical ? c.MeasuredHeight : c.MeasuredWidth) + Before(c, vertical) + After(c, vertical);
				across = Math.Max(across, (vertical ? c.MeasuredWidth : c.MeasuredHeight) + Before(c, !vertical) + After(c, !vertical));
			}
			int w = (vertical ? across : along) + PaddingLeft + PaddingRight, h = (vertical ? along : across) + PaddingTop + PaddingBottom;
			SetMeasuredDimension(ResolveSize(w, widthMeasureSpec), ResolveSize(h, heightMeasureSpec));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			bool vertical = Orientation == Orientation.Vertical;
			int total = 0;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				if (c.Visibility != ViewStates.Gone)
					total += (vertical ? c.MeasuredHeight : c.MeasuredWidth) + Before(c, vertical) + After(c, vertical);
			}
			// The run of children is placed by the layout's gravity along the stacking direction.
			Rect inner = new Rect(PaddingLeft, PaddingTop, r - l - PaddingRight, b - t - PaddingBottom), run = new Rect(), place = new Rect();
			Android.Views.Gravity.Apply(gravity, vertical ? inner.Width() : total, vertical ? total : inner.Height(), inner, run);
			int pos = vertical ? run.Top : run.Left;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				if (c.Visibility == ViewStates.Gone)
					continue;
				LayoutParams lp = c.LayoutParameters as LayoutParams;
				GravityFlags g = lp != null && lp.Gravity != GravityFlags.NoGravity ? lp.Gravity : gravity;
				pos += Before(c, vertical);
				Rect slot = vertical
					? new Rect(inner.Left + Before(c, false), pos, inner.Right - After(c, false), pos + c.MeasuredHeight)
					: new Rect(pos, inner.Top + Before(c, true), pos + c.MeasuredWidth, inner.Bottom - After(c, true));
				Android.Views.Gravity.Apply(g, c.MeasuredWidth, c.MeasuredHeight, slot, place);
				c.Layout(place.Left, place.Top, place.Right, place.Bottom);
				pos += (vertical ? c.MeasuredHeight : c.MeasuredWidth) + After(c, vertical);
			}
		}

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }

			public GravityFlags Gravity { get; set; }
		}
	}
}
