// Stand-in for Android.Widget.ScrollView: one child of any height, shown from ScrollY down; a vertical drag moves it.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context) : base(context) { }

		public ScrollView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public ScrollView(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

		/// <summary>The child takes the height it wants, whatever the scroll view's own height.</summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			View c = GetChildAt(0);
			if (c == null || c.Visibility == ViewStates.Gone)
				return;
			ViewGroup.LayoutParams lp = c.LayoutParameters ?? GenerateDefaultLayoutParams();
			c.Measure(GetChildMeasureSpec(widthMeasureSpec, PaddingLeft + PaddingRight, lp.Width), MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			View c = GetChildAt(0);
			if (c != null && c.Visibility != ViewStates.Gone)
				c.Layout(PaddingLeft, PaddingTop, PaddingLeft + c.MeasuredWidth, PaddingTop + c.MeasuredHeight);
			ScrollTo(ScrollX, ScrollY);
		}

		readonly VerticalDrag drag = new VerticalDrag();

		/// <summary>Takes over a touch that moves up or down by more than the touch slop, to scroll.</summary>
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			drag.Track(Context, ev);
			return drag.Scrolling;
		}

		/// <summary>A vertical drag scrolls the child with the finger.</summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			drag.Track(Context, e);
			if (drag.Scrolling)
				ScrollTo(ScrollX, ScrollY + drag.Step(e));
			return true;
		}

		/// <summary>Kept within the child: 0 up to the child's height less the visible height.</summary>
		public override void ScrollTo(int x, int y)
		{
			View c = GetChildAt(0);
			int max = c == null ? 0 : Math.Max(0, c.Height + PaddingTop + PaddingBottom - Height);
			base.ScrollTo(x, Math.Max(0, Math.Min(y, max)));
		}
	}
}
