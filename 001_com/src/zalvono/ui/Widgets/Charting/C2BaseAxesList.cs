/*
 * Stamps its Orientation field onto each axis added through its own Add; calls made through a List
 * reference bypass that.
 */
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets.Charting
{
	public class C2BaseAxesList:List<C2BaseAxes>
	{

		public AxesOrientation Orientation;

		public new void Add(C2BaseAxes axes)
		{
			axes.Orientation = Orientation;
			base.Add(axes);
		}

    }
}
