namespace com.torverio.mobile
{
    public partial class vcActivationVG
    {
        #region ViewComponent

        protected com.zalvono.ui.Widgets.TextView vStep1Line;
        protected com.zalvono.ui.Widgets.Circle vStep1Circle;
        protected com.zalvono.ui.Widgets.TextView vStep1Text;
        protected com.zalvono.ui.Widgets.TextView tvGalrotroBreed;
        protected com.zalvono.ui.Widgets.TextView tvGalrotroRenronixID;
        protected com.zalvono.ui.Widgets.TextView vStep2Line;
        protected com.zalvono.ui.Widgets.Circle vStep2Circle;
        protected com.zalvono.ui.Widgets.TextView vStep2Text;
        protected com.zalvono.ui.Widgets.TextView vStep3Line;
        protected com.zalvono.ui.Widgets.Circle vStep3Circle;
        protected com.zalvono.ui.Widgets.TextView vStep3Text;
        protected com.zalvono.ui.Widgets.Button btnActive;
        protected com.zalvono.ui.Widgets.Button btnNotNow;

        public vcActivationVG() : base()
        {
            this.CreateViewComponents();
            this.vStep1Line = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("vStep1Line");
            this.vStep1Circle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("vStep1Circle");
            this.vStep1Text = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("vStep1Text");
            this.tvGalrotroBreed = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvGalrotroBreed");
            this.tvGalrotroRenronixID = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvGalrotroRenronixID");
            this.vStep2Line = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("vStep2Line");
            this.vStep2Circle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("vStep2Circle");
            this.vStep2Text = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("vStep2Text");
            this.vStep3Line = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("vStep3Line");
            this.vStep3Circle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("vStep3Circle");
            this.vStep3Text = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("vStep3Text");
            this.btnActive = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnActive");
            this.btnNotNow = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnNotNow");
        }

        private void CreateViewComponents()
        {
            #region RootView

            this.RootView.SuspendLayout();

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
            this.RootView.LoadingPerc = 0D;
            #region vActivationG
            com.zalvono.ui.Widgets.GridView _vActivationG = new com.zalvono.ui.Widgets.GridView();
            _vActivationG.SuspendLayout();

            com.zalvono.ui.RowDefinition _RDautoInternalTitleA = new com.zalvono.ui.RowDefinition();
            _RDautoInternalTitleA.Height = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Auto);
            _vActivationG.RowDefinitions.Add(_RDautoInternalTitleA);
            com.zalvono.ui.RowDefinition _RDStar11 = new com.zalvono.ui.RowDefinition();
            _RDStar11.Height = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Star);
            _vActivationG.RowDefinitions.Add(_RDStar11);
            com.zalvono.ui.RowDefinition _RDautoPanelStepAndBuy2 = new com.zalvono.ui.RowDefinition();
            _RDautoPanelStepAndBuy2.Height = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Auto);
            _vActivationG.RowDefinitions.Add(_RDautoPanelStepAndBuy2);

            _vActivationG.ShowCellGrid = false;
            _vActivationG.ClipChildren = true;
            _vActivationG.IsLoading = false;
            _vActivationG.CloseKeyboardOnTap = true;
            _vActivationG.LoadingPerc = 0D;
            #region LinearLayoutA1
            com.zalvono.ui.Widgets.LinearLayout _LinearLayoutA1 = new com.zalvono.ui.Widgets.LinearLayout();
            _LinearLayoutA1.SuspendLayout();

            _LinearLayoutA1.ClipChildren = true;
            _LinearLayoutA1.Orientation = com.zalvono.ui.Orientation.Vertical;
            _LinearLayoutA1.IsLoading = false;
            _LinearLayoutA1.CloseKeyboardOnTap = true;
            _LinearLayoutA1.LoadingPerc = 0D;
            #region TextView7
            com.zalvono.ui.Widgets.TextView _TextView7 = new com.zalvono.ui.Widgets.TextView();
            _TextView7.SuspendLayout();

            _TextView7.Text = "dashboard_new_sub_title";
            _TextView7.AutoSize = false;
            _TextView7.MultiLanguage = true;
            _TextView7.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _TextView7.Style.ForeColor2 = null;
            _TextView7.Style.HintColor = null;
            _TextView7.Style.Opacity = 1D;
            _TextView7.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _TextView7.Style.FontSize = ((int?)(13));
            _TextView7.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;

            _TextView7.ResumeLayout(true);
            _LinearLayoutA1.Children.Add(_TextView7);
            #endregion TextView7
            #region TextView8
            com.zalvono.ui.Widgets.TextView _TextView8 = new com.zalvono.ui.Widgets.TextView();
            _TextView8.SuspendLayout();

            _TextView8.Text = "dashboard_new_sub_text3";
            _TextView8.NoWrap = false;
            _TextView8.AutoSize = false;
            _TextView8.MultiLanguage = true;
            _TextView8.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _TextView8.Style.ForeColor2 = null;
            _TextView8.Style.HintColor = null;
            _TextView8.Style.Opacity = 1D;
            _TextView8.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _TextView8.Style.FontSize = ((int?)(10));

            _TextView8.ResumeLayout(true);
            _LinearLayoutA1.Children.Add(_TextView8);
            #endregion TextView8

            _LinearLayoutA1.ResumeLayout(true);
            _vActivationG.Children.Add(_LinearLayoutA1);
            #endregion LinearLayoutA1
            #region Panel1
            com.zalvono.ui.Widgets.Panel _Panel1 = new com.zalvono.ui.Widgets.Panel();
            _Panel1.SuspendLayout();

            _Panel1.ClipChildren = true;
            _Panel1.IsLoading = false;
            _Panel1.CloseKeyboardOnTap = true;
            _Panel1.LoadingPerc = 0D;
            #region LinearLayoutContent
            com.zalvono.ui.Widgets.LinearLayout _LinearLayoutContent = new com.zalvono.ui.Widgets.LinearLayout();
            _LinearLayoutContent.SuspendLayout();

            _LinearLayoutContent.ClipChildren = true;
            _LinearLayoutContent.Orientation = com.zalvono.ui.Orientation.Vertical;
            _LinearLayoutContent.IsLoading = false;
            _LinearLayoutContent.CloseKeyboardOnTap = true;
            _LinearLayoutContent.LoadingPerc = 0D;
            #region TextView14
            com.zalvono.ui.Widgets.TextView _TextView14 = new com.zalvono.ui.Widgets.TextView();
            _TextView14.SuspendLayout();

            _TextView14.Text = "v_attach_renronix_no_service_1";
            _TextView14.NoWrap = false;
            _TextView14.MultiLanguage = true;
            _TextView14.InstanceName = "";
            _TextView14.Layout.Margin.Top = 20D;
            _TextView14.Layout.Margin.Bottom = 10D;
            _TextView14.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _TextView14.Style.ForeColor2 = null;
            _TextView14.Style.HintColor = null;
            _TextView14.Style.Opacity = 1D;
            _TextView14.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _TextView14.Style.TextVerticalAlignment = com.zalvono.ui.TextVerticalAlignment.Center;
            _TextView14.Style.FontSize = ((int?)(12));

            _TextView14.ResumeLayout(true);
            _LinearLayoutContent.Children.Add(_TextView14);
            #endregion TextView14
            #region GridView1
            com.zalvono.ui.Widgets.GridView _GridView1 = new com.zalvono.ui.Widgets.GridView();
            _GridView1.SuspendLayout();

            com.zalvono.ui.RowDefinition _RDautoStatusA1 = new com.zalvono.ui.RowDefinition();
            _RDautoStatusA1.Height = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Auto);
            _GridView1.RowDefinitions.Add(_RDautoStatusA1);
            com.zalvono.ui.RowDefinition _RDautoStatusA2 = new com.zalvono.ui.RowDefinition();
            _RDautoStatusA2.Height = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Auto);
            _GridView1.RowDefinitions.Add(_RDautoStatusA2);
            com.zalvono.ui.RowDefinition _RDautoStatusA3 = new com.zalvono.ui.RowDefinition();
            _RDautoStatusA3.Height = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Auto);
            _GridView1.RowDefinitions.Add(_RDautoStatusA3);

            _GridView1.ShowCellGrid = false;

            com.zalvono.ui.ColDefinition _CD20 = new com.zalvono.ui.ColDefinition();
            _CD20.Width = new com.zalvono.ui.GridLength(20D, com.zalvono.ui.GridLengthType.DependantPixel);
            _GridView1.ColDefinitions.Add(_CD20);
            com.zalvono.ui.ColDefinition _CD7 = new com.zalvono.ui.ColDefinition();
            _CD7.Width = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Star);
            _GridView1.ColDefinitions.Add(_CD7);

            _GridView1.ClipChildren = true;
            _GridView1.IsLoading = false;
            _GridView1.CloseKeyboardOnTap = true;
            _GridView1.LoadingPerc = 0D;
            #region vStep1Line
            com.zalvono.ui.Widgets.TextView _vStep1Line = new com.zalvono.ui.Widgets.TextView();
            _vStep1Line.SuspendLayout();

            _vStep1Line.Text = "";
            _vStep1Line.InstanceName = "vStep1Line";
            _vStep1Line.Layout.Width = ((double?)(2));
            _vStep1Line.Layout.Margin.Top = 5D;
            _vStep1Line.Style.ForeColor2 = null;
            _vStep1Line.Style.HintColor = null;
            _vStep1Line.Style.BackColor = new com.zalvono.ui.ARGBColor(0xFF, 0xA0, 0xA0, 0xA0);
            _vStep1Line.Style.Opacity = 1D;

            _vStep1Line.ResumeLayout(true);
            _GridView1.Children.Add(_vStep1Line);
            #endregion vStep1Line
            #region vStep1Circle
            com.zalvono.ui.Widgets.Circle _vStep1Circle = new com.zalvono.ui.Widgets.Circle();
            _vStep1Circle.SuspendLayout();

            _vStep1Circle.ShowShadow = false;
            _vStep1Circle.OuterRay = 100;
            _vStep1Circle.InnerRay = 0;
            _vStep1Circle.InstanceName = "vStep1Circle";
            _vStep1Circle.Layout.Width = ((double?)(15));
            _vStep1Circle.Layout.Height = ((double?)(15));
            _vStep1Circle.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            _vStep1Circle.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x88, 0xAF, 0x28);
            _vStep1Circle.Style.ForeColor2 = null;
            _vStep1Circle.Style.HintColor = null;
            _vStep1Circle.Style.Opacity = 1D;

            _vStep1Circle.ResumeLayout(true);
            _GridView1.Children.Add(_vStep1Circle);
            #endregion vStep1Circle
            #region LinearLayout2
            com.zalvono.ui.Widgets.LinearLayout _LinearLayout2 = new com.zalvono.ui.Widgets.LinearLayout();
            _LinearLayout2.SuspendLayout();

            _LinearLayout2.ClipChildren = true;
            _LinearLayout2.Orientation = com.zalvono.ui.Orientation.Vertical;
            _LinearLayout2.IsLoading = false;
            _LinearLayout2.CloseKeyboardOnTap = true;
            _LinearLayout2.LoadingPerc = 0D;
            #region vStep1Text
            com.zalvono.ui.Widgets.TextView _vStep1Text = new com.zalvono.ui.Widgets.TextView();
            _vStep1Text.SuspendLayout();

            _vStep1Text.Text = "v_attach_renronix_no_service_2";
            _vStep1Text.MultiLanguage = true;
            _vStep1Text.InstanceName = "vStep1Text";
            _vStep1Text.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x88, 0xAF, 0x28);
            _vStep1Text.Style.ForeColor2 = null;
            _vStep1Text.Style.HintColor = null;
            _vStep1Text.Style.Opacity = 1D;
            _vStep1Text.Style.FontSize = ((int?)(8));
            _vStep1Text.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;

            _vStep1Text.ResumeLayout(true);
            _LinearLayout2.Children.Add(_vStep1Text);
            #endregion vStep1Text
            #region tvGalrotroBreed
            com.zalvono.ui.Widgets.TextView _tvGalrotroBreed = new com.zalvono.ui.Widgets.TextView();
            _tvGalrotroBreed.SuspendLayout();

            _tvGalrotroBreed.Text = "breed_upcase";
            _tvGalrotroBreed.MultiLanguage = true;
            _tvGalrotroBreed.InstanceName = "tvGalrotroBreed";
            _tvGalrotroBreed.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x41, 0x41, 0x41);
            _tvGalrotroBreed.Style.ForeColor2 = null;
            _tvGalrotroBreed.Style.HintColor = null;
            _tvGalrotroBreed.Style.Opacity = 1D;
            _tvGalrotroBreed.Style.FontSize = ((int?)(6));

            _tvGalrotroBreed.ResumeLayout(true);
            _LinearLayout2.Children.Add(_tvGalrotroBreed);
            #endregion tvGalrotroBreed
            #region tvGalrotroRenronixID
            com.zalvono.ui.Widgets.TextView _tvGalrotroRenronixID = new com.zalvono.ui.Widgets.TextView();
            _tvGalrotroRenronixID.SuspendLayout();

            _tvGalrotroRenronixID.Text = "wiz_end_step_id_renronix";
            _tvGalrotroRenronixID.MultiLanguage = true;
            _tvGalrotroRenronixID.InstanceName = "tvGalrotroRenronixID";
            _tvGalrotroRenronixID.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x41, 0x41, 0x41);
            _tvGalrotroRenronixID.Style.ForeColor2 = null;
            _tvGalrotroRenronixID.Style.HintColor = null;
            _tvGalrotroRenronixID.Style.Opacity = 1D;
            _tvGalrotroRenronixID.Style.FontSize = ((int?)(6));

            _tvGalrotroRenronixID.ResumeLayout(true);
            _LinearLayout2.Children.Add(_tvGalrotroRenronixID);
            #endregion tvGalrotroRenronixID

            _LinearLayout2.Layout.Col = 1;
            _LinearLayout2.Layout.Margin.Right = 10D;
            _LinearLayout2.Layout.Margin.Left = 10D;
            _LinearLayout2.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;

            _LinearLayout2.ResumeLayout(true);
            _GridView1.Children.Add(_LinearLayout2);
            #endregion LinearLayout2
            #region vStep2Line
            com.zalvono.ui.Widgets.TextView _vStep2Line = new com.zalvono.ui.Widgets.TextView();
            _vStep2Line.SuspendLayout();

            _vStep2Line.Text = "";
            _vStep2Line.InstanceName = "vStep2Line";
            _vStep2Line.Layout.Row = 1;
            _vStep2Line.Layout.Width = ((double?)(2));
            _vStep2Line.Style.ForeColor2 = null;
            _vStep2Line.Style.HintColor = null;
            _vStep2Line.Style.BackColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _vStep2Line.Style.Opacity = 1D;

            _vStep2Line.ResumeLayout(true);
            _GridView1.Children.Add(_vStep2Line);
            #endregion vStep2Line
            #region vStep2Circle
            com.zalvono.ui.Widgets.Circle _vStep2Circle = new com.zalvono.ui.Widgets.Circle();
            _vStep2Circle.SuspendLayout();

            _vStep2Circle.ShowShadow = false;
            _vStep2Circle.OuterRay = 100;
            _vStep2Circle.InnerRay = 0;
            _vStep2Circle.InstanceName = "vStep2Circle";
            _vStep2Circle.Layout.Row = 1;
            _vStep2Circle.Layout.Width = ((double?)(15));
            _vStep2Circle.Layout.Height = ((double?)(15));
            _vStep2Circle.Layout.Margin.Top = 5D;
            _vStep2Circle.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            _vStep2Circle.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _vStep2Circle.Style.ForeColor2 = null;
            _vStep2Circle.Style.HintColor = null;
            _vStep2Circle.Style.Opacity = 1D;

            _vStep2Circle.ResumeLayout(true);
            _GridView1.Children.Add(_vStep2Circle);
            #endregion vStep2Circle
            #region vStep2Text
            com.zalvono.ui.Widgets.TextView _vStep2Text = new com.zalvono.ui.Widgets.TextView();
            _vStep2Text.SuspendLayout();

            _vStep2Text.Text = "v_attach_renronix_no_service_3";
            _vStep2Text.MultiLanguage = true;
            _vStep2Text.InstanceName = "vStep2Text";
            _vStep2Text.Layout.Row = 1;
            _vStep2Text.Layout.Col = 1;
            _vStep2Text.Layout.Margin.Top = 5D;
            _vStep2Text.Layout.Margin.Right = 10D;
            _vStep2Text.Layout.Margin.Bottom = 5D;
            _vStep2Text.Layout.Margin.Left = 10D;
            _vStep2Text.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _vStep2Text.Style.ForeColor2 = null;
            _vStep2Text.Style.HintColor = null;
            _vStep2Text.Style.Opacity = 1D;
            _vStep2Text.Style.FontSize = ((int?)(8));

            _vStep2Text.ResumeLayout(true);
            _GridView1.Children.Add(_vStep2Text);
            #endregion vStep2Text
            #region vStep3Line
            com.zalvono.ui.Widgets.TextView _vStep3Line = new com.zalvono.ui.Widgets.TextView();
            _vStep3Line.SuspendLayout();

            _vStep3Line.Text = "";
            _vStep3Line.InstanceName = "vStep3Line";
            _vStep3Line.Layout.Row = 2;
            _vStep3Line.Layout.Width = ((double?)(2));
            _vStep3Line.Layout.Height = ((double?)(10));
            _vStep3Line.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            _vStep3Line.Style.ForeColor2 = null;
            _vStep3Line.Style.HintColor = null;
            _vStep3Line.Style.BackColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _vStep3Line.Style.Opacity = 1D;

            _vStep3Line.ResumeLayout(true);
            _GridView1.Children.Add(_vStep3Line);
            #endregion vStep3Line
            #region vStep3Circle
            com.zalvono.ui.Widgets.Circle _vStep3Circle = new com.zalvono.ui.Widgets.Circle();
            _vStep3Circle.SuspendLayout();

            _vStep3Circle.ShowShadow = false;
            _vStep3Circle.OuterRay = 100;
            _vStep3Circle.InnerRay = 0;
            _vStep3Circle.InstanceName = "vStep3Circle";
            _vStep3Circle.Layout.Row = 2;
            _vStep3Circle.Layout.Width = ((double?)(15));
            _vStep3Circle.Layout.Height = ((double?)(15));
            _vStep3Circle.Layout.Margin.Top = 5D;
            _vStep3Circle.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            _vStep3Circle.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _vStep3Circle.Style.ForeColor2 = null;
            _vStep3Circle.Style.HintColor = null;
            _vStep3Circle.Style.Opacity = 1D;

            _vStep3Circle.ResumeLayout(true);
            _GridView1.Children.Add(_vStep3Circle);
            #endregion vStep3Circle
            #region vStep3Text
            com.zalvono.ui.Widgets.TextView _vStep3Text = new com.zalvono.ui.Widgets.TextView();
            _vStep3Text.SuspendLayout();

            _vStep3Text.Text = "v_attach_renronix_no_service_4";
            _vStep3Text.MultiLanguage = true;
            _vStep3Text.InstanceName = "vStep3Text";
            _vStep3Text.Layout.Row = 2;
            _vStep3Text.Layout.Col = 1;
            _vStep3Text.Layout.Margin.Top = 5D;
            _vStep3Text.Layout.Margin.Right = 10D;
            _vStep3Text.Layout.Margin.Bottom = 5D;
            _vStep3Text.Layout.Margin.Left = 10D;
            _vStep3Text.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _vStep3Text.Style.ForeColor2 = null;
            _vStep3Text.Style.HintColor = null;
            _vStep3Text.Style.Opacity = 1D;
            _vStep3Text.Style.FontSize = ((int?)(8));

            _vStep3Text.ResumeLayout(true);
            _GridView1.Children.Add(_vStep3Text);
            #endregion vStep3Text

            _GridView1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;

            _GridView1.ResumeLayout(true);
            _LinearLayoutContent.Children.Add(_GridView1);
            #endregion GridView1

            _LinearLayoutContent.ResumeLayout(true);
            _Panel1.Children.Add(_LinearLayoutContent);
            #endregion LinearLayoutContent

            _Panel1.InstanceName = "";
            _Panel1.Layout.Row = 1;
            _Panel1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;

            _Panel1.ResumeLayout(true);
            _vActivationG.Children.Add(_Panel1);
            #endregion Panel1
            #region LinearLayout2
            com.zalvono.ui.Widgets.LinearLayout _LinearLayout21 = new com.zalvono.ui.Widgets.LinearLayout();
            _LinearLayout21.SuspendLayout();

            _LinearLayout21.ClipChildren = true;
            _LinearLayout21.Orientation = com.zalvono.ui.Orientation.Vertical;
            _LinearLayout21.IsLoading = false;
            _LinearLayout21.CloseKeyboardOnTap = true;
            _LinearLayout21.LoadingPerc = 0D;
            #region btnActive
            com.zalvono.ui.Widgets.Button _btnActive = new com.zalvono.ui.Widgets.Button();
            _btnActive.SuspendLayout();

            _btnActive.Title = "v_attach_renronix_no_service_5";
            _btnActive.IconMargin.Top = 4D;
            _btnActive.IconMargin.Right = 4D;
            _btnActive.IconMargin.Bottom = 4D;
            _btnActive.IconMargin.Left = 4D;
            _btnActive.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            _btnActive.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            _btnActive.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            _btnActive.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            _btnActive.NormalState.Title = "v_attach_renronix_no_service_5";
            _btnActive.NormalState.MultiLanguage = true;
            _btnActive.NormalState.Icon = null;
            _btnActive.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0xFF, 0xFF, 0xFF);
            _btnActive.NormalState.Style.ForeColor2 = null;
            _btnActive.NormalState.Style.HintColor = null;
            _btnActive.NormalState.Style.BackColor = new com.zalvono.ui.ARGBColor(0xFF, 0x88, 0xAF, 0x28);
            _btnActive.NormalState.Style.Opacity = 1D;
            _btnActive.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _btnActive.NormalState.Style.FontSize = ((int?)(9));
            _btnActive.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            _btnActive.NormalState.Style.CornerRadius = 20;
            _btnActive.DisabledState.Icon = null;
            _btnActive.DisabledState.Style.ForeColor2 = null;
            _btnActive.DisabledState.Style.HintColor = null;
            _btnActive.DisabledState.Style.Opacity = 1D;
            _btnActive.HighlightedState.Icon = null;
            _btnActive.HighlightedState.Style.ForeColor2 = null;
            _btnActive.HighlightedState.Style.HintColor = null;
            _btnActive.HighlightedState.Style.Opacity = 1D;
            _btnActive.SelectedState.Icon = null;
            _btnActive.SelectedState.Style.ForeColor2 = null;
            _btnActive.SelectedState.Style.HintColor = null;
            _btnActive.SelectedState.Style.Opacity = 1D;
            _btnActive.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            _btnActive.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            _btnActive.ImageSize = ((int?)(32));
            _btnActive.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            _btnActive.CloseKeyboardOnTap = true;
            _btnActive.IsLoading = false;
            _btnActive.LoadingPerc = 0D;
            _btnActive.InstanceName = "btnActive";
            _btnActive.Layout.Height = ((double?)(40));
            _btnActive.Layout.Margin.Bottom = 10D;

            _btnActive.ResumeLayout(true);
            _LinearLayout21.Children.Add(_btnActive);
            #endregion btnActive
            #region btnNotNow
            com.zalvono.ui.Widgets.Button _btnNotNow = new com.zalvono.ui.Widgets.Button();
            _btnNotNow.SuspendLayout();

            _btnNotNow.Title = "app_val_not_now";
            _btnNotNow.IconMargin.Top = 4D;
            _btnNotNow.IconMargin.Right = 4D;
            _btnNotNow.IconMargin.Bottom = 4D;
            _btnNotNow.IconMargin.Left = 4D;
            _btnNotNow.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            _btnNotNow.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            _btnNotNow.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            _btnNotNow.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            _btnNotNow.NormalState.Title = "app_val_not_now";
            _btnNotNow.NormalState.MultiLanguage = true;
            _btnNotNow.NormalState.Icon = null;
            _btnNotNow.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(0xFF, 0xFF, 0xFF, 0xFF);
            _btnNotNow.NormalState.Style.ForeColor2 = null;
            _btnNotNow.NormalState.Style.HintColor = null;
            _btnNotNow.NormalState.Style.BackColor = new com.zalvono.ui.ARGBColor(0xFF, 0x93, 0x93, 0x93);
            _btnNotNow.NormalState.Style.Opacity = 1D;
            _btnNotNow.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _btnNotNow.NormalState.Style.FontSize = ((int?)(9));
            _btnNotNow.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            _btnNotNow.NormalState.Style.CornerRadius = 20;
            _btnNotNow.DisabledState.Icon = null;
            _btnNotNow.DisabledState.Style.ForeColor2 = null;
            _btnNotNow.DisabledState.Style.HintColor = null;
            _btnNotNow.DisabledState.Style.Opacity = 1D;
            _btnNotNow.HighlightedState.Icon = null;
            _btnNotNow.HighlightedState.Style.ForeColor2 = null;
            _btnNotNow.HighlightedState.Style.HintColor = null;
            _btnNotNow.HighlightedState.Style.Opacity = 1D;
            _btnNotNow.SelectedState.Icon = null;
            _btnNotNow.SelectedState.Style.ForeColor2 = null;
            _btnNotNow.SelectedState.Style.HintColor = null;
            _btnNotNow.SelectedState.Style.Opacity = 1D;
            _btnNotNow.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            _btnNotNow.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            _btnNotNow.ImageSize = ((int?)(32));
            _btnNotNow.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            _btnNotNow.CloseKeyboardOnTap = true;
            _btnNotNow.IsLoading = false;
            _btnNotNow.LoadingPerc = 0D;
            _btnNotNow.InstanceName = "btnNotNow";
            _btnNotNow.Layout.Height = ((double?)(40));

            _btnNotNow.ResumeLayout(true);
            _LinearLayout21.Children.Add(_btnNotNow);
            #endregion btnNotNow

            _LinearLayout21.Layout.Row = 2;

            _LinearLayout21.ResumeLayout(true);
            _vActivationG.Children.Add(_LinearLayout21);
            #endregion LinearLayout2

            _vActivationG.Layout.Margin.Top = 20D;
            _vActivationG.Layout.Margin.Right = 20D;
            _vActivationG.Layout.Margin.Bottom = 20D;
            _vActivationG.Layout.Margin.Left = 20D;

            _vActivationG.ResumeLayout(true);
            this.RootView.Children.Add(_vActivationG);
            #endregion vActivationG

            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;

            this.RootView.ResumeLayout(true);
            #endregion RootView
        }
        #endregion ViewComponent
    }
}
