/*
 * Delegate raised with the IClickableArea that a chart interaction hit.
 */
using com.zalvono.ui.android.controls;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public delegate void OnDataChartClicked(object sender, IClickableArea clickArea);
    
}
