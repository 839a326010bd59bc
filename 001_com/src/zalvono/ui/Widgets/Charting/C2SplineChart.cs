/*
 * Spline chart that adds nothing to its generic base chart.
 */
namespace com.zalvono.ui.Widgets.Charting
{
    public class C2SplineChart<tX, tY> : C2BaseChart<tX, tY>
    {

    }
}
