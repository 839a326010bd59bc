/*
 * Shows one tutorial screen whose content is picked by the static SelectedTutorialType, which
 * callers set before this view starts. The constructor builds the widget tree in code and then
 * looks up the named widgets. OnCreate prepares a rich-text object and wires the back button and
 * the player's ready event. OnStart fills the title, subtitle and body from localized keys and
 * sets pWithVideo. OnResume reads that flag and streams a muted, looping video from the
 * app-content service. OnPause pauses the player, and OnDestroy detaches its handler, stops it and
 * releases it.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;

namespace com.torverio.mobile
{
    /// <summary>
    /// Relies on BaseView for RootView, the lifecycle methods overridden below, GoBack and
    /// RunOnUIThread.
    /// </summary>
    public class vcTutorial:BaseView
    {

        //####################################################################################
        //#
        //#ATTRIBUTES
        //#
        //####################################################################################

        protected Button btnBack;

        protected TextView tvTitle;

        protected TextView tvSubTitle;

        protected TextView tvText;

        /// <summary>
        /// Holds the player, the phone outline image and the loader. OnStart collapses it for
        /// tutorials without video.
        /// </summary>
        protected Panel panelVideo;

        protected VideoPlayer videoPlayerMedia;

        /// <summary>
        /// Hidden once the player raises OnReadyToPlay. Nothing in this class shows it again.
        /// </summary>
        protected ActivityIndicator aiLoader;


        /// <summary>
        /// Built in OnCreate with a single text part. OnStart writes the body text into that part.
        /// </summary>
        FText measureText;
        /// <summary>
        /// Set by OnStart for each listed tutorial type and read by OnResume to decide whether to
        /// stream. It is false until the first OnStart.
        /// </summary>
        bool pWithVideo;
        //####################################################################################
        //#
        //#ATTRIBUTES
        //#
        //####################################################################################
 public static TutorialsTypes SelectedTutorialType;

        /// <summary>
        /// CreateViewComponents must run first, because each FindViewByInstanceName lookup below
        /// matches an InstanceName assigned there. The strings here and there must stay identical.
        /// </summary>
        public vcTutorial()
        {
            CreateViewComponents();
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            tvSubTitle = this.FindViewByInstanceName<TextView>("tvSubTitle");
            tvText = this.FindViewByInstanceName<TextView>("tvText");
            panelVideo = this.FindViewByInstanceName<Panel>("panelVideo");
            videoPlayerMedia = this.FindViewByInstanceName<VideoPlayer>("videoPlayerMedia");
            aiLoader = this.FindViewByInstanceName<ActivityIndicator>("aiLoader");
        }

        /// <summary>
        /// Builds the whole tree for a 320 x 568 portrait design: a two-row grid with the page
        /// title and back button in the first row, and a scroll view in the second row holding the
        /// header, body text and video panel. Each widget is configured between SuspendLayout and
        /// ResumeLayout(true) and added to its parent after it is resumed. The root is suspended
        /// first and resumed last, so it brackets every other change.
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
            // The header row is a fixed 45 DependantPixel units. The 1 Star content row takes the
            // remaining height, for example 568 - 45 = 523 at the design size.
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
            // The title goes in column 1 of the header row, while the back button keeps the
            // default cell and is aligned left.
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
            // The constructor looks up this InstanceName to obtain btnBack.
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            mainGrid.Children.Add(backButton);

            // Sits in row 1 so the header, the body text and the 456-high video panel can scroll
            // when they exceed the height left below the header.
            ScrollView contentScroll = new ScrollView();
            contentScroll.SuspendLayout();
            contentScroll.ClipChildren = true;
            contentScroll.ContentOffsetX = 0;
            contentScroll.ContentOffsetY = 0;
            contentScroll.IsLoading = false;
            contentScroll.CloseKeyboardOnTap = true;
            contentScroll.LoadingPerc = 0;

            LinearLayout contentLayout = new LinearLayout();
            contentLayout.SuspendLayout();
            contentLayout.ClipChildren = true;
            contentLayout.Orientation = Orientation.Vertical;
            contentLayout.IsLoading = false;
            contentLayout.CloseKeyboardOnTap = true;
            contentLayout.LoadingPerc = 0;

            LinearLayout headerLayout = new LinearLayout();
            headerLayout.SuspendLayout();
            headerLayout.ClipChildren = true;
            headerLayout.Orientation = Orientation.Vertical;
            headerLayout.IsLoading = false;
            headerLayout.CloseKeyboardOnTap = true;
            headerLayout.LoadingPerc = 0;

            TextView titleText = new TextView();
            titleText.SuspendLayout();
            titleText.Text = "Text";
            titleText.NoWrap = false;
            // tvTitle, tvSubTitle and tvText start with the placeholder "Text". OnStart overwrites
            // all three for every type that has a case.
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Margin.Top = 10;
            titleText.Layout.Margin.Right = 20;
            titleText.Layout.Margin.Bottom = 5;
            titleText.Layout.Margin.Left = 20;
            titleText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1;
            titleText.Style.FontSize = 12;
            titleText.Style.FontWeight = enumFontWeights.fwBold;
            titleText.ResumeLayout(true);
            headerLayout.Children.Add(titleText);

            TextView subTitleText = new TextView();
            subTitleText.SuspendLayout();
            subTitleText.Text = "Text";
            subTitleText.NoWrap = false;
            subTitleText.InstanceName = "tvSubTitle";
            subTitleText.Layout.Margin.Right = 20;
            subTitleText.Layout.Margin.Bottom = 10;
            subTitleText.Layout.Margin.Left = 20;
            subTitleText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            subTitleText.Style.ForeColor2 = null;
            subTitleText.Style.HintColor = null;
            subTitleText.Style.Opacity = 1;
            subTitleText.Style.FontSize = 7;
            subTitleText.ResumeLayout(true);
            headerLayout.Children.Add(subTitleText);

            headerLayout.Style.ForeColor2 = null;
            headerLayout.Style.HintColor = null;
            headerLayout.Style.Opacity = 1;
            headerLayout.Style.TextAlignment = TextAlignment.Left;
            headerLayout.Style.ClassName = "secondary_255_back";
            headerLayout.ResumeLayout(true);
            contentLayout.Children.Add(headerLayout);

            TextView bodyText = new TextView();
            bodyText.SuspendLayout();
            bodyText.Text = "Text";
            bodyText.NoWrap = false;
            bodyText.InstanceName = "tvText";
            bodyText.Layout.Margin.Top = 20;
            bodyText.Layout.Margin.Right = 20;
            bodyText.Layout.Margin.Bottom = 20;
            bodyText.Layout.Margin.Left = 20;
            bodyText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            bodyText.Style.ForeColor2 = null;
            bodyText.Style.HintColor = null;
            bodyText.Style.Opacity = 1;
            bodyText.Style.FontSize = 7;
            bodyText.ResumeLayout(true);
            contentLayout.Children.Add(bodyText);

            // The panel's 240 x 456 size surrounds the 207 x 448 outline and the 203 x 446 player
            // it contains, so resize these together.
            Panel videoPanel = new Panel();
            videoPanel.SuspendLayout();
            videoPanel.ClipChildren = true;
            videoPanel.IsLoading = false;
            videoPanel.CloseKeyboardOnTap = true;
            videoPanel.LoadingPerc = 0;

            VideoPlayer videoPlayer = new VideoPlayer();
            videoPlayer.SuspendLayout();
            videoPlayer.Scale = enumScaleType.CROP;
            videoPlayer.Fill = true;
            // Loop starts false here; OnResume switches it to true before playback.
            videoPlayer.Loop = false;
            videoPlayer.InstanceName = "videoPlayerMedia";
            videoPlayer.Layout.Width = 203;
            videoPlayer.Layout.Height = 446;
            videoPlayer.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            videoPlayer.Style.ForeColor2 = null;
            videoPlayer.Style.HintColor = null;
            videoPlayer.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            videoPlayer.Style.Opacity = 1;
            videoPlayer.ResumeLayout(true);
            videoPanel.Children.Add(videoPlayer);

            ImageView phoneOutline = new ImageView();
            phoneOutline.SuspendLayout();
            phoneOutline.Source = new FileReference();
            phoneOutline.Source.Path = "Resources\\Images\\phone_outline.png";
            phoneOutline.RenderBackColor = null;
            phoneOutline.ScaleMode = enumScaleMode.smScale;
            phoneOutline.Layout.Width = 207;
            phoneOutline.Layout.Height = 448;
            phoneOutline.ResumeLayout(true);
            videoPanel.Children.Add(phoneOutline);

            ActivityIndicator loader = new ActivityIndicator();
            loader.SuspendLayout();
            loader.InstanceName = "aiLoader";
            loader.Layout.Width = 80;
            loader.Layout.Height = 80;
            loader.ResumeLayout(true);
            // The loader is added after the player and outline in the same panel.
            // VideoPlayerMedia_OnReadyToPlay hides it.
            videoPanel.Children.Add(loader);

            videoPanel.InstanceName = "panelVideo";
            videoPanel.Layout.Width = 240;
            videoPanel.Layout.Height = 456;
            videoPanel.Layout.Margin.Bottom = 30;
            videoPanel.Style.ForeColor = new ARGBColor(0, 255, 255, 255);
            videoPanel.Style.ForeColor2 = null;
            videoPanel.Style.HintColor = null;
            videoPanel.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            videoPanel.Style.Opacity = 1;
            videoPanel.ResumeLayout(true);
            contentLayout.Children.Add(videoPanel);

            contentLayout.Layout.Row = 1;
            contentLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            contentLayout.ResumeLayout(true);
            contentScroll.Children.Add(contentLayout);

            contentScroll.Layout.Row = 1;
            contentScroll.ResumeLayout(true);
            mainGrid.Children.Add(contentScroll);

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
            // measureText gets one empty part styled "textStyle". OnStart later assigns
            // Parts[0].Text, so OnCreate must run before OnStart or that access fails.
            measureText = new FText();
            measureText.FontName = "Roboto";
            measureText.FontSize = 10;
            measureText.AddStyle("textStyle", "Avenir", enumFontWeights.fwNormal, 8, ColorsUtils.Primary);
            measureText.AddText("", "textStyle");
            // Both btnBack and videoPlayerMedia are already resolved by the constructor when the
            // handlers are attached here.
            AttachEvents();
        }

        //####################################################################################
        //#
        //#EVENTS METHODS
        //#
        //####################################################################################

        private void AttachEvents()
        {
            this.btnBack.Click += new EventHandler(BtnBack_Click);

            // This subscription is removed again in OnDestroy; the back button's is not touched
            // there.
            videoPlayerMedia.OnReadyToPlay += new EventHandler(VideoPlayerMedia_OnReadyToPlay);
        }

        /// <summary>
        /// Hides the spinner once the player can play. The change is posted through RunOnUIThread
        /// so the widget is modified on the UI thread, whichever thread raised the event.
        /// </summary>
        private void VideoPlayerMedia_OnReadyToPlay(object sender, EventArgs e)
        {
            RunOnUIThread(() =>
            {
                aiLoader.Layout.Visibility = Visibility.Invisible;
            });
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Returns to the previous screen through BaseView.GoBack.
            this.GoBack();
        }

        /// <summary>
        /// Maps the static SelectedTutorialType to three localized keys and a video flag.
        /// SAFE_PLACE_WIFI, GEOFENCE, LIVE_TRACKING, VIRTUAL_LEASH, LIGHT, LIGHT_SOUND and
        /// LOCATION_HISTORY set pWithVideo true; the other seven cases set it false. A type with no
        /// case leaves the title and subtitle untouched, empties the body and keeps the earlier
        /// pWithVideo.
        /// </summary>
        public override void OnStart()
        {
            // Stays empty for a type with no case, which then clears the body text.
            string _text = "";
            // Keys follow the pattern tutorial_X, tutorial_X_subtitle and tutorial_X_text. A new
            // tutorial type needs a case here and matching dictionary entries, and for video also
            // content under the key OnResume builds.
            switch (vcTutorial.SelectedTutorialType)
            {
                case TutorialsTypes.GPS_SERVICE:
                    tvTitle.Text = CommonGetTText("tutorial_gps_service");
                    tvSubTitle.Text = CommonGetTText("tutorial_gps_service_subtitle");
                    _text = CommonGetTText("tutorial_gps_service_text");
                    pWithVideo = false;
                    break;
                case TutorialsTypes.LOCALISATION_WITHOUT_GPS:
                    tvTitle.Text = CommonGetTText("tutorial_localisation_without_GPS");
                    tvSubTitle.Text = CommonGetTText("tutorial_localisation_without_GPS_subtitle");
                    _text = CommonGetTText("tutorial_localisation_without_GPS_text");
                    pWithVideo = false;
                    break;
                case TutorialsTypes.FIRMWARE_UPDATE:
                    tvTitle.Text = CommonGetTText("tutorial_firmware_updating");
                    tvSubTitle.Text = CommonGetTText("tutorial_firmware_updating_subtitle");
                    _text = CommonGetTText("tutorial_firmware_updating_text");
                    pWithVideo = false;
                    break;
                case TutorialsTypes.BATTERY_LIFETIME:
                    tvTitle.Text = CommonGetTText("tutorial_battery_life");
                    tvSubTitle.Text = CommonGetTText("tutorial_battery_life_subtitle");
                    _text = CommonGetTText("tutorial_battery_life_text");
                    pWithVideo = false;
                    break;
                case TutorialsTypes.SAFE_PLACE_WIFI:
                    tvTitle.Text = CommonGetTText("tutorial_safe_place_wifi");
                    tvSubTitle.Text = CommonGetTText("tutorial_safe_place_wifi_subtitle");
                    _text = CommonGetTText("tutorial_safe_place_wifi_text");
                    pWithVideo = true;
                    break;
                case TutorialsTypes.GEOFENCE:
                    tvTitle.Text = CommonGetTText("tutorial_geofence");
                    tvSubTitle.Text = CommonGetTText("tutorial_geofence_subtitle");
                    _text = CommonGetTText("tutorial_geofence_text");
                    pWithVideo = true;
                    break;
                case TutorialsTypes.LIVE_TRACKING:
                    tvTitle.Text = CommonGetTText("tutorial_livetracking");
                    tvSubTitle.Text = CommonGetTText("tutorial_livetracking_subtitle");
                    _text = CommonGetTText("tutorial_livetracking_text");
                    pWithVideo = true;
                    break;
                case TutorialsTypes.VIRTUAL_LEASH:
                    tvTitle.Text = CommonGetTText("tutorial_virtual_leash");
                    tvSubTitle.Text = CommonGetTText("tutorial_virtual_leash_subtitle");
                    _text = CommonGetTText("tutorial_virtual_leash_text");
                    pWithVideo = true;
                    break;
                case TutorialsTypes.LIGHT:
                    tvTitle.Text = CommonGetTText("tutorial_light");
                    tvSubTitle.Text = CommonGetTText("tutorial_light_subtitle");
                    _text = CommonGetTText("tutorial_light_text");
                    pWithVideo = true;
                    break;
                case TutorialsTypes.LIGHT_SOUND:
                    tvTitle.Text = CommonGetTText("tutorial_light_sound");
                    tvSubTitle.Text = CommonGetTText("tutorial_light_sound_subtitle");
                    _text = CommonGetTText("tutorial_light_sound_text");
                    pWithVideo = true;
                    break;
                case TutorialsTypes.LOCATION_HISTORY:
                    tvTitle.Text = CommonGetTText("tutorial_location_history");
                    tvSubTitle.Text = CommonGetTText("tutorial_location_history_subtitle");
                    _text = CommonGetTText("tutorial_location_history_text");
                    pWithVideo = true;
                    break;
                case TutorialsTypes.HEALTH_RATE:
                    tvTitle.Text = CommonGetTText("tutorial_health_rate");
                    tvSubTitle.Text = CommonGetTText("tutorial_health_rate_subtitle");
                    _text = CommonGetTText("tutorial_health_rate_text");
                    pWithVideo = false;
                    break;
                case TutorialsTypes.ACTIVITY_HISTORY:
                    tvTitle.Text = CommonGetTText("tutorial_activity_history");
                    tvSubTitle.Text = CommonGetTText("tutorial_activity_history_subtitle");
                    _text = CommonGetTText("tutorial_activity_history_text");
                    pWithVideo = false;
                    break;
                case TutorialsTypes.VITA:
                    tvTitle.Text = CommonGetTText("tutorial_vita");
                    tvSubTitle.Text = CommonGetTText("tutorial_vita_subtitle");
                    _text = CommonGetTText("tutorial_vita_text");
                    pWithVideo = false;
                    break;
            }


            // Parts[0] is the single part added in OnCreate. The same string goes to the text
            // object and to the visible label.
            measureText.Parts[0].Text = _text;
            tvText.Text = _text;
            // OnResume tests the same flag, so a visible panel and a stream request go together
            // for each type.
            if (pWithVideo)
            {
                panelVideo.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                panelVideo.Layout.Visibility = Visibility.Collapse;
            }
        }

        /// <summary>
        /// Streams only when the last OnStart chose a video tutorial. The query string on
        /// ServiceUrl.pm_GetAppContent combines the app identifier, the version code, a two-letter
        /// language and TUTORIAL_V_ plus the enum name. For example, culture "fr-FR" with GEOFENCE
        /// gives culture_id=fr&amp;content_key=TUTORIAL_V_GEOFENCE.
        /// </summary>
        public override void OnResume()
        {
            if (pWithVideo)
            {
                ZALVONOApplication eXAApplication = ZALVONOApplication.GetInstance();
                var app_identity = ViewHelper.APP_IDENTIFIER;
                var app_version = eXAApplication.ApplicationVersion.VersionCode;
                // Substring(0, 2) throws ArgumentOutOfRangeException if the culture ID has fewer
                // than two characters.
                var culture_id = eXAApplication.CurrentDictionaryCultureID.ToLower().Substring(0, 2);
                // Enum ToString yields the member name, for example LIVE_TRACKING, so renaming an
                // enum member changes the requested content key.
                var content_key = vcTutorial.SelectedTutorialType.ToString();
                string url = ServiceUrl.pm_GetAppContent + "?app_identity=" + app_identity + "&app_version=" + app_version + "&culture_id=" + culture_id + "&content_key=TUTORIAL_V_" + content_key;
                // Mute and looping are applied before PlayFromWeb starts the stream. The loader
                // stays visible until OnReadyToPlay fires.
                videoPlayerMedia.SetVolume(0);
                videoPlayerMedia.Loop = true;
                videoPlayerMedia.PlayFromWeb(url, "video/mp4;");
            }
        }

        public override void OnPause()
        {
            // Pauses in every case, including tutorials whose OnResume never started a stream.
            videoPlayerMedia.Pause();
        }

        public override void OnDestroy()
        {
            // Removal works with a newly created delegate because C# delegate equality matches the
            // same target and method. The player is stopped before Release.
            videoPlayerMedia.OnReadyToPlay -= new EventHandler(VideoPlayerMedia_OnReadyToPlay);
            videoPlayerMedia.Stop();
            videoPlayerMedia.Release();
        }
    }
}
