/*
 * Displays one centered message, placed directly on the root view with 20-unit side margins and
 * 10-unit vertical margins. It has no scroll view, no bound fields and no event handlers.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;


namespace com.torverio.mobile
{
    public class vsFinderNoActivity : CustomWidget
    {
        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

		public vsFinderNoActivity() : base()
		{
			// The whole widget is built here in the constructor; OnCreate adds nothing, since
			// AttachEvents attaches no handlers.
			CreateViewComponents();
		}
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			// Added straight to RootView with no layout wrapper, so its own margins are the only
			// spacing from the widget's edges.
			TextView _TextView_29 = new TextView();
			_TextView_29.SuspendLayout();
			_TextView_29.Text = "evo_view_state_kvsFinderNoActivity";
			_TextView_29.NoWrap = false;
			_TextView_29.MultiLanguage = true;
			_TextView_29.Layout.Margin.Top = 10;
			_TextView_29.Layout.Margin.Right = 20;
			_TextView_29.Layout.Margin.Bottom = 10;
			_TextView_29.Layout.Margin.Left = 20;
			_TextView_29.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			_TextView_29.Style.ForeColor2 = null;
			_TextView_29.Style.HintColor = null;
			_TextView_29.Style.Opacity =  1;
			_TextView_29.Style.TextAlignment =  TextAlignment.Center;
			_TextView_29.Style.FontSize = 11;
			_TextView_29.ResumeLayout();
			RootView.Children.Add(_TextView_29);
			RootView.ResumeLayout();
		}

    }
}
