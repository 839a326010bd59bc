/*
 * Delegate for a tab selector bar's section change, passing the TabSection, plus the bar's top or
 * bottom location.
 */
using com.zalvono.ui.Animation;
using com.zalvono.ui.android.controls;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public delegate void SelectedSectionChangedEventHandler(TabSection section);
}

namespace com.zalvono.ui.Widgets
{
    public enum enumTabSelectorBarLocation
    {
        Top,
        Bottom
    }
}
