using com.zalvono.ui;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile
{
    public partial class dialogUploadingFile
    {
        protected TextView tvText;
        protected ProgressBar pbValue;

        public dialogUploadingFile()
        {
            CreateViewComponents();
            tvText = this.FindViewByInstanceName<TextView>("tvText");
            pbValue = this.FindViewByInstanceName<ProgressBar>("pbValue");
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

            var rpContainer = new RoundedPanel();
            rpContainer.SuspendLayout();

            var llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.Orientation = Orientation.Vertical;

            var tvTextLabel = new TextView();
            tvTextLabel.SuspendLayout();
            tvTextLabel.Text = "saving";
            tvTextLabel.NoWrap = false;
            tvTextLabel.AutoSize = false;
            tvTextLabel.MultiLanguage = true;
            tvTextLabel.InstanceName = "tvText";
            tvTextLabel.Layout.Row = 1;
            tvTextLabel.Layout.Margin.Bottom = 20;
            tvTextLabel.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            tvTextLabel.Style.ForeColor2 = null;
            tvTextLabel.Style.HintColor = null;
            tvTextLabel.Style.Opacity = 1;
            tvTextLabel.Style.TextAlignment = TextAlignment.Center;
            tvTextLabel.ResumeLayout(true);
            llContent.Children.Add(tvTextLabel);

            var pbValueBar = new ProgressBar();
            pbValueBar.SuspendLayout();
            pbValueBar.Animated = true;
            pbValueBar.LabelStyle = new Style();
            pbValueBar.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
            pbValueBar.LabelStyle.ForeColor2 = null;
            pbValueBar.LabelStyle.HintColor = null;
            pbValueBar.LabelStyle.Opacity = 1;
            pbValueBar.LabelStyle.FontSize = 6;
            pbValueBar.BarRatio = 30;
            pbValueBar.BarCaptionSize = 70;
            pbValueBar.CaptionStyle = enumProgressCaptionStyle.csAttachedRight;
            pbValueBar.MinValue = 0;
            pbValueBar.Value = 0;
            pbValueBar.RenderedValue = 0;
            pbValueBar.InstanceName = "pbValue";
            pbValueBar.Layout.Col = 1;
            pbValueBar.Layout.Height = 5;
            pbValueBar.Layout.Margin.Bottom = 5;
            pbValueBar.Style.ForeColor = new ARGBColor(255, 189, 209, 45);
            pbValueBar.Style.ForeColor2 = null;
            pbValueBar.Style.HintColor = null;
            pbValueBar.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            pbValueBar.Style.Opacity = 1;
            pbValueBar.ResumeLayout(true);
            llContent.Children.Add(pbValueBar);

            llContent.Layout.Margin.Top = 20;
            llContent.Layout.Margin.Bottom = 20;
            llContent.Layout.VerticalAlignment = VerticalAlignment.Center;
            llContent.Style.ForeColor2 = null;
            llContent.Style.HintColor = null;
            llContent.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            llContent.Style.Opacity = 1;
            llContent.ResumeLayout(true);
            rpContainer.Children.Add(llContent);

            rpContainer.Layout.Margin.Right = 20;
            rpContainer.Layout.Margin.Left = 20;
            rpContainer.Layout.VerticalAlignment = VerticalAlignment.Center;
            rpContainer.Style.ForeColor2 = null;
            rpContainer.Style.HintColor = null;
            rpContainer.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            rpContainer.Style.Opacity = 1;
            rpContainer.Style.CornerRadius = 10;
            rpContainer.RowDynamicHeight = true;
            rpContainer.ResumeLayout(true);
            RootView.Children.Add(rpContainer);
            RootView.ResumeLayout(true);
        }
    }
}
