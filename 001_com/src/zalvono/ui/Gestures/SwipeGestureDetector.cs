/*
 * Turns touch input on a widget's native Android view into four swipe events. Attach installs an
 * OnSwipeTouchListener on that view. The listener passes each MotionEvent to an Android
 * GestureDetector, whose InternalGestureListener classifies a finished fling. It then calls back
 * into the listener, which raises the matching event on the SwipeGestureDetector. Handlers receive
 * the SwipeGestureDetector as sender, not the widget, and no event can fire until Attach has been
 * called.
 */
using System;
using Android.Content;
using Android.Views;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.Gestures
{
    public class SwipeGestureDetector
    {
        #region Swipe Event
        public event EventHandler OnSwipeLeft;
        public event EventHandler OnSwipeRight;
        public event EventHandler OnSwipeTop;
        public event EventHandler OnSwipeBottom;
        #endregion

        #region Private Members
        /// <summary>
        /// Holds the listener installed by the latest Attach; calling Attach again replaces it with
        /// a new listener for the new view.
        /// </summary>
        private OnSwipeTouchListener pOnSwipeTouchListener;
        #endregion

        #region Constructor
        public SwipeGestureDetector()
        {
        }
        #endregion

        #region Methods
        public void Attach(BaseWidget widget)
        {
            // Requires widget.NativeControl to be an Android View and widget.Window to be usable
            // as a Context; otherwise these casts throw InvalidCastException.
            Android.Views.View view = (Android.Views.View)widget.NativeControl;
            pOnSwipeTouchListener = new OnSwipeTouchListener(this, (Context)(object)widget.Window);
            view.SetOnTouchListener(pOnSwipeTouchListener);
        }
        #endregion

        #region Internal Methods
        internal void RaiseOnSwipeLeft()
        {
            if (OnSwipeLeft != null)
                OnSwipeLeft(this, EventArgs.Empty);
        }

        internal void RaiseOnSwipeRight()
        {
            if (OnSwipeRight != null)
                OnSwipeRight(this, EventArgs.Empty);
        }

        internal void RaiseOnSwipeTop()
        {
            if (OnSwipeTop != null)
                OnSwipeTop(this, EventArgs.Empty);
        }

        internal void RaiseOnSwipeBottom()
        {
            if (OnSwipeBottom != null)
                OnSwipeBottom(this, EventArgs.Empty);
        }
        #endregion
    }

    public class OnSwipeTouchListener : Java.Lang.Object, Android.Views.View.IOnTouchListener
    {
        #region Private Members
        private GestureDetector gestureDetector;
        private SwipeGestureDetector pParent;
        #endregion

        public OnSwipeTouchListener(SwipeGestureDetector Parent, Context ctx)
        {
            pParent = Parent;
            gestureDetector = new GestureDetector(ctx, new InternalGestureListener(this));
        }

        #region View.IOnTouchListener impl
        /// <summary>
        /// Returning the detector's result matters: for the initial down event it returns OnDown's
        /// true, so Android keeps delivering the move and up events that a fling needs.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            return gestureDetector.OnTouchEvent(e);
        }
        #endregion

        #region Methods
        public void onSwipeRight()
        {
            pParent.RaiseOnSwipeRight();
        }

        public void onSwipeLeft()
        {
            pParent.RaiseOnSwipeLeft();
        }

        public void onSwipeTop()
        {
            pParent.RaiseOnSwipeTop();
        }

        public void onSwipeBottom()
        {
            pParent.RaiseOnSwipeBottom();
        }
        #endregion
    }

    class InternalGestureListener : GestureDetector.SimpleOnGestureListener
    {
        #region Private Members
        private OnSwipeTouchListener parentSGD;
        /// <summary>
        /// Both limits use MotionEvent units, pixels for distance and pixels per second for
        /// velocity, and each must be strictly exceeded.
        /// </summary>
        private int SWIPE_THRESHOLD = 100;
        private int SWIPE_VELOCITY_THRESHOLD = 100;
        #endregion

        #region Constructor
        public InternalGestureListener(OnSwipeTouchListener sgd)
        {
            parentSGD = sgd;
        }
        #endregion

        /// <summary>
        /// Claims every down event so the detector keeps tracking the gesture through to OnFling.
        /// </summary>
        public override bool OnDown(MotionEvent e)
        {
            return true;
        }

        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            bool result = false;

            try
            {
                float diffY = e2.GetY() - e1.GetY();
                float diffX = e2.GetX() - e1.GetX();
                // The larger displacement picks the axis, and a tie goes to the vertical branch.
                // Example: diffX 150, diffY -40, velocityX 800 gives a right swipe; diffX -60
                // gives nothing at any velocity, because 60 is not above 100.
                if (Math.Abs(diffX) > Math.Abs(diffY))
                {
                    if (Math.Abs(diffX) > SWIPE_THRESHOLD && Math.Abs(velocityX) > SWIPE_VELOCITY_THRESHOLD)
                    {
                        if (diffX > 0)
                        {
                            parentSGD.onSwipeRight();
                        }
                        else
                        {
                            parentSGD.onSwipeLeft();
                        }
                        result = true;
                    }
                }
                else if (Math.Abs(diffY) > SWIPE_THRESHOLD && Math.Abs(velocityY) > SWIPE_VELOCITY_THRESHOLD)
                {
                    // Screen Y grows downward, so a positive diffY means the finger moved toward
                    // the bottom.
                    if (diffY > 0)
                    {
                        parentSGD.onSwipeBottom();
                    }
                    else
                    {
                        parentSGD.onSwipeTop();
                    }
                    result = true;
                }
            }
            catch (Exception)
            {
            }
            // Any exception during classification is swallowed, and the fling is reported as
            // unhandled (false).
            return result;
        }
    }
}
