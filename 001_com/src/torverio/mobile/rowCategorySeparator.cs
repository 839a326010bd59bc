/*
 * Defines a spacer row with no children: a widget 10 units tall whose own style and whose RootView
 * style both use an ARGB color with alpha 0.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowCategorySeparator : CustomWidget
    {
        /// <summary>
        /// AttachEvents is empty, so creating the row wires no handlers.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();
        }
        private void AttachEvents()
        {
        }
        public rowCategorySeparator()
        {
            CreateViewComponents();
        }
    }

    public partial class rowCategorySeparator : CustomWidget
    {
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            // The design height is 0; the real height comes from the 10 set on Layout and RootView
            // below.
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            Layout.Height = (double)10;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            // A first ARGB component of 0 makes the white background fully transparent, and
            // RootView repeats the same values.
            Style.BackColor = new ARGBColor(0, 255, 255, 255);
            Style.Opacity = 1;
            RootView.Layout.Height = (double)10;
            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            RootView.Style.Opacity = 1;
            RootView.ResumeLayout(true);
        }
    }
}
