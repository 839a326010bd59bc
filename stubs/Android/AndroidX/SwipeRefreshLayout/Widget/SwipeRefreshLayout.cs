// Stand-in for AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout: holds one child; a downward drag from its top, while enabled, raises Refresh.
using System;
using Android.Content;
using Android.Views;

namespace AndroidX.SwipeRefreshLayout.Widget
{
	public class SwipeRefreshLayout : ViewGroup
	{
		float downY;
		bool pulling;

		public SwipeRefreshLayout(Context context) : base(context) { }

		public SwipeRefreshLayout(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public bool Refreshing { get; set; }

		public event EventHandler Refresh;

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
			int w = MeasureSpec.MakeMeasureSpec(MeasuredWidth - PaddingLeft - PaddingRight, MeasureSpecMode.Exactly);
			int h = MeasureSpec.MakeMeasureSpec(MeasuredHeight - PaddingTop - PaddingBottom, MeasureSpecMode.Exactly);
			for (int i = 0; i < ChildCount; i++)
				GetChildAt(i).Measure(w, h);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++)
				GetChildAt(i).Layout(PaddingLeft, PaddingTop, r - l - PaddingRight, b - t - PaddingBottom);
		}

		/// <summary>Takes over a downward drag when the child is scrolled to its top.</summary>
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			if (!Enabled || Refreshing)
				return false;
			if (ev.ActionMasked == MotionEventActions.Down)
			{
				downY = ev.GetY();
				pulling = false;
			}
			else if (ev.ActionMasked == MotionEventActions.Move)
			{
				View c = GetChildAt(0);
				// The child counts as at its top when its ScrollY is zero. AndroidX asks whether
				// the child can scroll up.
				pulling = (c == null || c.ScrollY == 0) && ev.GetY() - downY > ViewConfiguration.Get(Context).ScaledTouchSlop;
			}
			return pulling;
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Up && pulling)
			{
				pulling = false;
				// Here a pull past the touch slop is enough. AndroidX needs its larger trigger
				// distance.
				Refreshing = true;
				if (Refresh != null)
					Refresh(this, EventArgs.Empty);
			}
			return pulling || e.ActionMasked == MotionEventActions.Down;
		}
	}
}
