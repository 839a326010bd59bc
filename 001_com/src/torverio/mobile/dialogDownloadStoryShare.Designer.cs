using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class dialogDownloadStoryShare
    {

        public dialogDownloadStoryShare () : base ()
        {
            CreateViewComponents ();

            this.tvText = this.FindViewByInstanceName<TextView>("tvText");
            this.pbValue = this.FindViewByInstanceName<ProgressBar>("pbValue");
        }

        private void CreateViewComponents ()
        {

            this.RootView.SuspendLayout ();

            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions ();

            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";

            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;

            com.zalvono.ui.Widgets.RoundedPanel panel1 = new com.zalvono.ui.Widgets.RoundedPanel ();

            panel1.SuspendLayout ();

            com.zalvono.ui.Widgets.LinearLayout linearLayout1 = new com.zalvono.ui.Widgets.LinearLayout ();

            linearLayout1.SuspendLayout ();

            linearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;

            com.zalvono.ui.Widgets.TextView textView1 = new com.zalvono.ui.Widgets.TextView ();

            textView1.SuspendLayout ();

            textView1.Text = "saving";
            textView1.NoWrap = false;
            textView1.AutoSize = false;
            textView1.MultiLanguage = true;
            textView1.InstanceName = "tvText";

            textView1.Layout.Row = 1;
            textView1.Layout.Margin.Bottom = 20D;

            textView1.Style.ForeColor = (new com.zalvono.ui.ARGBColor (160, 57, 65, 55));
            textView1.Style.ForeColor2 = null;
            textView1.Style.HintColor = null;
            textView1.Style.Opacity = 1D;
            textView1.Style.TextAlignment = TextAlignment.Center;

            textView1.ResumeLayout (true);

            linearLayout1.Children.Add (textView1);

            com.zalvono.ui.Widgets.ProgressBar progressBar1 = new com.zalvono.ui.Widgets.ProgressBar ();

            progressBar1.SuspendLayout ();

            progressBar1.Animated = true;
            progressBar1.LabelStyle = new Style ();
            progressBar1.LabelStyle.ForeColor = (new com.zalvono.ui.ARGBColor (255, 192, 192, 192));
            progressBar1.LabelStyle.ForeColor2 = null;
            progressBar1.LabelStyle.HintColor = null;
            progressBar1.LabelStyle.Opacity = 1D;
            progressBar1.LabelStyle.FontSize = 6;
            progressBar1.BarRatio = 30;
            progressBar1.BarCaptionSize = 70;
            progressBar1.CaptionStyle = com.zalvono.ui.Widgets.enumProgressCaptionStyle.csAttachedRight;
            progressBar1.MinValue = 0;
            progressBar1.Value = 0;
            progressBar1.RenderedValue = 0;
            progressBar1.InstanceName = "pbValue";

            progressBar1.Layout.Col = 1;
            progressBar1.Layout.Height = 5D;
            progressBar1.Layout.Margin.Bottom = 5D;

            progressBar1.Style.ForeColor = (new com.zalvono.ui.ARGBColor (255, 189, 209, 45));
            progressBar1.Style.ForeColor2 = null;
            progressBar1.Style.HintColor = null;
            progressBar1.Style.BackColor = (new com.zalvono.ui.ARGBColor (30, 57, 65, 55));
            progressBar1.Style.Opacity = 1D;

            progressBar1.ResumeLayout (true);

            linearLayout1.Children.Add (progressBar1);

            linearLayout1.Layout.Margin.Top = 20D;
            linearLayout1.Layout.Margin.Bottom = 20D;
            linearLayout1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            linearLayout1.Style.ForeColor2 = null;
            linearLayout1.Style.HintColor = null;
            linearLayout1.Style.BackColor = (new com.zalvono.ui.ARGBColor (255, 255, 255, 255));
            linearLayout1.Style.Opacity = 1D;

            linearLayout1.ResumeLayout (true);

            panel1.Children.Add (linearLayout1);

            panel1.Layout.Margin.Right = 20D;
            panel1.Layout.Margin.Left = 20D;
            panel1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            panel1.Style.ForeColor2 = null;
            panel1.Style.HintColor = null;
            panel1.Style.BackColor = (new com.zalvono.ui.ARGBColor (255, 255, 255, 255));
            panel1.Style.Opacity = 1D;
            panel1.Style.CornerRadius = 10;
            panel1.RowDynamicHeight = true;

            panel1.ResumeLayout (true);

            this.RootView.Children.Add (panel1);

            this.RootView.ResumeLayout (true);

        }

    }
}
