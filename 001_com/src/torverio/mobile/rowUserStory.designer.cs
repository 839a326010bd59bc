using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowUserStory : CustomWidget
    {
        protected TextView tvUserID;

        public rowUserStory()
        {
            CreateViewComponents();
            tvUserID = this.FindViewByInstanceName<TextView>("tvUserID");
        }

        void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;

            TextView userId = new TextView();
            userId.SuspendLayout();
            userId.Text = "Text";
            userId.InstanceName = "tvUserID";
            userId.Layout.Margin.Top = 10d;
            userId.Layout.Margin.Right = 20d;
            userId.Layout.Margin.Bottom = 10d;
            userId.Layout.Margin.Left = 20d;
            userId.Style.ForeColor = new ARGBColor(255, 64, 64, 64);
            userId.Style.ForeColor2 = null;
            userId.Style.HintColor = null;
            userId.Style.Opacity = 1d;
            userId.Style.FontSize = 10;
            userId.Style.FontWeight = enumFontWeights.fwBold;
            userId.ResumeLayout(true);
            RootView.Children.Add(userId);

            TextView separator = new TextView();
            separator.SuspendLayout();
            separator.Text = "";
            separator.AutoSize = false;
            separator.Layout.Height = 1;
            separator.Layout.Margin.Right = 20d;
            separator.Layout.Margin.Left = 20d;
            separator.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            separator.Style.ForeColor2 = null;
            separator.Style.HintColor = null;
            separator.Style.BackColor = new ARGBColor(255, 57, 65, 55);
            separator.Style.Opacity = 1d;
            separator.ResumeLayout(true);
            RootView.Children.Add(separator);

            RootView.ResumeLayout(true);
        }
    }
}
