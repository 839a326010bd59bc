// Stand-in for Android.Views.MotionEvent: one touch event, with one pointer.
using System;

namespace Android.Views
{
	public sealed class MotionEvent : Java.Lang.Object
	{
		float x, y;

		MotionEvent() { }

		public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
		{
			return new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, x = x, y = y, RawX = x, RawY = y };
		}

		public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return Obtain(downTime, eventTime, action, x, y, (MetaKeyStates)metaState);
		}

		public long DownTime { get; private set; }

		public long EventTime { get; private set; }

		public MotionEventActions Action { get; set; }

		public MotionEventActions ActionMasked { get { return Action & MotionEventActions.Mask; } }

		public int ActionIndex { get { return ((int)Action & (int)MotionEventActions.PointerIndexMask) >> (int)MotionEventActions.PointerIndexShift; } }

		public int PointerCount { get { return 1; } }

		public float RawX { get; private set; }

		public float RawY { get; private set; }

		public float GetX() { return x; }

		public float GetY() { return y; }

		/// <summary>
		/// pointerIndex is ignored, while Android throws for an index out of range; GetPointerId
		/// below likewise gives 0 for any index.
		/// </summary>
		public float GetX(int pointerIndex) { return x; }

		public float GetY(int pointerIndex) { return y; }

		public int GetPointerId(int pointerIndex) { return 0; }

		public int FindPointerIndex(int pointerId) { return pointerId == 0 ? 0 : -1; }

		public void OffsetLocation(float deltaX, float deltaY) { x += deltaX; y += deltaY; }

		public void SetLocation(float x, float y) { this.x = x; this.y = y; }

		public void Recycle() { }
	}
}
