using Android.Graphics;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Text paint built by UISupport.GetPaint from a widget's style.
    /// </summary>
    public class GetPaintResult
    {
        public Paint Paint { get; set; }
    }
}
