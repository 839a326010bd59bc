using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowValue : CustomWidget
    {
        protected TextView tvValue;

        public rowValue()
        {
            CreateViewComponents();
            tvValue = this.FindViewByInstanceName<TextView>("tvValue");
        }

        void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(255, 255, 255, 255);
            Style.Opacity = 1d;

            TextView valueText = new TextView();
            valueText.SuspendLayout();
            valueText.Text = "0";
            valueText.InstanceName = "tvValue";
            valueText.Layout.Height = 50;
            valueText.Style.BorderColor = new ARGBColor(30, 57, 65, 55);
            valueText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            valueText.Style.ForeColor2 = null;
            valueText.Style.HintColor = null;
            valueText.Style.Opacity = 1d;
            valueText.Style.BorderWidth = new Thickness();
            valueText.Style.BorderWidth.Bottom = 1d;
            valueText.Style.TextAlignment = TextAlignment.Center;
            valueText.Style.FontWeight = enumFontWeights.fwBold;
            valueText.ResumeLayout(true);
            RootView.Children.Add(valueText);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1d;
            RootView.ResumeLayout(true);
        }
    }
}
