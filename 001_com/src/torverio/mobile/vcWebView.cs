using System;
using System.Linq;
using System.Drawing;
using Android.App;
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;
using com.torverio.mobile;

namespace com.torverio.mobile
{
    public class vcWebView : BaseView
    {
        private KMClient pKMClient;

        /// <summary>
        /// This is the tvTitle instance property in the vcWebView view.
        /// </summary>
        protected TextView tvTitle;
        /// <summary>
        /// This is the btnBack instance property in the vcWebView view.
        /// </summary>
        protected Button btnBack;
        /// <summary>
        /// This is the wbWeb instance property in the vcWebView view.
        /// </summary>
        protected WebBrowser wbWeb;
        /// <summary>
        /// This is the panelLoading instance property in the vcWebView view.
        /// </summary>
        protected Panel panelLoading;
        /// <summary>
        /// This is the svLoader instance property in the vcWebView view.
        /// </summary>
        protected SpriteView svLoader;

        public vcWebView()
        {
            CreateViewComponents();

            this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            this.btnBack = this.FindViewByInstanceName<Button>("btnBack");
            this.wbWeb = this.FindViewByInstanceName<WebBrowser>("wbWeb");
            this.panelLoading = this.FindViewByInstanceName<Panel>("panelLoading");
            this.svLoader = this.FindViewByInstanceName<SpriteView>("svLoader");
        }

        /// <summary>
        /// Called when the View is created and initialized. You should prepare the View content, 
        /// create Objects, load Data and so on, but do NOT modify Widget properties and do NOT access Widget sizes!
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        void AttachEvents()
        {
            // Click events
            this.btnBack.Click += this.BtnBack_Click;

            this.wbWeb.OnEndLoadingPage += this.WbWeb_OnEndLoadingPage;
        }

        private void WbWeb_OnEndLoadingPage(object sender, EventArgs e)
        {
            this.RunOnUIThread(delegate ()
            {
                this.panelLoading.IsVisible = false;
            });
            
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.GoBack();
        }

        /// <summary>
        /// Called after the OnCreate method or when View is returning from a background state. You should do all the Widget changes here to make sure your layout works correctly.
        /// </summary>
        public override void OnStart()
        {
            SetPage();
        }
        void SetPage()
        {
            ZALVONOApplication vApplication = ZALVONOApplication.GetInstance();

            string vAppIdentifier = ViewHelper.APP_IDENTIFIER;
            string vAppVersion = vApplication.ApplicationVersion.VersionCode;
            string vCultureCode = vApplication.CurrentDictionaryCultureID.ToLower().Substring(0, 2);
            string vContentKeyCode = this.pKMClient.WorkSpace.SelectedAppContent.ToString();

            string vURL = ServiceUrl.pm_GetAppContent + "?app_identity=" + vAppIdentifier + "&app_version=" + vAppVersion + "&culture_id=" + vCultureCode + "&content_key=" + vContentKeyCode;
            this.wbWeb.Url = vURL;

            Console.WriteLine(vURL);
        }

        /// <summary>
        /// Called when the View is preparing to appear (it is going in the foreground). You should prepare your ViewModel with new data or perform Animations when this happen.
        /// </summary>
        /// <remarks>Do not prepare Widget Layout in this method because you may get wrong informations about View sizes!</remarks>
        public override void OnResume()
        {
        }

        /// <summary>
        /// Called when the View is preparing to go in the background (it is leaving the foreground).
        /// </summary>
        public override void OnPause()
        {
        }

        /// <summary>
        /// Called when the View is preparing to be destroyed. You should save the current View state here if you need it.
        /// </summary>
        public override void OnDestroy()
        {
        }

        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();
            this.GlobalStopResetLayout = false;

            this.DesignOptions = new iViewDesignOptions();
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
            this.RootView.LoadingPerc = 0d;

            // main grid
            GridView vGrid = new GridView();
            vGrid.SuspendLayout();

            RowDefinition vHeaderRow = new RowDefinition();
            vHeaderRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
            vGrid.RowDefinitions.Add(vHeaderRow);

            RowDefinition vContentRow = new RowDefinition();
            vContentRow.Height = new GridLength(1d, GridLengthType.Star);
            vGrid.RowDefinitions.Add(vContentRow);

            vGrid.ShowCellGrid = false;
            vGrid.ClipChildren = true;
            vGrid.IsLoading = false;
            vGrid.CloseKeyboardOnTap = true;
            vGrid.LoadingPerc = 0d;

            // title
            TextView vTitle = new TextView();
            vTitle.SuspendLayout();
            vTitle.Text = " ";
            vTitle.MultiLanguage = true;
            vTitle.InstanceName = "tvTitle";
            vTitle.Layout.Col = 1;
            vTitle.Style.ForeColor2 = null;
            vTitle.Style.HintColor = null;
            vTitle.Style.Opacity = 1d;
            vTitle.Style.TextAlignment = TextAlignment.Center;
            vTitle.Style.ClassName = "page_title_text";
            vTitle.ResumeLayout(true);
            vGrid.Children.Add(vTitle);

            // back button
            Button vBack = new Button();
            vBack.SuspendLayout();
            vBack.Title = "Button";
            vBack.IconMargin.Top = 4d;
            vBack.IconMargin.Right = 4d;
            vBack.IconMargin.Bottom = 4d;
            vBack.IconMargin.Left = 4d;
            vBack.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            vBack.ContentVerticalAlignment = VerticalAlignment.Stretch;
            vBack.State = enumCurrentState.csNormal;
            vBack.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;

            vBack.NormalState.Title = "Button";
            vBack.NormalState.Icon = new FileReference();
            vBack.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            vBack.NormalState.Style.ForeColor2 = null;
            vBack.NormalState.Style.HintColor = null;
            vBack.NormalState.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            vBack.NormalState.Style.Opacity = 1d;
            vBack.NormalState.Style.TextAlignment = TextAlignment.Center;

            vBack.DisabledState.Icon = null;
            vBack.DisabledState.Style.ForeColor2 = null;
            vBack.DisabledState.Style.HintColor = null;
            vBack.DisabledState.Style.Opacity = 1d;

            vBack.HighlightedState.Icon = null;
            vBack.HighlightedState.Style.ForeColor2 = null;
            vBack.HighlightedState.Style.HintColor = null;
            vBack.HighlightedState.Style.Opacity = 1d;

            vBack.SelectedState.Icon = null;
            vBack.SelectedState.Style.ForeColor2 = null;
            vBack.SelectedState.Style.HintColor = null;
            vBack.SelectedState.Style.Opacity = 1d;

            vBack.ImagePosition = enumImagePosition.ipTop;
            vBack.IconScale = enumScaleMode.smScale;
            vBack.ImageSize = 20;
            vBack.ButtonStyle = enumButtonStyle.bsImage;
            vBack.CloseKeyboardOnTap = true;
            vBack.IsLoading = false;
            vBack.LoadingPerc = 0d;
            vBack.InstanceName = "btnBack";
            vBack.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            vBack.ResumeLayout(true);
            vGrid.Children.Add(vBack);

            // web browser
            WebBrowser vWeb = new WebBrowser();
            vWeb.SuspendLayout();
            vWeb.InstanceName = "wbWeb";
            vWeb.Layout.Row = 1;
            vWeb.ResumeLayout(true);
            vGrid.Children.Add(vWeb);

            vGrid.ResumeLayout(true);
            this.RootView.Children.Add(vGrid);

            // loading panel
            Panel vLoadingPanel = new Panel();
            vLoadingPanel.SuspendLayout();
            vLoadingPanel.ClipChildren = true;
            vLoadingPanel.IsLoading = false;
            vLoadingPanel.CloseKeyboardOnTap = true;
            vLoadingPanel.LoadingPerc = 0d;

            SpriteView vLoader = new SpriteView();
            vLoader.SuspendLayout();
            vLoader.Source = new FileReference();
            vLoader.Source.Path = "Resources\\Dialogs\\loader_strip.png";
            vLoader.ScaleMode = enumScaleMode.smNone;
            vLoader.SpriteWidth = 194;
            vLoader.SpriteHeight = 194;
            vLoader.Loop = true;
            vLoader.StartOnLoad = true;
            vLoader.SpriteFrames = 120;
            vLoader.SpriteFramesPerRow = 9;
            vLoader.SpriteMultiRow = true;
            vLoader.InstanceName = "svLoader";
            vLoader.Layout.Width = 97d;
            vLoader.Layout.Height = 97d;
            vLoader.ResumeLayout(true);
            vLoadingPanel.Children.Add(vLoader);

            vLoadingPanel.InstanceName = "panelLoading";
            vLoadingPanel.Layout.Row = 1;
            vLoadingPanel.Layout.Visibility = Visibility.Collapse;
            vLoadingPanel.Style.ForeColor2 = null;
            vLoadingPanel.Style.HintColor = null;
            vLoadingPanel.Style.BackColor = new ARGBColor(220, 57, 65, 55);
            vLoadingPanel.Style.Opacity = 1d;
            vLoadingPanel.ResumeLayout(true);
            this.RootView.Children.Add(vLoadingPanel);

            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;
            this.RootView.ResumeLayout(true);
        }
    }
}
