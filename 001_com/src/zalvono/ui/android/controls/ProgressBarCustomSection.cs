using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// One coloured stretch of a pbMultiCustomSection progress bar, from FromValue to ToValue (0
    /// means no end) in the bar's own value units.
    /// </summary>
    public class ProgressBarCustomSection
    {
        public double FromValue { get; set; }
        public double ToValue { get; set; }
        public ARGBColor FirstColor { get; set; }
        public ARGBColor SecondColor { get; set; }
        public pbcsColorType ColorType { get; set; }
        public pbcsCornerStyle CornerStyle { get; set; }
    }
}
