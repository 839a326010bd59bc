// Stand-in for Android.Widget.FrameLayout: stacks its children, each placed by its gravity inside the padding.
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) { }

		public FrameLayout(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		/// <summary>
		/// The style attribute and style resource are ignored here, unlike Android, which applies
		/// them.
		/// </summary>
		public FrameLayout(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }

		public FrameLayout(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int w = 0, h = 0;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				if (c.Visibility == ViewStates.Gone)
					continue;
				// Each child is measured once, whereas Android can measure match-parent children
				// again against the frame's final size when the frame's own size is not exact.
				MeasureChildWithMargins(c, widthMeasureSpec, 0, heightMeasureSpec, 0);
				MarginLayoutParams m = c.LayoutParameters as MarginLayoutParams;
				w = Math.Max(w, c.MeasuredWidth + (m == null ? 0 : m.LeftMargin + m.RightMargin));
				h = Math.Max(h, c.MeasuredHeight + (m == null ? 0 : m.TopMargin + m.BottomMargin));
			}
			SetMeasuredDimension(ResolveSize(w + PaddingLeft + PaddingRight, widthMeasureSpec), ResolveSize(h + PaddingTop + PaddingBottom, heightMeasureSpec));
		}

		protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
			Rect box = new Rect(), place = new Rect();
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				if (c.Visibility == ViewStates.Gone)
					continue;
				MarginLayoutParams m = c.LayoutParameters as MarginLayoutParams;
				LayoutParams lp = c.LayoutParameters as LayoutParams;
				box.Set(PaddingLeft + (m == null ? 0 : m.LeftMargin), PaddingTop + (m == null ? 0 : m.TopMargin),
					right - left - PaddingRight - (m == null ? 0 : m.RightMargin), bottom - top - PaddingBottom - (m == null ? 0 : m.BottomMargin));
				Android.Views.Gravity.Apply(lp == null ? GravityFlags.NoGravity : lp.Gravity, c.MeasuredWidth, c.MeasuredHeight, box, place);
				c.Layout(place.Left, place.Top, place.Right, place.Bottom);
			}
		}

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent); }

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }

			public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }

			public GravityFlags Gravity { get; set; }
		}
	}
}
