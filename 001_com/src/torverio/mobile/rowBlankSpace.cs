/*
 * A fixed-height empty white row, usable as blank space at the end or between items of a row list.
 * It has no data binding and no event handlers; its only work is building one 120-high panel.
 */
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class rowBlankSpace : CustomWidget
    {
        public rowBlankSpace() : base()
        {
            CreateViewComponents();
        }

        public override void OnCreate()
        {
            AttachEvents();
        }
        private void AttachEvents()
        {
        }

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
            // RowInteraction is set both on the widget and, further down, on RootView, so the row
            // takes part in the list's row interaction even though it has no content.
            RowInteraction = true;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            Panel panelSpace = new Panel();
            panelSpace.SuspendLayout();
            panelSpace.ClipChildren = true;
            panelSpace.IsLoading = false;
            panelSpace.CloseKeyboardOnTap = true;
            panelSpace.LoadingPerc = 0d;
            // The fixed 120 height alone sets the gap size; DesignHeight 0 leaves the height to
            // the content.
            panelSpace.Layout.Height = 120;
            panelSpace.Style.ForeColor2 = null;
            panelSpace.Style.HintColor = null;
            panelSpace.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            panelSpace.Style.Opacity = 1d;
            panelSpace.ResumeLayout(true);
            RootView.Children.Add(panelSpace);

            RootView.RowInteraction = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
