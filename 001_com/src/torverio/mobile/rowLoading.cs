/*
 * Defines a row that holds only an ActivityIndicator, built in the constructor; unlike the
 * separator rows, it sets no style or measure state.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowLoading : CustomWidget
    {
        public override void OnCreate()
        {
            AttachEvents();
        }
        private void AttachEvents()
        {
        }
        public rowLoading()
        {
            CreateViewComponents();
        }
    }

    public partial class rowLoading : CustomWidget
    {
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            
            // The indicator is 32 by 32, with 10 above and below and 20 on each side, so it takes
            // 72 wide and 52 tall including margins.
            ActivityIndicator aiRow = new ActivityIndicator();
            aiRow.SuspendLayout();
            aiRow.Layout.Width = (double)32;
            aiRow.Layout.Height = (double)32;
            aiRow.Layout.Margin.Top = (double)10;
            aiRow.Layout.Margin.Right = (double)20;
            aiRow.Layout.Margin.Bottom = (double)10;
            aiRow.Layout.Margin.Left = (double)20;
            aiRow.ResumeLayout(true);
            RootView.Children.Add(aiRow);
            // RootView layout resumes only after the indicator has been added.
            RootView.ResumeLayout(true);
        }
    }
}
