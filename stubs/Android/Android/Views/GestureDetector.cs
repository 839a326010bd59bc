// Stand-in for Android.Views.GestureDetector: tells downs, single taps, double taps and flings from a stream of touch events.
using System;
using Android.Content;

namespace Android.Views
{
	public class GestureDetector : Java.Lang.Object
	{
		const int DoubleTapTimeout = 300;

		readonly IOnGestureListener listener;
		readonly int touchSlop;
		MotionEvent down;
		float downX, downY;
		long lastTapTime = long.MinValue;

		public GestureDetector(Context context, IOnGestureListener listener)
		{
			this.listener = listener;
			touchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
		}

		public bool OnTouchEvent(MotionEvent e)
		{
			switch (e.ActionMasked)
			{
				case MotionEventActions.Down:
					down = e;
					downX = e.GetX();
					downY = e.GetY();
					bool handled = listener.OnDown(e);
					IOnDoubleTapListener doubleTaps = listener as IOnDoubleTapListener;
					// Unlike Android, this does not check how far apart the two taps are or
					// whether they are too close in time.
					if (doubleTaps != null && e.EventTime - lastTapTime <= DoubleTapTimeout)
					{
						lastTapTime = long.MinValue;
						handled |= doubleTaps.OnDoubleTap(e);
					}
					return handled;
				case MotionEventActions.Up:
					if (down == null)
						return false;
					float dx = e.GetX() - downX, dy = e.GetY() - downY;
					long elapsed = Math.Max(1, e.EventTime - down.EventTime);
					MotionEvent start = MotionEvent.Obtain(down.DownTime, down.EventTime, MotionEventActions.Down, downX, downY, MetaKeyStates.None);
					down = null;
					// Any move past touch slop counts as a fling, with the mean speed over the
					// whole touch; Android also needs a minimum fling velocity.
					if (Math.Abs(dx) > touchSlop || Math.Abs(dy) > touchSlop)
						return listener.OnFling(start, e, dx * 1000f / elapsed, dy * 1000f / elapsed);
					lastTapTime = e.EventTime;
					return listener.OnSingleTapUp(e);
			}
			return false;
		}

		public interface IOnGestureListener : Android.Runtime.IJavaObject
		{
			bool OnDown(MotionEvent e);

			bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);

			bool OnSingleTapUp(MotionEvent e);
		}

		public interface IOnDoubleTapListener : Android.Runtime.IJavaObject
		{
			bool OnDoubleTap(MotionEvent e);
		}

		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
		{
			public virtual bool OnDown(MotionEvent e) { return false; }

			public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) { return false; }

			public virtual bool OnSingleTapUp(MotionEvent e) { return false; }

			public virtual bool OnDoubleTap(MotionEvent e) { return false; }
		}
	}
}
