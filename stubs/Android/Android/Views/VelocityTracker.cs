// Stand-in for Android.Views.VelocityTracker: the speed between the first and last movement it was given.
using System;

namespace Android.Views
{
	public sealed class VelocityTracker : Java.Lang.Object
	{
		long firstTime, lastTime;
		float firstY, lastY;
		int count;

		VelocityTracker() { }

		public static VelocityTracker Obtain() { return new VelocityTracker(); }

		public float YVelocity { get; private set; }

		public void AddMovement(MotionEvent e)
		{
			if (count++ == 0)
			{
				firstTime = e.EventTime;
				firstY = e.RawY;
			}
			lastTime = e.EventTime;
			lastY = e.RawY;
		}

		/// <summary>units: 1 gives pixels per millisecond, 1000 pixels per second.</summary>
		public void ComputeCurrentVelocity(int units, float maxVelocity)
		{
			float dt = Math.Max(1, lastTime - firstTime);
			YVelocity = Math.Max(-maxVelocity, Math.Min(maxVelocity, (lastY - firstY) * units / dt));
		}
	}
}
