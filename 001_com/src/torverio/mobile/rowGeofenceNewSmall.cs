/*
 * Builds a fixed caption row with one centred, upper-cased text and no bound data or event
 * handlers. The constructor only builds the tree and looks up tvName by its InstanceName.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.ViewPager.Widget;

using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Animation;


namespace com.torverio.mobile
{
	public class rowGeofenceNewSmall : CustomWidget
	{


		protected TextView tvName;


		public rowGeofenceNewSmall()
		{

			CreateViewComponents();

			tvName = this.FindViewByInstanceName<TextView>("tvName");

		}

		public override void OnCreate()
		{

			AttachEvents();

		}

		private void AttachEvents()
		{


		}

		private void CreateViewComponents()
		{

			RootView.SuspendLayout();

			// Design metrics use a 320 by 568 portrait layout, unlike the 350-wide row designs.
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";

			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;

			Style.ForeColor2 = null;
			Style.HintColor = null;
			Style.BackColor = new ARGBColor(255, 255, 255, 255);
			Style.Opacity = 1d;

			TextView loName = new TextView();
			loName.SuspendLayout();
			// MultiLanguage is set on this text, and TextCase tcUpper upper-cases whatever is
			// displayed.
			loName.Text = "evo_view_and_edit_geofences";
			loName.TextCase = enumTextCase.tcUpper;
			loName.NoWrap = false;
			loName.AutoSize = false;
			loName.MultiLanguage = true;
			loName.InstanceName = "tvName";
			// Height is fixed at 45 with AutoSize off, with 20 margins on each side.
			loName.Layout.Height = 45;
			loName.Layout.Margin.Right = 20d;
			loName.Layout.Margin.Left = 20d;
			loName.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			loName.Style.ForeColor2 = null;
			loName.Style.HintColor = null;
			loName.Style.Opacity = 1d;
			loName.Style.TextAlignment = TextAlignment.Center;
			loName.Style.FontSize = 9;
			loName.ResumeLayout(true);
			RootView.Children.Add(loName);

			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			RootView.Style.Opacity = 1d;

			RootView.ResumeLayout(true);

		}

	}

}
