/*
 * Adds no state or behaviour of its own to the generic base chart class.
 */
namespace com.zalvono.ui.Widgets.Charting
{
	public class C2BarChart<tX, tY>: C2BaseChart<tX, tY>
	{
        public C2BarChart()
        {

        }
    }
}
