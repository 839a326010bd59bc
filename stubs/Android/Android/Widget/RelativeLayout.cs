// Stand-in for Android.Widget.RelativeLayout: places each child at the top or bottom of the padding box by its rules, else by the layout's gravity.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
	public class RelativeLayout : ViewGroup
	{
		GravityFlags gravity;

		public RelativeLayout(Context context) : base(context) { }

		public RelativeLayout(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		/// <summary>
		/// Stored as given, whereas Android fills a missing horizontal part with start and a
		/// missing vertical part with top.
		/// </summary>
		public void SetGravity(GravityFlags gravity) { this.gravity = gravity; RequestLayout(); }

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int w = 0, h = 0;
			for (int i = 0; i < ChildCount; i++)
			{
				View c = GetChildAt(i);
				if (c.Visibility == ViewStates.Gone)
					continue;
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
				GravityFlags g = gravity;
				// A child with both rules is put at the bottom here, whereas Android stretches it
				// between the top and bottom padding.
				if (lp != null && lp.HasRule(LayoutRules.AlignParentBottom))
					g = (GravityFlags)((int)g & ~0x70) | GravityFlags.Bottom;
				else if (lp != null && lp.HasRule(LayoutRules.AlignParentTop))
					g = (GravityFlags)((int)g & ~0x70) | GravityFlags.Top;
				Android.Views.Gravity.Apply(g, c.MeasuredWidth, c.MeasuredHeight, box, place);
				c.Layout(place.Left, place.Top, place.Right, place.Bottom);
			}
		}

		public new class LayoutParams : MarginLayoutParams
		{
			readonly HashSet<LayoutRules> rules = new HashSet<LayoutRules>();

			public LayoutParams(int width, int height) : base(width, height) { }

			public void AddRule(LayoutRules verb) { rules.Add(verb); }

			internal bool HasRule(LayoutRules verb) { return rules.Contains(verb); }
		}
	}
}
