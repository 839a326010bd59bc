/*
 * Defines an item separator row built like rowCategorySeparatorSmall: an empty TextView one unit
 * tall, inset 20 units left and right, on an opaque white widget and RootView. Construction runs
 * CreateViewComponents, and OnCreate calls an AttachEvents that wires nothing.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowItemSeparator : CustomWidget
    {
        public override void OnCreate()
        {
            AttachEvents();
        }
        private void AttachEvents()
        {
        }
        public rowItemSeparator()
        {
            CreateViewComponents();
        }
    }

    public partial class rowItemSeparator : CustomWidget
    {
        /// <summary>
        /// All child setup sits between RootView.SuspendLayout and ResumeLayout(true), and the
        /// TextView is added before RootView's style is set.
        /// </summary>
        private void CreateViewComponents()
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
            Style.Opacity = 1;
            
            TextView tvSeparator1 = new TextView();
            tvSeparator1.SuspendLayout();
            tvSeparator1.Text = "";
            // Height 1 makes the blank TextView read as a thin line, and its background, with
            // alpha 15 in ARGB order, keeps the line faint.
            tvSeparator1.Layout.Height = (double)1;
            // Margins are 20 per side, so at the 350 design width the line spans 350 − 40 = 310.
            tvSeparator1.Layout.Margin.Right = (double)20;
            tvSeparator1.Layout.Margin.Left = (double)20;
            tvSeparator1.Style.ForeColor2 = null;
            tvSeparator1.Style.HintColor = null;
            tvSeparator1.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            tvSeparator1.Style.Opacity = 1;
            tvSeparator1.ResumeLayout(true);
            RootView.Children.Add(tvSeparator1);
            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1;
            RootView.ResumeLayout(true);
        }
    }
}
