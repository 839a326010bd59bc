/*
 * Builds a fixed loading widget entirely in code. A 120 by 120 circle is added to the root view,
 * followed by an 80 by 80 activity indicator with a margin of 20 on every side.
 */
using com.torverio.mobile;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class dialogLoadingStandard : CustomWidget
	{
		public override void OnCreate() {
			AttachEvents();
		}

		private void AttachEvents()
		{
		}

		/// <summary>
		/// The view tree is built in the constructor, so it already exists when OnCreate runs.
		/// </summary>
		public dialogLoadingStandard() {
			CreateViewComponents();
		}

		private void CreateViewComponents()
		{
			// Layout is suspended on the root and on each child while their properties are set,
			// then resumed once per widget, so each widget's changes are applied together.
			RootView.SuspendLayout();
			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";
			DesignOptions.DesignWidth = 350;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;
			com.zalvono.ui.Widgets.Circle circle1 = new com.zalvono.ui.Widgets.Circle();
			circle1.SuspendLayout();
			circle1.ShowShadow = false;
			circle1.OuterRay = 100;
			circle1.InnerRay = 0;
			circle1.Layout.Width = 120;
			circle1.Layout.Height = 120;
			circle1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			circle1.Style.ForeColor2 = null;
			circle1.Style.HintColor = null;
			circle1.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			circle1.Style.Opacity = 1;
			circle1.ResumeLayout(true);
			RootView.Children.Add(circle1);
			com.zalvono.ui.Widgets.ActivityIndicator activityIndicator1 = new com.zalvono.ui.Widgets.ActivityIndicator();
			activityIndicator1.SuspendLayout();
			activityIndicator1.Layout.Width = 80;
			activityIndicator1.Layout.Height = 80;
			activityIndicator1.Layout.Margin.Top = 20;
			activityIndicator1.Layout.Margin.Right = 20;
			activityIndicator1.Layout.Margin.Bottom = 20;
			activityIndicator1.Layout.Margin.Left = 20;
			activityIndicator1.ResumeLayout(true);
			RootView.Children.Add(activityIndicator1);
			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0d;
			RootView.ResumeLayout(true);
		}

	}
}
