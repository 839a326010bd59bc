/*
 * Handles a raw MotionEvent, with a flag marking the ripple layer, and returns a bool.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace com.zalvono.ui.android.controls
{
    public interface INativeTouchInterceptor
    {
        bool DoTouchEvent(MotionEvent ev, bool isRippleLayer);
    }
}
