/*
 * Pairs a bitmap with the rectangle to read from it and the rectangle to draw it into.
 */
using Android.Graphics;

namespace com.zalvono.ui.android.controls
{
    public class ProjectedBitmap
    {
        public Bitmap Bitmap { get; set; }
        public Rect Source { get; set; }
        public Rect Target { get; set; }
    }
}
