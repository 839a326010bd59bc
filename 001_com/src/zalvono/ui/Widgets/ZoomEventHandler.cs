/*
 * Zoom notification carrying the zoom center, a translation point and a scale factor.
 */
using com.zalvono.ui.Base;


namespace com.zalvono.ui.Widgets
{
    public delegate void ZoomEventHandler(Point zoomCenter, Point translatePoint, float scaleFactor);
}
