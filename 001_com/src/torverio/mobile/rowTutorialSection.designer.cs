using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowTutorialSection : CustomWidget
    {
        protected TextView tvTitle;

        public rowTutorialSection()
        {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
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
            RowInteraction = true;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(15, 57, 65, 55);
            Style.Opacity = 1d;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            TextView title = new TextView();
            title.SuspendLayout();
            title.Text = "Text";
            title.InstanceName = "tvTitle";
            title.Layout.Height = 40;
            title.Layout.Margin.Right = 5d;
            title.Layout.Margin.Left = 5d;
            title.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            title.Style.ForeColor2 = null;
            title.Style.HintColor = null;
            title.Style.Opacity = 1d;
            title.Style.FontSize = 8;
            title.Style.FontWeight = enumFontWeights.fwBold;
            title.ResumeLayout(true);
            RootView.Children.Add(title);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            RootView.Style.Opacity = 1d;
            RootView.RowInteraction = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
