using com.zalvono.ui.Animation;
using com.zalvono.ui.Base;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Text view driven by an FText value. Its size queries return double and take an int Width,
    /// like those of ProgressBarInterface.
    /// </summary>
    public interface FormattedTextViewInterface : IViewBase
    {
        /// <summary>
        /// The attributed text to display. Setting this will replace any existing text, font, text color, and shadow.
        /// </summary>
        FText FormattedText { set; get; }

        /// <summary>
        /// Return control width
        /// </summary>
        double GetTextOccupationWidth();

        /// <summary>
        /// Return control Height
        /// </summary>
        double GetTextOccupationHeight();

        /// <summary>
        /// Return control height based on given width
        /// </summary>
        double GetTextOccupationHeight(int Width);        
    }
}
