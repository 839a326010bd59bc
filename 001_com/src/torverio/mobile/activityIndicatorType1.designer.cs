namespace com.torverio.mobile
{
    using System;
    using com.zalvono.ui;
    using com.zalvono.ui.Widgets;

    public partial class activityIndicatorType1
    {
        protected ImageView ivIcon;

        protected TextView tvActivityName;

        protected ImageView ivGoalReached;

        protected ProgressBar pbValue;

        protected TextView tvTarget;

        protected FormattedTextView tvValueUnit;

        /// <summary>
        /// The field lookups below find views by the InstanceName set in CreateViewComponents, so
        /// each name there has to match the string here.
        /// </summary>
        public activityIndicatorType1()
        {
            this.CreateViewComponents();
            this.ivIcon = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivIcon");
            this.tvActivityName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvActivityName");
            this.ivGoalReached = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivGoalReached");
            this.pbValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbValue");
            this.tvTarget = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTarget");
            this.tvValueUnit = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FormattedTextView>("tvValueUnit");
        }

        private void CreateViewComponents()
        {
            // Layout stays suspended while the tree is built and resumes once, at the end of this
            // method.
            this.RootView.SuspendLayout();
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            this.DesignOptions.LayoutName = "<Auto>";
            this.DesignOptions.DesignWidth = 0;
            this.DesignOptions.DesignHeight = 0;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.RootView.ClipChildren = false;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;
            com.zalvono.ui.Widgets.LinearLayout __cont0 = new com.zalvono.ui.Widgets.LinearLayout();
            __cont0.SuspendLayout();
            __cont0.ClipChildren = true;
            __cont0.Orientation = com.zalvono.ui.Orientation.Vertical;
            __cont0.IsLoading = false;
            __cont0.CloseKeyboardOnTap = true;
            __cont0.LoadingPerc = 0;
            com.zalvono.ui.Widgets.GridView __cont1 = new com.zalvono.ui.Widgets.GridView();
            __cont1.SuspendLayout();
            __cont1.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition __colDef2 = new com.zalvono.ui.ColDefinition();
            // Three columns: a 20-unit icon column, a star column that takes the remaining width
            // for the name, and a 20-unit badge column.
            __colDef2.Width = new com.zalvono.ui.GridLength(20, com.zalvono.ui.GridLengthType.DependantPixel);
            __cont1.ColDefinitions.Add(__colDef2);
            com.zalvono.ui.ColDefinition __colDef3 = new com.zalvono.ui.ColDefinition();
            __colDef3.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            __cont1.ColDefinitions.Add(__colDef3);
            com.zalvono.ui.ColDefinition __colDef4 = new com.zalvono.ui.ColDefinition();
            __colDef4.Width = new com.zalvono.ui.GridLength(20, com.zalvono.ui.GridLengthType.DependantPixel);
            __cont1.ColDefinitions.Add(__colDef4);
            __cont1.ClipChildren = true;
            __cont1.IsLoading = false;
            __cont1.CloseKeyboardOnTap = true;
            __cont1.LoadingPerc = 0;
            com.zalvono.ui.Widgets.ImageView __subRefid5 = new com.zalvono.ui.Widgets.ImageView();
            __subRefid5.SuspendLayout();
            __subRefid5.Source = new com.zalvono.ui.FileReference();
            __subRefid5.Source.Path = "Resources\\Icons\\Activity\\run_icon.png";
            __subRefid5.RenderBackColor = null;
            __subRefid5.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            __subRefid5.InstanceName = "ivIcon";
            // The activity icon is 32 wide in a 20-wide column, and ClipChildren on the grid means
            // any overflow is clipped.
            __subRefid5.Layout.Width = 32;
            __subRefid5.Layout.Height = 16;
            __subRefid5.ResumeLayout(true);
            __cont1.Children.Add(__subRefid5);
            com.zalvono.ui.Widgets.TextView __subRefid6 = new com.zalvono.ui.Widgets.TextView();
            __subRefid6.SuspendLayout();
            __subRefid6.Text = "--";
            __subRefid6.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            __subRefid6.AutoSize = false;
            __subRefid6.InstanceName = "tvActivityName";
            __subRefid6.Layout.Col = 1;
            __subRefid6.Layout.Margin.Right = 3;
            __subRefid6.Layout.Margin.Left = 3;
            __subRefid6.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            __subRefid6.Style.ForeColor2 = null;
            __subRefid6.Style.HintColor = null;
            __subRefid6.Style.Opacity = 1;
            __subRefid6.Style.FontSize = 6;
            __subRefid6.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            __subRefid6.ResumeLayout(true);
            __cont1.Children.Add(__subRefid6);
            com.zalvono.ui.Widgets.ImageView __subRefid7 = new com.zalvono.ui.Widgets.ImageView();
            __subRefid7.SuspendLayout();
            __subRefid7.Source = new com.zalvono.ui.FileReference();
            // This badge image only appears until SetActivityID sets the goal image for the
            // activity; SetValue decides when it is visible.
            __subRefid7.Source.Path = "Resources\\Icons\\Activity\\corona_grigia.png";
            __subRefid7.RenderBackColor = null;
            __subRefid7.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            __subRefid7.InstanceName = "ivGoalReached";
            __subRefid7.Layout.Col = 2;
            __subRefid7.Layout.Width = 16;
            __subRefid7.Layout.Height = 16;
            __subRefid7.ResumeLayout(true);
            __cont1.Children.Add(__subRefid7);
            __cont1.Layout.Height = 22;
            __cont1.Layout.Margin.Bottom = 5;
            __cont1.ResumeLayout(true);
            __cont0.Children.Add(__cont1);
            com.zalvono.ui.Widgets.ProgressBar __subRefid8 = new com.zalvono.ui.Widgets.ProgressBar();
            __subRefid8.SuspendLayout();
            __subRefid8.Animated = true;
            __subRefid8.LabelStyle = new com.zalvono.ui.Style();
            __subRefid8.LabelStyle.ForeColor = new com.zalvono.ui.ARGBColor(255, 192, 192, 192);
            __subRefid8.LabelStyle.ForeColor2 = null;
            __subRefid8.LabelStyle.HintColor = null;
            __subRefid8.LabelStyle.Opacity = 1;
            __subRefid8.LabelStyle.FontSize = 6;
            // BarRatio 30 and BarCaptionSize 70 split the space between the bar and its caption,
            // with the caption attached on the right.
            __subRefid8.BarRatio = 30;
            __subRefid8.BarCaptionSize = 70;
            __subRefid8.CaptionStyle = com.zalvono.ui.Widgets.enumProgressCaptionStyle.csAttachedRight;
            __subRefid8.MinValue = 0;
            // Starts at zero; SetValue later sets MaxValue to the target and clamps Value to it.
            __subRefid8.Value = 0;
            __subRefid8.RenderedValue = 0;
            __subRefid8.InstanceName = "pbValue";
            __subRefid8.Layout.Col = 1;
            __subRefid8.Layout.Height = 5;
            __subRefid8.Layout.Margin.Bottom = 3;
            // This colour applies only until SetActivityID sets the activity colour.
            __subRefid8.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 222, 90, 73);
            __subRefid8.Style.ForeColor2 = null;
            __subRefid8.Style.HintColor = null;
            // A background alpha of 30 of 255 gives a faint track behind the filled part.
            __subRefid8.Style.BackColor = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
            __subRefid8.Style.Opacity = 1;
            __subRefid8.ResumeLayout(true);
            __cont0.Children.Add(__subRefid8);
            com.zalvono.ui.Widgets.TextView __subRefid9 = new com.zalvono.ui.Widgets.TextView();
            __subRefid9.SuspendLayout();
            __subRefid9.Text = "--";
            __subRefid9.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            __subRefid9.AutoSize = false;
            __subRefid9.InstanceName = "tvTarget";
            __subRefid9.Layout.Col = 1;
            __subRefid9.Layout.Height = 10;
            // Alpha 160 makes the target line lighter than the activity name, which uses the same
            // RGB at full alpha.
            __subRefid9.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
            __subRefid9.Style.ForeColor2 = null;
            __subRefid9.Style.HintColor = null;
            __subRefid9.Style.Opacity = 1;
            __subRefid9.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
            __subRefid9.Style.FontSize = 6;
            __subRefid9.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            __subRefid9.ResumeLayout(true);
            __cont0.Children.Add(__subRefid9);
            com.zalvono.ui.Widgets.FormattedTextView __subRefid10 = new com.zalvono.ui.Widgets.FormattedTextView();
            __subRefid10.SuspendLayout();
            __subRefid10.AutoSize = false;
            __subRefid10.InstanceName = "tvValueUnit";
            // The value and unit text has a fixed height of 25 because AutoSize is off; the font
            // sizes set in OnCreate have to fit within it.
            __subRefid10.Layout.Height = 25;
            __subRefid10.ResumeLayout(true);
            __cont0.Children.Add(__subRefid10);
            __cont0.Layout.Margin.Top = 5;
            __cont0.Layout.Margin.Right = 5;
            __cont0.Layout.Margin.Bottom = 5;
            __cont0.Layout.Margin.Left = 5;
            __cont0.ResumeLayout(true);
            this.RootView.Children.Add(__cont0);
            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0;
            this.RootView.ResumeLayout(true);
        }
    }
}
