/*
 * Width definitions for flyouts and split panels: the left side in dp or percent, or the right
 * side in dp.
 */
namespace com.zalvono.ui.Widgets
{
    public enum FlyoutWidthDefinition
    {
        LeftDP,
        LeftPercentage,
        RightDP
    }

    public enum SplitPanelsWidthDefinition
    {
        LeftDP,
        LeftPercentage,
        RightDP
    }
}
