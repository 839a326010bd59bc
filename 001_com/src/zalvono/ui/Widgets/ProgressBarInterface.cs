/*
 * Native progress bar that can be indeterminate, takes an enumProgressStyle, and can be split into
 * a number of spaced sections. It also reports text occupation sizes. The file adds a caption
 * placement enum.
 */
using com.zalvono.ui.Animation;

namespace com.zalvono.ui.Widgets
{
    public interface ProgressBarInterface : IViewBase
    {
        bool Indeterminate { get; set; }
        enumProgressStyle ProgressStyle { get; set; }
        int SectionNumber { get; set; }
        int SpaceBetweenSections { get; set; }

        double GetTextOccupationWidth();
        double GetTextOccupationHeight();
        double GetTextOccupationHeight(int Width);
    }

    public enum enumProgressCaptionStyle
    {
        csNone,
        csAttachedRight
    }
}
