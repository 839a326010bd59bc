using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowTutorial : CustomWidget
    {
        protected TextView tvTitle;
        protected Panel panelBottomBorder;

        public rowTutorial()
        {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            panelBottomBorder = this.FindViewByInstanceName<Panel>("panelBottomBorder");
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
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            GridView grid = new GridView();
            grid.SuspendLayout();
            grid.ShowCellGrid = false;
            ColDefinition colTitle = new ColDefinition();
            colTitle.Width = new GridLength(1d, GridLengthType.Star);
            grid.ColDefinitions.Add(colTitle);
            ColDefinition colArrow = new ColDefinition();
            colArrow.Width = new GridLength(50d, GridLengthType.DependantPixel);
            grid.ColDefinitions.Add(colArrow);
            grid.ClipChildren = true;
            grid.IsLoading = false;
            grid.CloseKeyboardOnTap = true;
            grid.LoadingPerc = 0d;

            TextView title = new TextView();
            title.SuspendLayout();
            title.Text = "Text";
            title.TextCase = enumTextCase.tcUpper;
            title.InstanceName = "tvTitle";
            title.Layout.Height = 50;
            title.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            title.Style.ForeColor2 = null;
            title.Style.HintColor = null;
            title.Style.Opacity = 1d;
            title.Style.FontSize = 9;
            title.ResumeLayout(true);
            grid.Children.Add(title);

            ImageView arrow = new ImageView();
            arrow.SuspendLayout();
            arrow.Source = new FileReference();
            arrow.Source.Path = "Resources\\Icons\\arrow_right.png";
            arrow.RenderBackColor = null;
            arrow.ScaleMode = enumScaleMode.smScale;
            arrow.Layout.Col = 1;
            arrow.Layout.Width = 16;
            arrow.Layout.Height = 16;
            arrow.ResumeLayout(true);
            grid.Children.Add(arrow);

            grid.Layout.Margin.Right = 20d;
            grid.Layout.Margin.Left = 20d;
            grid.ResumeLayout(true);
            RootView.Children.Add(grid);

            Panel border = new Panel();
            border.SuspendLayout();
            border.ClipChildren = true;
            border.IsLoading = false;
            border.CloseKeyboardOnTap = true;
            border.LoadingPerc = 0d;
            border.InstanceName = "panelBottomBorder";
            border.Layout.Height = 1;
            border.Layout.Margin.Right = 20d;
            border.Layout.Margin.Left = 20d;
            border.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            border.Style.ForeColor2 = null;
            border.Style.HintColor = null;
            border.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            border.Style.Opacity = 1d;
            border.ResumeLayout(true);
            RootView.Children.Add(border);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
