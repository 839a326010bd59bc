/*
 * Column chart adding a rounded-corner switch and corner radius setting.
 */
namespace com.zalvono.ui.Widgets.Charting
{
    public class C2ColumnChart<tX,tY> : C2BaseChart<tX,tY>, IC2ColumnRoundedChart
    {
        public bool RoundedCorner { get; set; }
        public int CornerRadius { get; set; }
    }
}
