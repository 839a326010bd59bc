// Stand-in helper for the scrolling views (AbsListView, ScrollView): tells a vertical drag past the touch slop, and how far the finger moved since the last event.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	internal sealed class VerticalDrag
	{
		float downY, lastY;

		/// <summary>Whether the touch under way has moved up or down by more than the touch slop.</summary>
		public bool Scrolling { get; private set; }

		public void Track(Context context, MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Down)
			{
				downY = lastY = e.GetY();
				Scrolling = false;
			}
			else if (e.ActionMasked == MotionEventActions.Move && !Scrolling && Math.Abs(e.GetY() - downY) > ViewConfiguration.Get(context).ScaledTouchSlop)
				Scrolling = true;
		}

		/// <summary>How far the content scrolls for this event: the finger's move since the last one, reversed.</summary>
		public int Step(MotionEvent e)
		{
			int by = (int)(lastY - e.GetY());
			lastY = e.GetY();
			return by;
		}
	}
}
