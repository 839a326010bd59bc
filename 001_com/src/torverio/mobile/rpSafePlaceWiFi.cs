/*
 * Widget creation runs the event-wiring step of this partial CustomWidget class.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile;
public partial class rpSafePlaceWiFi : CustomWidget
{
	public override void OnCreate()
       {

	       AttachEvents();
	}

	private void AttachEvents()
       {

		
	}
}
