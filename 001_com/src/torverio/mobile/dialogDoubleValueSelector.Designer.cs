using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class dialogDoubleValueSelector
    {

        public dialogDoubleValueSelector () : base ()
        {
            CreateViewComponents ();

            this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            this.lvValuesLeft = this.FindViewByInstanceName<ListView>("lvValuesLeft");
            this.tvSeparator = this.FindViewByInstanceName<TextView>("tvSeparator");
            this.lvValuesRight = this.FindViewByInstanceName<ListView>("lvValuesRight");
            this.btnBack = this.FindViewByInstanceName<Button>("btnBack");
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

            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0D;

            com.zalvono.ui.Widgets.RoundedPanel panel1 = new com.zalvono.ui.Widgets.RoundedPanel ();

            panel1.SuspendLayout ();

            panel1.ClipChildren = true;
            panel1.IsLoading = false;
            panel1.CloseKeyboardOnTap = true;
            panel1.LoadingPerc = 0D;

            com.zalvono.ui.Widgets.LinearLayout linearLayout1 = new com.zalvono.ui.Widgets.LinearLayout ();

            linearLayout1.SuspendLayout ();

            linearLayout1.ClipChildren = true;
            linearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout1.IsLoading = false;
            linearLayout1.CloseKeyboardOnTap = true;
            linearLayout1.LoadingPerc = 0D;

            com.zalvono.ui.Widgets.TextView textView1 = new com.zalvono.ui.Widgets.TextView ();

            textView1.SuspendLayout ();

            textView1.Text = "";
            textView1.AutoSize = false;
            textView1.InstanceName = "tvTitle";

            textView1.Layout.Margin.Top = 10D;

            textView1.Style.ForeColor = (new com.zalvono.ui.ARGBColor (255, 57, 65, 55));
            textView1.Style.ForeColor2 = null;
            textView1.Style.HintColor = null;
            textView1.Style.Opacity = 1D;
            textView1.Style.TextAlignment = TextAlignment.Center;
            textView1.Style.FontSize = 10;
            textView1.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;

            textView1.ResumeLayout (true);

            linearLayout1.Children.Add (textView1);

            com.zalvono.ui.Widgets.GridView gridView1 = new com.zalvono.ui.Widgets.GridView ();

            gridView1.SuspendLayout ();

            gridView1.ShowCellGrid = false;

            com.zalvono.ui.ColDefinition colDefinition1 = new com.zalvono.ui.ColDefinition ();

            colDefinition1.Width = new com.zalvono.ui.GridLength (1D, com.zalvono.ui.GridLengthType.Star);

            gridView1.ColDefinitions.Add (colDefinition1);

            com.zalvono.ui.ColDefinition colDefinition2 = new com.zalvono.ui.ColDefinition ();

            colDefinition2.Width = new com.zalvono.ui.GridLength (10D, com.zalvono.ui.GridLengthType.DependantPixel);

            gridView1.ColDefinitions.Add (colDefinition2);

            com.zalvono.ui.ColDefinition colDefinition3 = new com.zalvono.ui.ColDefinition ();

            colDefinition3.Width = new com.zalvono.ui.GridLength (1D, com.zalvono.ui.GridLengthType.Star);

            gridView1.ColDefinitions.Add (colDefinition3);

            gridView1.ClipChildren = true;
            gridView1.IsLoading = false;
            gridView1.CloseKeyboardOnTap = true;
            gridView1.LoadingPerc = 0D;

            com.zalvono.ui.Widgets.ListView listView1 = new com.zalvono.ui.Widgets.ListView ();

            listView1.SuspendLayout ();

            listView1.PlayAudioTickOnRowChange = false;
            listView1.ViewType = com.zalvono.ui.Widgets.enumListViewType.lvtList;
            listView1.HideSelection = true;
            listView1.LoadingItemsTemplates = null;
            listView1.IsLoading = false;
            listView1.LoadingPerc = 0D;
            listView1.InstanceName = "lvValuesLeft";

            listView1.Layout.Height = 200D;
            listView1.Layout.Margin.Top = 10D;
            listView1.Layout.Margin.Bottom = 10D;

            listView1.ResumeLayout (true);

            gridView1.Children.Add (listView1);

            com.zalvono.ui.Widgets.TextView textView2 = new com.zalvono.ui.Widgets.TextView ();

            textView2.SuspendLayout ();

            textView2.Text = ",";
            textView2.AutoSize = false;
            textView2.InstanceName = "tvSeparator";
            textView2.Layout.Col = 1;

            textView2.Style.ForeColor2 = null;
            textView2.Style.HintColor = null;
            textView2.Style.Opacity = 1D;
            textView2.Style.TextAlignment = TextAlignment.Center;

            textView2.ResumeLayout (true);

            gridView1.Children.Add (textView2);

            com.zalvono.ui.Widgets.ListView listView2 = new com.zalvono.ui.Widgets.ListView ();

            listView2.SuspendLayout ();

            listView2.PlayAudioTickOnRowChange = false;
            listView2.ViewType = com.zalvono.ui.Widgets.enumListViewType.lvtList;
            listView2.HideSelection = true;
            listView2.LoadingItemsTemplates = null;
            listView2.IsLoading = false;
            listView2.LoadingPerc = 0D;
            listView2.InstanceName = "lvValuesRight";

            listView2.Layout.Col = 2;
            listView2.Layout.Height = 200D;
            listView2.Layout.Margin.Top = 10D;
            listView2.Layout.Margin.Bottom = 10D;

            listView2.ResumeLayout (true);

            gridView1.Children.Add (listView2);

            gridView1.ResumeLayout (true);

            linearLayout1.Children.Add (gridView1);

            linearLayout1.Layout.Margin.Top = 20D;
            linearLayout1.Layout.Margin.Right = 20D;
            linearLayout1.Layout.Margin.Bottom = 50D;
            linearLayout1.Layout.Margin.Left = 20D;

            linearLayout1.ResumeLayout (true);

            panel1.Children.Add (linearLayout1);

            com.zalvono.ui.Widgets.Button button1 = new com.zalvono.ui.Widgets.Button ();

            button1.SuspendLayout ();

            button1.Title = "done_save";
            button1.IconMargin.Top = 4D;
            button1.IconMargin.Right = 4D;
            button1.IconMargin.Bottom = 4D;
            button1.IconMargin.Left = 4D;
            button1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            button1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            button1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            button1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            button1.NormalState.Title = "done_save";
            button1.NormalState.MultiLanguage = true;
            button1.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            button1.NormalState.Icon = null;
            button1.NormalState.Style.ForeColor = (new com.zalvono.ui.ARGBColor (255, 255, 255, 255));
            button1.NormalState.Style.ForeColor2 = null;
            button1.NormalState.Style.HintColor = null;
            button1.NormalState.Style.BackColor = (new com.zalvono.ui.ARGBColor (120, 57, 65, 55));
            button1.NormalState.Style.Opacity = 1D;
            button1.NormalState.Style.TextAlignment = TextAlignment.Center;
            button1.DisabledState.Icon = null;
            button1.DisabledState.Style.ForeColor2 = null;
            button1.DisabledState.Style.HintColor = null;
            button1.DisabledState.Style.Opacity = 1D;
            button1.HighlightedState.Icon = null;
            button1.HighlightedState.Style.ForeColor2 = null;
            button1.HighlightedState.Style.HintColor = null;
            button1.HighlightedState.Style.Opacity = 1D;
            button1.SelectedState.Icon = null;
            button1.SelectedState.Style.ForeColor2 = null;
            button1.SelectedState.Style.HintColor = null;
            button1.SelectedState.Style.Opacity = 1D;
            button1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            button1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            button1.ImageSize = 32;
            button1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            button1.CloseKeyboardOnTap = true;
            button1.IsLoading = false;
            button1.LoadingPerc = 0D;
            button1.InstanceName = "btnBack";

            button1.Layout.Height = 40D;
            button1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;

            button1.ResumeLayout (true);

            panel1.Children.Add (button1);

            panel1.Layout.Margin.Right = 40D;
            panel1.Layout.Margin.Left = 40D;
            panel1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            panel1.Style.ForeColor2 = null;
            panel1.Style.HintColor = null;
            panel1.Style.BackColor = (new com.zalvono.ui.ARGBColor (255, 255, 255, 255));
            panel1.Style.Opacity = 1D;
            panel1.Style.CornerRadius = 10;
            panel1.RowDynamicHeight = true;

            panel1.ResumeLayout (true);

            this.RootView.Children.Add (panel1);

            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0D;

            this.RootView.ResumeLayout (true);

        }

    }
}
