/*
 * Android zoom delegate with the same parameters as ZoomEventHandler, and the idle, translate or
 * zoom action state.
 */
using com.zalvono.ui.Base;

namespace com.zalvono.ui.android.controls
{
    public delegate void ZoomEventAndroidHandler(Point zoomCenter, Point translatePoint, float scaleFactor);
    public enum enumCurrenAction
    {
        cuIdle,
        cuTranslate,
        cuZoom
    }
}
