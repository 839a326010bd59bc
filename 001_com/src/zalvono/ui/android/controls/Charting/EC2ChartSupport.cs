/*
 * Static helper that draws a string on a canvas at baseline x, y with a given paint.
 */
using Android.Graphics;

namespace com.zalvono.ui.android.controls.Charting
{
    public static class EC2ChartSupport
    {
        public static void DrawText(Canvas canvas, string text, float x, float y, Paint p)
        {
            canvas.DrawText(text, x, y, p);
        }
    }
}
