// Stand-in for Android.Views.ScaleGestureDetector: a pinch needs two pointers, and the stand-in's touches have one, so no scale is ever reported.
using Android.Content;

namespace Android.Views
{
	public class ScaleGestureDetector : Java.Lang.Object
	{
		readonly IOnScaleGestureListener listener;

		public ScaleGestureDetector(Context context, IOnScaleGestureListener listener) { this.listener = listener; }

		public float FocusX { get; private set; }

		public float FocusY { get; private set; }

		/// <summary>
		/// Fixed at 1; Android gives the ratio of finger spans between events.
		/// </summary>
		public float ScaleFactor { get { return 1; } }

		public bool OnTouchEvent(MotionEvent e)
		{
			FocusX = e.GetX();
			FocusY = e.GetY();
			return true;
		}

		public interface IOnScaleGestureListener : Android.Runtime.IJavaObject
		{
			bool OnScale(ScaleGestureDetector detector);

			bool OnScaleBegin(ScaleGestureDetector detector);

			void OnScaleEnd(ScaleGestureDetector detector);
		}

		public class SimpleOnScaleGestureListener : Java.Lang.Object, IOnScaleGestureListener
		{
			public virtual bool OnScale(ScaleGestureDetector detector) { return false; }

			public virtual bool OnScaleBegin(ScaleGestureDetector detector) { return true; }

			public virtual void OnScaleEnd(ScaleGestureDetector detector) { }
		}
	}
}
