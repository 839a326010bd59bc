namespace com.torverio.mobile {
    public partial class vcActivityTimeFocus : com.zalvono.ui.BaseView {

        protected com.zalvono.ui.Widgets.TextView tvTitle;

        protected com.zalvono.ui.Widgets.Button btnBack;

        protected com.zalvono.ui.Widgets.TextView tvDay;

        protected com.zalvono.ui.Widgets.Button btnDayBefore;

        protected com.zalvono.ui.Widgets.Button btnDayAfter;

        protected com.zalvono.ui.Widgets.ListView lvHours;

        public vcActivityTimeFocus()
        {
            this.CreateViewComponents();
            this.tvTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
            this.btnBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack");
            this.tvDay = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDay");
            this.btnDayBefore = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnDayBefore");
            this.btnDayAfter = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnDayAfter");
            this.lvHours = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ListView>("lvHours");
        }

        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();
            // 
            // vcActivityTimeFocus.RootView
            // 
            this.GlobalStopResetLayout = false;
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.IsOnMeasureRunning = false;
            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;
            // 
            // vcActivityTimeFocus.mainGrid
            // 
            com.zalvono.ui.Widgets.GridView mainGrid = new com.zalvono.ui.Widgets.GridView();
            mainGrid.SuspendLayout();
            com.zalvono.ui.RowDefinition row = new com.zalvono.ui.RowDefinition();
            row.Height = new com.zalvono.ui.GridLength(45, com.zalvono.ui.GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(row);
            com.zalvono.ui.RowDefinition row1 = new com.zalvono.ui.RowDefinition();
            row1.Height = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(row1);
            com.zalvono.ui.RowDefinition row2 = new com.zalvono.ui.RowDefinition();
            row2.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            mainGrid.RowDefinitions.Add(row2);
            mainGrid.ShowCellGrid = false;
            mainGrid.ClipChildren = true;
            mainGrid.IsLoading = false;
            mainGrid.CloseKeyboardOnTap = true;
            mainGrid.LoadingPerc = 0;
            // 
            // vcActivityTimeFocus.tvTitle
            // 
            com.zalvono.ui.Widgets.TextView tvTitle1 = new com.zalvono.ui.Widgets.TextView();
            tvTitle1.SuspendLayout();
            tvTitle1.Text = "evo_time_division";
            tvTitle1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            tvTitle1.MultiLanguage = true;
            tvTitle1.InstanceName = "tvTitle";
            tvTitle1.Layout.Col = 1;
            tvTitle1.Style.ForeColor2 = null;
            tvTitle1.Style.HintColor = null;
            tvTitle1.Style.Opacity = 1;
            tvTitle1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            tvTitle1.Style.ClassName = "page_title_text";
            tvTitle1.ResumeLayout(true);
            mainGrid.Children.Add(tvTitle1);
            // 
            // vcActivityTimeFocus.btnBack
            // 
            com.zalvono.ui.Widgets.Button btnBack1 = new com.zalvono.ui.Widgets.Button();
            btnBack1.SuspendLayout();
            btnBack1.Title = "Button";
            btnBack1.IconMargin.Top = 4;
            btnBack1.IconMargin.Right = 4;
            btnBack1.IconMargin.Bottom = 4;
            btnBack1.IconMargin.Left = 4;
            btnBack1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnBack1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnBack1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnBack1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnBack1.NormalState.Title = "Button";
            btnBack1.NormalState.Icon = new com.zalvono.ui.FileReference();
            btnBack1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            btnBack1.NormalState.Style.ForeColor2 = null;
            btnBack1.NormalState.Style.HintColor = null;
            btnBack1.NormalState.Style.Opacity = 1;
            btnBack1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnBack1.DisabledState.Icon = null;
            btnBack1.DisabledState.Style.ForeColor2 = null;
            btnBack1.DisabledState.Style.HintColor = null;
            btnBack1.DisabledState.Style.Opacity = 1;
            btnBack1.HighlightedState.Icon = null;
            btnBack1.HighlightedState.Style.ForeColor2 = null;
            btnBack1.HighlightedState.Style.HintColor = null;
            btnBack1.HighlightedState.Style.Opacity = 1;
            btnBack1.SelectedState.Icon = null;
            btnBack1.SelectedState.Style.ForeColor2 = null;
            btnBack1.SelectedState.Style.HintColor = null;
            btnBack1.SelectedState.Style.Opacity = 1;
            btnBack1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnBack1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnBack1.ImageSize = new int?(20);
            btnBack1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            btnBack1.CloseKeyboardOnTap = true;
            btnBack1.IsLoading = false;
            btnBack1.LoadingPerc = 0;
            btnBack1.InstanceName = "btnBack";
            btnBack1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
            btnBack1.ResumeLayout(true);
            mainGrid.Children.Add(btnBack1);
            // 
            // vcActivityTimeFocus.dayShadowPanel
            // 
            com.zalvono.ui.Widgets.Panel dayShadowPanel = new com.zalvono.ui.Widgets.Panel();
            dayShadowPanel.SuspendLayout();
            dayShadowPanel.ClipChildren = false;
            dayShadowPanel.IsLoading = false;
            dayShadowPanel.CloseKeyboardOnTap = true;
            dayShadowPanel.LoadingPerc = 0;
            // 
            // vcActivityTimeFocus.dayPanel
            // 
            com.zalvono.ui.Widgets.Panel dayPanel = new com.zalvono.ui.Widgets.Panel();
            dayPanel.SuspendLayout();
            dayPanel.ClipChildren = true;
            dayPanel.IsLoading = false;
            dayPanel.CloseKeyboardOnTap = true;
            dayPanel.LoadingPerc = 0;
            // 
            // vcActivityTimeFocus.tvDay
            // 
            com.zalvono.ui.Widgets.TextView tvDay1 = new com.zalvono.ui.Widgets.TextView();
            tvDay1.SuspendLayout();
            tvDay1.Text = "-";
            tvDay1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            tvDay1.AutoSize = false;
            tvDay1.InstanceName = "tvDay";
            tvDay1.Layout.Col = 1;
            tvDay1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            tvDay1.Style.ForeColor2 = null;
            tvDay1.Style.HintColor = null;
            tvDay1.Style.Opacity = 1;
            tvDay1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            tvDay1.Style.FontSize = new int?(10);
            tvDay1.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            tvDay1.ResumeLayout(true);
            dayPanel.Children.Add(tvDay1);
            // 
            // vcActivityTimeFocus.btnDayBefore
            // 
            com.zalvono.ui.Widgets.Button btnDayBefore1 = new com.zalvono.ui.Widgets.Button();
            btnDayBefore1.SuspendLayout();
            btnDayBefore1.Title = "--";
            btnDayBefore1.IconMargin.Top = 4;
            btnDayBefore1.IconMargin.Right = 4;
            btnDayBefore1.IconMargin.Bottom = 4;
            btnDayBefore1.IconMargin.Left = 4;
            btnDayBefore1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnDayBefore1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnDayBefore1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnDayBefore1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnDayBefore1.NormalState.Title = "--";
            btnDayBefore1.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            btnDayBefore1.NormalState.Icon = new com.zalvono.ui.FileReference();
            btnDayBefore1.NormalState.Icon.Path = "Resources\\Icons\\arrow_left.png";
            btnDayBefore1.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
            btnDayBefore1.NormalState.Style.ForeColor2 = null;
            btnDayBefore1.NormalState.Style.HintColor = null;
            btnDayBefore1.NormalState.Style.Opacity = 1;
            btnDayBefore1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnDayBefore1.NormalState.Style.FontSize = new int?(7);
            btnDayBefore1.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            btnDayBefore1.DisabledState.Icon = null;
            btnDayBefore1.DisabledState.Style.ForeColor2 = null;
            btnDayBefore1.DisabledState.Style.HintColor = null;
            btnDayBefore1.DisabledState.Style.Opacity = 1;
            btnDayBefore1.HighlightedState.Icon = null;
            btnDayBefore1.HighlightedState.Style.ForeColor2 = null;
            btnDayBefore1.HighlightedState.Style.HintColor = null;
            btnDayBefore1.HighlightedState.Style.Opacity = 1;
            btnDayBefore1.SelectedState.Icon = null;
            btnDayBefore1.SelectedState.Style.ForeColor2 = null;
            btnDayBefore1.SelectedState.Style.HintColor = null;
            btnDayBefore1.SelectedState.Style.Opacity = 1;
            btnDayBefore1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnDayBefore1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnDayBefore1.ImageSize = new int?(14);
            btnDayBefore1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            btnDayBefore1.CloseKeyboardOnTap = true;
            btnDayBefore1.IsLoading = false;
            btnDayBefore1.LoadingPerc = 0;
            btnDayBefore1.InstanceName = "btnDayBefore";
            btnDayBefore1.TrackAction = true;
            btnDayBefore1.Layout.Width = new double?(65);
            btnDayBefore1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
            btnDayBefore1.ResumeLayout(true);
            dayPanel.Children.Add(btnDayBefore1);
            // 
            // vcActivityTimeFocus.btnDayAfter
            // 
            com.zalvono.ui.Widgets.Button btnDayAfter1 = new com.zalvono.ui.Widgets.Button();
            btnDayAfter1.SuspendLayout();
            btnDayAfter1.Title = "--";
            btnDayAfter1.IconMargin.Top = 4;
            btnDayAfter1.IconMargin.Right = 4;
            btnDayAfter1.IconMargin.Bottom = 4;
            btnDayAfter1.IconMargin.Left = 4;
            btnDayAfter1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnDayAfter1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnDayAfter1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnDayAfter1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnDayAfter1.NormalState.Title = "--";
            btnDayAfter1.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            btnDayAfter1.NormalState.Icon = new com.zalvono.ui.FileReference();
            btnDayAfter1.NormalState.Icon.Path = "Resources\\Icons\\arrow_right.png";
            btnDayAfter1.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
            btnDayAfter1.NormalState.Style.ForeColor2 = null;
            btnDayAfter1.NormalState.Style.HintColor = null;
            btnDayAfter1.NormalState.Style.Opacity = 1;
            btnDayAfter1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnDayAfter1.NormalState.Style.FontSize = new int?(7);
            btnDayAfter1.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            btnDayAfter1.DisabledState.Icon = null;
            btnDayAfter1.DisabledState.Style.ForeColor2 = null;
            btnDayAfter1.DisabledState.Style.HintColor = null;
            btnDayAfter1.DisabledState.Style.Opacity = 1;
            btnDayAfter1.HighlightedState.Icon = null;
            btnDayAfter1.HighlightedState.Style.ForeColor2 = null;
            btnDayAfter1.HighlightedState.Style.HintColor = null;
            btnDayAfter1.HighlightedState.Style.Opacity = 1;
            btnDayAfter1.SelectedState.Icon = null;
            btnDayAfter1.SelectedState.Style.ForeColor2 = null;
            btnDayAfter1.SelectedState.Style.HintColor = null;
            btnDayAfter1.SelectedState.Style.Opacity = 1;
            btnDayAfter1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnDayAfter1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnDayAfter1.ImageSize = new int?(14);
            btnDayAfter1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            btnDayAfter1.CloseKeyboardOnTap = true;
            btnDayAfter1.IsLoading = false;
            btnDayAfter1.LoadingPerc = 0;
            btnDayAfter1.InstanceName = "btnDayAfter";
            btnDayAfter1.TrackAction = true;
            btnDayAfter1.Layout.Col = 2;
            btnDayAfter1.Layout.Width = new double?(65);
            btnDayAfter1.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            btnDayAfter1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
            btnDayAfter1.ResumeLayout(true);
            dayPanel.Children.Add(btnDayAfter1);
            // 
            // vcActivityTimeFocus.dayPanel
            // 
            dayPanel.Layout.Row = 1;
            dayPanel.Layout.Height = new double?(40);
            dayPanel.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 243, 243, 243);
            dayPanel.Style.ForeColor2 = null;
            dayPanel.Style.HintColor = null;
            dayPanel.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            dayPanel.Style.Opacity = 1;
            dayPanel.Style.CornerRadius = 20;
            dayPanel.ResumeLayout(true);
            dayShadowPanel.Children.Add(dayPanel);
            // 
            // vcActivityTimeFocus.dayShadowPanel
            // 
            dayShadowPanel.Layout.Row = 1;
            dayShadowPanel.Layout.Height = new double?(40);
            dayShadowPanel.Layout.Margin.Top = 5;
            dayShadowPanel.Layout.Margin.Right = 20;
            dayShadowPanel.Layout.Margin.Bottom = 5;
            dayShadowPanel.Layout.Margin.Left = 20;
            dayShadowPanel.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            dayShadowPanel.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 243, 243, 243);
            dayShadowPanel.Style.ForeColor2 = null;
            dayShadowPanel.Style.HintColor = null;
            dayShadowPanel.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            dayShadowPanel.Style.Opacity = 1;
            dayShadowPanel.Style.BoxShadow = new com.zalvono.ui.Shadow();
            dayShadowPanel.Style.BoxShadow.Active = true;
            dayShadowPanel.Style.BoxShadow.OffsetX = 2;
            dayShadowPanel.Style.BoxShadow.Color = new com.zalvono.ui.ARGBColor(255, 0, 0, 0);
            dayShadowPanel.Style.BoxShadow.OffsetY = 2;
            dayShadowPanel.Style.BoxShadow.BlurLength = 8;
            dayShadowPanel.Style.CornerRadius = 20;
            dayShadowPanel.ResumeLayout(true);
            mainGrid.Children.Add(dayShadowPanel);
            // 
            // vcActivityTimeFocus.lvHours
            // 
            com.zalvono.ui.Widgets.ListView lvHours1 = new com.zalvono.ui.Widgets.ListView();
            lvHours1.SuspendLayout();
            lvHours1.PlayAudioTickOnRowChange = false;
            lvHours1.ViewType = com.zalvono.ui.Widgets.enumListViewType.lvtList;
            lvHours1.HideSelection = true;
            lvHours1.LoadingItemsTemplates = null;
            lvHours1.IsLoading = false;
            lvHours1.LoadingPerc = 0;
            lvHours1.InstanceName = "lvHours";
            lvHours1.Layout.Row = 3;
            lvHours1.RowDynamicHeight = true;
            lvHours1.ResumeLayout(true);
            mainGrid.Children.Add(lvHours1);
            mainGrid.ResumeLayout(true);
            this.RootView.Children.Add(mainGrid);
            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;
            this.RootView.ResumeLayout(true);
        }
    }
}
