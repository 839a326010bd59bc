using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowBlankSpace40
    {
        public rowBlankSpace40()
        {
            CreateViewComponents();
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
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            var pnlSpace = new Panel();
            pnlSpace.SuspendLayout();
            pnlSpace.ClipChildren = true;
            pnlSpace.IsLoading = false;
            pnlSpace.CloseKeyboardOnTap = true;
            pnlSpace.LoadingPerc = 0;
            pnlSpace.Layout.Height = 40;
            pnlSpace.ResumeLayout(true);
            RootView.Children.Add(pnlSpace);

            RootView.RowInteraction = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
    }
}
