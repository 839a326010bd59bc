/*
 * Shows a fixed two-line notice: a bold uppercase title over a smaller, dimmer description,
 * stacked in a vertical layout inside a scroll view. Nothing is bound to fields and no handlers
 * are attached, so the content stays as the constructor built it.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;


namespace com.torverio.mobile
{
    public class vsFirmwareNeedUpgrade : CustomWidget
    {
        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

		public vsFirmwareNeedUpgrade() : base()
		{
			CreateViewComponents();
		}
		private void CreateViewComponents()
		{
			// Each view is suspended before its properties and children are set and resumed
			// afterwards. Inner views are resumed before their parents, and RootView is resumed
			// last.
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			// The scroll view wraps the stacked texts so they can scroll when they are taller than
			// the space available.
			ScrollView _ScrollView_11 = new ScrollView();
			_ScrollView_11.SuspendLayout();
			_ScrollView_11.ContentOffsetX = 0;
			_ScrollView_11.ContentOffsetY = 0;
			LinearLayout _VLayout_13 = new LinearLayout();
			_VLayout_13.SuspendLayout();
			_VLayout_13.Orientation = Orientation.Vertical;
			TextView _TextView_16 = new TextView();
			_TextView_16.SuspendLayout();
			_TextView_16.Text = "evo_view_state_kvsFirmwareUpdating_title";
			_TextView_16.TextCase = enumTextCase.tcUpper;
			_TextView_16.NoWrap = false;
			_TextView_16.AutoSize = false;
			_TextView_16.MultiLanguage = true;
			_TextView_16.Layout.Margin.Bottom = 10;
			_TextView_16.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			_TextView_16.Style.ForeColor2 = null;
			_TextView_16.Style.HintColor = null;
			_TextView_16.Style.Opacity =  1;
			_TextView_16.Style.TextAlignment =  TextAlignment.Center;
			_TextView_16.Style.FontSize = 12;
			_TextView_16.Style.FontWeight = enumFontWeights.fwBold;
			_TextView_16.ResumeLayout();
			_VLayout_13.Children.Add(_TextView_16);
			TextView _TextView_15 = new TextView();
			_TextView_15.SuspendLayout();
			_TextView_15.Text = "evo_view_state_kvsFirmwareUpdating_desc";
			_TextView_15.NoWrap = false;
			_TextView_15.AutoSize = false;
			_TextView_15.MultiLanguage = true;
			_TextView_15.Layout.Margin.Bottom = 30;
			// Same red, green and blue as the title but alpha 160 instead of 255, so the
			// description is a dimmer shade of the title color.
			_TextView_15.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			_TextView_15.Style.ForeColor2 = null;
			_TextView_15.Style.HintColor = null;
			_TextView_15.Style.Opacity =  1;
			_TextView_15.Style.TextAlignment =  TextAlignment.Center;
			_TextView_15.Style.FontSize = 10;
			_TextView_15.ResumeLayout();
			_VLayout_13.Children.Add(_TextView_15);
			_VLayout_13.Layout.Margin.Top = 10;
			_VLayout_13.Layout.Margin.Right = 20;
			_VLayout_13.Layout.Margin.Bottom = 10;
			_VLayout_13.Layout.Margin.Left = 20;
			// Top alignment keeps the texts at the top of the scroll area; the 20-unit side
			// margins leave 280 of the 320 design width for the texts.
			_VLayout_13.Layout.VerticalAlignment = VerticalAlignment.Top;
			_VLayout_13.ResumeLayout();
			_ScrollView_11.Children.Add(_VLayout_13);
			_ScrollView_11.ResumeLayout();
			RootView.Children.Add(_ScrollView_11);
			RootView.ResumeLayout();
		}

    }
}
