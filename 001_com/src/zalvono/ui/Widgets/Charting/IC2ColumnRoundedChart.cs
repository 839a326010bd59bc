/*
 * Options for column charts drawn with rounded corners, and the corner radius.
 */
using com.zalvono.ui.android.controls.Charting;

namespace com.zalvono.ui.Widgets.Charting
{
    public interface IC2ColumnRoundedChart
    {
        bool RoundedCorner { get; set; }
        int CornerRadius { get; set; }
    }
}
