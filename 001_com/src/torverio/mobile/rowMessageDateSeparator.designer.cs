using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowMessageDateSeparator : CustomWidget
    {
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();

            #region RootView Options
            DesignOptions = new iViewDesignOptions();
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
            #endregion

            #region Panel panel1
            Panel panel1 = new Panel();
            panel1.SuspendLayout();
            panel1.ClipChildren = true;
            panel1.IsLoading = false;
            panel1.CloseKeyboardOnTap = true;
            panel1.LoadingPerc = 0d;

            #region TextView tvDateSeparator

            TextView tvDateSeparator = new TextView();
            tvDateSeparator.SuspendLayout();
            tvDateSeparator.Text = "Text";
            tvDateSeparator.TextCase = enumTextCase.tcCapitalize;
            tvDateSeparator.InstanceName = "tvDateSeparator";
            tvDateSeparator.Layout.Height = 28d;
            tvDateSeparator.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            tvDateSeparator.Layout.Margin.Left = 5d;
            tvDateSeparator.Layout.Margin.Right = 5d;
            tvDateSeparator.Style.ForeColor2 = null;
            tvDateSeparator.Style.HintColor = null;
            tvDateSeparator.Style.BackColor = new ARGBColor(0x00FFD542);
            tvDateSeparator.Style.FontSize = 7;
            tvDateSeparator.Style.ForeColor = new ARGBColor(0xFF394137);
            tvDateSeparator.Style.FontWeight = enumFontWeights.fwBold;
            tvDateSeparator.Style.Opacity = 1d;
            tvDateSeparator.Style.TextAlignment = TextAlignment.Center;
            tvDateSeparator.ResumeLayout(true);
            panel1.Children.Add(tvDateSeparator);
            #endregion


            panel1.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            panel1.Layout.Margin.Bottom = 6d;
            panel1.Layout.Margin.Top = 6d;
            panel1.Layout.MinWidth = 60d;
            panel1.Style.ForeColor2 = null;
            panel1.Style.HintColor = null;
            panel1.Style.BackColor = new ARGBColor(0x1E394137);
            panel1.Style.CornerRadius = 14;
            panel1.Style.Opacity = 1d;
            panel1.ResumeLayout(true);
            RootView.Children.Add(panel1);
            #endregion

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
