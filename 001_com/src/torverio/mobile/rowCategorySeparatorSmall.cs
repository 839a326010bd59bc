/*
 * Defines a row that draws a horizontal line one unit tall, inset 20 units from each side, on a
 * white background. The constructor builds the row through CreateViewComponents, and AttachEvents
 * wires nothing.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowCategorySeparatorSmall : CustomWidget
    {
        public override void OnCreate()
        {
            AttachEvents();
        }
        private void AttachEvents()
        {
        }
        public rowCategorySeparatorSmall()
        {
            CreateViewComponents();
        }
    }

    public partial class rowCategorySeparatorSmall : CustomWidget
    {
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
            // Opaque white (alpha 255) on both the widget and RootView, so the row covers whatever
            // lies behind it.
            Style.BackColor = new ARGBColor(255, 255, 255, 255);
            Style.Opacity = 1;
            
            // An empty TextView serves as the line: its text is blank, so only its background
            // color and size make it visible.
            TextView tvSeparator = new TextView();
            tvSeparator.SuspendLayout();
            tvSeparator.Text = "";
            tvSeparator.Layout.Height = (double)1;
            tvSeparator.Layout.Margin.Right = (double)20;
            tvSeparator.Layout.Margin.Left = (double)20;
            tvSeparator.Style.ForeColor2 = null;
            tvSeparator.Style.HintColor = null;
            tvSeparator.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            tvSeparator.Style.Opacity = 1;
            tvSeparator.ResumeLayout(true);
            RootView.Children.Add(tvSeparator);
            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1;
            RootView.ResumeLayout(true);
        }
    }
}
