/*
 * Contract for an Android chart that pairs an IC2Chart definition with a shape paint and X and Y
 * axes, and draws itself onto a Canvas.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public interface IEC2Chart
    {
        IC2Chart ChartDefinition { get; set; }
        void Draw(Canvas c);
        Paint ShapePaint { get; set; }
        IEC2Axes AxesX { get; set; }
        IEC2Axes AxesY { get; set; }
    }
}
