/*
 * Shows a tutorial as a web page instead of native text and video. The constructor builds a header
 * with a title and back button over a browser that fills the rest of the screen, then looks up the
 * named widgets. OnCreate obtains the client from KMCore and wires the back button. OnStart turns
 * the static SelectedTutorialType into an AppContent value on the client's workspace, then points
 * the browser at the URL that AppContentManager.GetURL returns, so the selection is written before
 * that call. Resume, pause and destroy do no work.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;

namespace com.torverio.mobile
{
    public class vcTutorialHTML:BaseView
    {
        /// <summary>
        /// Obtained in OnCreate. OnStart writes the selected content to its WorkSpace, so OnCreate
        /// must have run first.
        /// </summary>
        private KMClient pKMClient;
        //####################################################################################
        //#
        //#ATTRIBUTES
        //#
        //####################################################################################

        protected Button btnBack;

        protected TextView tvTitle;

        protected TextView tvSubTitle;

        protected WebBrowser wbMain;
        //####################################################################################
        //#
        //#ATTRIBUTES
        //#
        //####################################################################################
 public static TutorialsTypes SelectedTutorialType;

        /// <summary>
        /// CreateViewComponents runs first so the lookups can match InstanceName values assigned
        /// there.
        /// </summary>
        public vcTutorialHTML()
        {
            CreateViewComponents();
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            tvSubTitle = this.FindViewByInstanceName<TextView>("tvSubTitle");
            wbMain = this.FindViewByInstanceName<WebBrowser>("wbMain");
        }

        /// <summary>
        /// Uses the same 320 x 568 portrait design and header grid as the native tutorial screen,
        /// but the content row holds only a WebBrowser.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            GridView mainGrid = new GridView();
            mainGrid.SuspendLayout();
            RowDefinition headerRow = new RowDefinition();
            // This is a 45-unit header row. The Star row below gives the browser the rest of the
            // height, 523 at the design size.
            headerRow.Height = new GridLength(45, GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(headerRow);
            RowDefinition contentRow = new RowDefinition();
            contentRow.Height = new GridLength(1, GridLengthType.Star);
            mainGrid.RowDefinitions.Add(contentRow);
            mainGrid.ShowCellGrid = false;
            mainGrid.ClipChildren = true;
            mainGrid.IsLoading = false;
            mainGrid.CloseKeyboardOnTap = true;
            mainGrid.LoadingPerc = 0;

            TextView pageTitle = new TextView();
            pageTitle.SuspendLayout();
            pageTitle.Text = "Tutorial";
            pageTitle.TextCase = enumTextCase.tcCapitalize;
            pageTitle.AutoSize = false;
            pageTitle.InstanceName = "";
            pageTitle.Layout.Col = 1;
            pageTitle.Style.ForeColor2 = null;
            pageTitle.Style.HintColor = null;
            pageTitle.Style.Opacity = 1;
            pageTitle.Style.TextAlignment = TextAlignment.Center;
            pageTitle.Style.ClassName = "page_title_text";
            pageTitle.ResumeLayout(true);
            mainGrid.Children.Add(pageTitle);

            Button backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            backButton.IconMargin.Top = 4;
            backButton.IconMargin.Right = 4;
            backButton.IconMargin.Bottom = 4;
            backButton.IconMargin.Left = 4;
            backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "Button";
            backButton.NormalState.Icon = new FileReference();
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            backButton.NormalState.SourceID = "";
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            backButton.DisabledState.Icon = null;
            backButton.DisabledState.Style.ForeColor2 = null;
            backButton.DisabledState.Style.HintColor = null;
            backButton.DisabledState.Style.Opacity = 1;
            backButton.HighlightedState.Icon = null;
            backButton.HighlightedState.Style.ForeColor2 = null;
            backButton.HighlightedState.Style.HintColor = null;
            backButton.HighlightedState.Style.Opacity = 1;
            backButton.SelectedState.Icon = null;
            backButton.SelectedState.Style.ForeColor2 = null;
            backButton.SelectedState.Style.HintColor = null;
            backButton.SelectedState.Style.Opacity = 1;
            backButton.ImagePosition = enumImagePosition.ipTop;
            backButton.IconScale = enumScaleMode.smScale;
            backButton.ImageSize = 20;
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0;
            // The constructor resolves btnBack through this InstanceName.
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            mainGrid.Children.Add(backButton);

            // The browser fills grid row 1, and the constructor looks it up by its InstanceName
            // wbMain.
            WebBrowser browser = new WebBrowser();
            browser.SuspendLayout();
            browser.InstanceName = "wbMain";
            browser.Layout.Row = 1;
            browser.ResumeLayout(true);
            mainGrid.Children.Add(browser);

            mainGrid.ResumeLayout(true);
            RootView.Children.Add(mainGrid);
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        //####################################################################################
        //#
        //#OVERRIDEN
        //#
        //####################################################################################

        public override void OnCreate()
        {
            // The client is fetched once per view instance, before the back-button handler is
            // attached.
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        //####################################################################################
        //#
        //#EVENTS METHODS
        //#
        //####################################################################################

        private void AttachEvents()
        {
            // Only the back button gets a handler in this view.
            this.btnBack.Click += new EventHandler(BtnBack_Click);
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.GoBack();
        }

        /// <summary>
        /// Maps each of the 14 cases to an AppContent value. Most names match the type, but
        /// SAFE_PLACE_WIFI maps to TUTORIAL_ENERGY_SAVING_AREA, HEALTH_RATE to WHAT_IS_HEALTH_RATE
        /// and VITA to TUTORIAL_COMMUNITY. A type with no case leaves SelectedAppContent at
        /// whatever the workspace held before.
        /// </summary>
        public override void OnStart()
        {
            switch (vcTutorialHTML.SelectedTutorialType)
            {
                case TutorialsTypes.GPS_SERVICE:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_GPS_SERVICE;
                    break;
                case TutorialsTypes.LOCALISATION_WITHOUT_GPS:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_LOCALISATION_WITHOUT_GPS;
                    break;
                case TutorialsTypes.FIRMWARE_UPDATE:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_FIRMWARE_UPDATE;
                    break;
                case TutorialsTypes.BATTERY_LIFETIME:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_BATTERY_LIFETIME;
                    break;
                case TutorialsTypes.SAFE_PLACE_WIFI:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_ENERGY_SAVING_AREA;
                    break;
                case TutorialsTypes.GEOFENCE:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_GEOFENCE;
                    break;
                case TutorialsTypes.LIVE_TRACKING:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_LIVE_TRACKING;
                    break;
                case TutorialsTypes.VIRTUAL_LEASH:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_VIRTUAL_LEASH;
                    break;
                case TutorialsTypes.LIGHT:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_LIGHT;
                    break;
                case TutorialsTypes.LIGHT_SOUND:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_LIGHT_SOUND;
                    break;
                case TutorialsTypes.LOCATION_HISTORY:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_LOCATION_HISTORY;
                    break;
                case TutorialsTypes.HEALTH_RATE:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.WHAT_IS_HEALTH_RATE;
                    break;
                case TutorialsTypes.ACTIVITY_HISTORY:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_ACTIVITY_HISTORY;
                    break;
                case TutorialsTypes.VITA:
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.TUTORIAL_COMMUNITY;
                    break;
            }
            // GetURL takes no arguments and is called only after the switch has written the
            // workspace selection, so any selection it reads is already the current one.
            wbMain.Url = AppContentManager.GetURL();
        }

        /// <summary>
        /// Nothing is reloaded on resume; the page address is set only in OnStart.
        /// </summary>
        public override void OnResume()
        {

        }

        public override void OnPause()
        {

        }

        public override void OnDestroy()
        {

        }
    }
}
