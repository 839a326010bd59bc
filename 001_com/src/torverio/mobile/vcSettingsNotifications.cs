/*
 * Shows a settings page of six on/off notification switches and keeps them in step with the
 * server. The constructor builds the widget tree in code and then fetches the switches and four
 * collapsible sections back by their instance names, while OnCreate gets the client and wires the
 * click handlers. OnStart reveals the sections and sends a load-only request, and each tap flips
 * one boolean, redraws every switch and sends all six values as a save. The shared boolean fields
 * are what UpdateUI draws from, and a successful reply overwrites all six of them before the
 * switches are redrawn.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Firebase.Messaging;
using System;
using System.Threading.Tasks;
using TimeZoneConverter;
using Task = System.Threading.Tasks.Task;

namespace com.torverio.mobile
{
    public class vcSettingsNotifications : BaseView
    {
        /// <summary>
        /// Set in OnCreate and read by StartHTTPUserPushSettings to check for a demo workspace, so
        /// OnCreate has to run before OnStart or any tap that starts a request.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Local copies of the six switch values. Each starts false, is flipped by its click
        /// handler, travels with every request, and is replaced by the returned value after a
        /// successful reply.
        /// </summary>
        private bool pVitaGeneric;
        private bool pVitaSpecific;
        private bool pStoriesNewLike;
        private bool pStoriesNewComment;
        private bool pStoriesFinalReport;
        private bool pSafeZoneWiFi;

        /// <summary>
        /// These widgets are filled in by the constructor from instance names assigned while the
        /// view tree is built. The four LinearLayout fields hold the collapsible sections around
        /// the middle four switches.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected operationButton obVitaGeneric;
        protected LinearLayout sectionVita;
        protected operationButton obVitaSpecific;
        protected LinearLayout sectionStoriesLike;
        protected operationButton obStoriesNewLike;
        protected LinearLayout sectionStoriesComment;
        protected operationButton obStoriesNewComment;
        protected LinearLayout sectionStoriesReport;
        protected operationButton obStoriesFinalReport;
        protected operationButton obSafeZoneWiFi;

        public vcSettingsNotifications()
        {
            // Has to run before the lookups below, which search the tree it builds. Each name
            // string must match the InstanceName given in CreateViewComponents or
            // CreateSettingSection, so renaming one side without the other breaks the lookup.
            CreateViewComponents();

            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            obVitaGeneric = this.FindViewByInstanceName<operationButton>("obVitaGeneric");
            sectionVita = this.FindViewByInstanceName<LinearLayout>("sectionVita");
            obVitaSpecific = this.FindViewByInstanceName<operationButton>("obVitaSpecific");
            sectionStoriesLike = this.FindViewByInstanceName<LinearLayout>("sectionStoriesLike");
            obStoriesNewLike = this.FindViewByInstanceName<operationButton>("obStoriesNewLike");
            sectionStoriesComment = this.FindViewByInstanceName<LinearLayout>("sectionStoriesComment");
            obStoriesNewComment = this.FindViewByInstanceName<operationButton>("obStoriesNewComment");
            sectionStoriesReport = this.FindViewByInstanceName<LinearLayout>("sectionStoriesReport");
            obStoriesFinalReport = this.FindViewByInstanceName<operationButton>("obStoriesFinalReport");
            obSafeZoneWiFi = this.FindViewByInstanceName<operationButton>("obSafeZoneWiFi");
        }

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            // Handlers are attached after the client is set because every toggle handler ends in a
            // request that reads pKMClient.
            AttachEvents();
        }

        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            obVitaGeneric.Click += ObVitaGeneric_Click;
            obVitaSpecific.Click += ObVitaSpecific_Click;
            obStoriesNewLike.Click += ObStoriesNewLike_Click;
            obStoriesNewComment.Click += ObStoriesNewComment_Click;
            obStoriesFinalReport.Click += ObStoriesFinalReport_Click;
            obSafeZoneWiFi.Click += ObSafeZoneWiFi_Click;
        }

        /// <summary>
        /// Every toggle handler follows the same order: flip its flag, redraw at once so the tap
        /// shows before any reply arrives, then send the full set of six values as a save (onlyLoad
        /// false).
        /// </summary>
        private void ObSafeZoneWiFi_Click(object sender, EventArgs e)
        {
            pSafeZoneWiFi = !pSafeZoneWiFi;

            UpdateUI();

            StartHTTPUserPushSettings(false);
        }

        private void ObStoriesFinalReport_Click(object sender, EventArgs e)
        {
            pStoriesFinalReport = !pStoriesFinalReport;

            UpdateUI();

            StartHTTPUserPushSettings(false);
        }

        private void ObStoriesNewComment_Click(object sender, EventArgs e)
        {
            pStoriesNewComment = !pStoriesNewComment;

            UpdateUI();

            StartHTTPUserPushSettings(false);
        }

        private void ObStoriesNewLike_Click(object sender, EventArgs e)
        {
            pStoriesNewLike = !pStoriesNewLike;

            UpdateUI();

            StartHTTPUserPushSettings(false);
        }

        private void ObVitaSpecific_Click(object sender, EventArgs e)
        {
            pVitaSpecific = !pVitaSpecific;

            UpdateUI();

            StartHTTPUserPushSettings(false);
        }

        private void ObVitaGeneric_Click(object sender, EventArgs e)
        {
            pVitaGeneric = !pVitaGeneric;

            UpdateUI();

            StartHTTPUserPushSettings(false);
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        public override void OnStart()
        {
            // The four named sections are built collapsed and are shown here each time the view
            // starts, before the load request brings in the stored switch values.
            sectionVita.Layout.Visibility = Visibility.Visible;
            sectionStoriesLike.Layout.Visibility = Visibility.Visible;
            sectionStoriesComment.Layout.Visibility = Visibility.Visible;
            sectionStoriesReport.Layout.Visibility = Visibility.Visible;

            // A load-only request passes the demo check even for demo workspaces. The current
            // field values are still sent with it, and on a first start all six are false.
            StartHTTPUserPushSettings(true);
        }

        public override void OnResume()
        {

        }

        public override void OnPause()
        {

        }

        public override void OnDestroy()
        {

        }

        private void UpdateUI()
        {
            // Marshalled to the UI thread because it is called both from the click handlers and
            // from the request completion handler. It redraws all six switches from the fields,
            // not only the one that changed; for example, pStoriesNewLike true gives
            // obStoriesNewLike lsOn and false gives lsOff.
            this.RunOnUIThread(() =>
            {
                obVitaGeneric.LiveState = pVitaGeneric ? enumLiveState.lsOn : enumLiveState.lsOff;
                obVitaSpecific.LiveState = pVitaSpecific ? enumLiveState.lsOn : enumLiveState.lsOff;
                obStoriesNewLike.LiveState = pStoriesNewLike ? enumLiveState.lsOn : enumLiveState.lsOff;
                obStoriesNewComment.LiveState = pStoriesNewComment ? enumLiveState.lsOn : enumLiveState.lsOff;
                obStoriesFinalReport.LiveState = pStoriesFinalReport ? enumLiveState.lsOn : enumLiveState.lsOff;

                obSafeZoneWiFi.LiveState = pSafeZoneWiFi ? enumLiveState.lsOn : enumLiveState.lsOff;
            });
        }

        /// <summary>
        /// Builds one request carrying the OnlyLoad flag plus all six current flags, with onlyLoad
        /// true for the initial fetch and false for saves. Each call creates a new request object
        /// with its own completion subscription, and StartTask runs it behind the full-page loader.
        /// </summary>
        public void StartHTTPUserPushSettings(bool onlyLoad)
        {
            //By Pass for demo account.
            if ((!onlyLoad) && (pKMClient.WorkSpace.IsDemo))
            {
                // For a demo workspace the lock dialog is shown instead of a save. No request
                // object is created, so HTTPUserPushSettings_OnComplete is not reached and the
                // fields are not refreshed from the server.
                DialogManager.Instance.ShowDialog_Demo_Lock(this);

                return;
            }

            httpUserPushSettings pHTTPUserPushSettings = new httpUserPushSettings();
            pHTTPUserPushSettings.OnComplete += HTTPUserPushSettings_OnComplete;
            pHTTPUserPushSettings.OnlyLoad = onlyLoad;
            pHTTPUserPushSettings.VitaGeneric = pVitaGeneric;
            pHTTPUserPushSettings.VitaSpecific = pVitaSpecific;
            pHTTPUserPushSettings.StoriesNewLike = pStoriesNewLike;
            pHTTPUserPushSettings.StoriesNewComment = pStoriesNewComment;
            pHTTPUserPushSettings.StoriesFinalReport = pStoriesFinalReport;
            pHTTPUserPushSettings.SafeZoneWiFi = pSafeZoneWiFi;

            StartTask(pHTTPUserPushSettings, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        /// <summary>
        /// The sender is the request object built in StartHTTPUserPushSettings, and its six
        /// properties are read back as the values to keep. On any result state other than Success
        /// nothing changes: the fields and switches keep what they showed before, including a flip
        /// made by a tap whose save did not succeed.
        /// </summary>
        private void HTTPUserPushSettings_OnComplete(object sender)
        {
            httpUserPushSettings pHTTPUserPushSettings = (httpUserPushSettings)sender;

            if (pHTTPUserPushSettings.Result.State == EXAHTTPResultState.Success)
            {
                // All six fields are overwritten together, so a load or save reply replaces the
                // whole local state rather than merging with it.
                pVitaGeneric = pHTTPUserPushSettings.VitaGeneric;
                pVitaSpecific = pHTTPUserPushSettings.VitaSpecific;
                pStoriesNewLike = pHTTPUserPushSettings.StoriesNewLike;
                pStoriesNewComment = pHTTPUserPushSettings.StoriesNewComment;
                pStoriesFinalReport = pHTTPUserPushSettings.StoriesFinalReport;
                pSafeZoneWiFi = pHTTPUserPushSettings.SafeZoneWiFi;

                UpdateUI();
            }
        }

        private void CreateViewComponents()
        {
            // Layout is suspended on the root and on each new widget while its properties are set,
            // and resumed afterwards. Children are resumed before being added to their parents,
            // and the root is resumed last.
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;

            // The design metrics give a 320 by 568 portrait reference size, and the last measured
            // size starts at zero.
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
            RootView.LoadingPerc = 0d;

            GridView pageGrid = new GridView();
            pageGrid.SuspendLayout();

            // Row 0 is a fixed header 50 units high, and row 1 takes all the remaining height as a
            // star row.
            RowDefinition headerRow = new RowDefinition();
            headerRow.Height = new GridLength(50d, GridLengthType.DependantPixel);
            pageGrid.RowDefinitions.Add(headerRow);

            RowDefinition bodyRow = new RowDefinition();
            bodyRow.Height = new GridLength(1d, GridLengthType.Star);
            pageGrid.RowDefinitions.Add(bodyRow);

            pageGrid.ShowCellGrid = false;
            pageGrid.ClipChildren = true;
            pageGrid.IsLoading = false;
            pageGrid.CloseKeyboardOnTap = true;
            pageGrid.LoadingPerc = 0d;

            //Page title
            TextView titleText = new TextView();
            titleText.SuspendLayout();
            // Because MultiLanguage is set, Text holds a translation key rather than display text.
            // The key is shown upper case, and its InstanceName is what the constructor looks up
            // as tvTitle.
            titleText.Text = "settings_notifications";
            titleText.TextCase = enumTextCase.tcUpper;
            titleText.AutoSize = false;
            titleText.MultiLanguage = true;
            titleText.InstanceName = "tvTitle";
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1d;
            titleText.Style.TextAlignment = TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            pageGrid.Children.Add(titleText);

            //Back button
            Button backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            backButton.IconMargin.Top = 4d;
            backButton.IconMargin.Right = 4d;
            backButton.IconMargin.Bottom = 4d;
            backButton.IconMargin.Left = 4d;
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
            backButton.NormalState.Style.Opacity = 1d;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            backButton.DisabledState.Icon = null;
            backButton.DisabledState.Style.ForeColor2 = null;
            backButton.DisabledState.Style.HintColor = null;
            backButton.DisabledState.Style.Opacity = 1d;
            backButton.HighlightedState.Icon = null;
            backButton.HighlightedState.Style.ForeColor2 = null;
            backButton.HighlightedState.Style.HintColor = null;
            backButton.HighlightedState.Style.Opacity = 1d;
            backButton.SelectedState.Icon = null;
            backButton.SelectedState.Style.ForeColor2 = null;
            backButton.SelectedState.Style.HintColor = null;
            backButton.SelectedState.Style.Opacity = 1d;
            backButton.ImagePosition = enumImagePosition.ipTop;
            backButton.IconScale = enumScaleMode.smScale;
            backButton.ImageSize = 20;
            // The back button shows only an image, 20 units in size, aligned left in the header.
            // No row is set for it, so like the title it stays in the header row.
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0d;
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            pageGrid.Children.Add(backButton);

            //Body background
            Panel bodyBackground = new Panel();
            bodyBackground.SuspendLayout();
            bodyBackground.ClipChildren = true;
            bodyBackground.IsLoading = false;
            bodyBackground.CloseKeyboardOnTap = true;
            bodyBackground.LoadingPerc = 0d;
            // The background panel and the scroll view both sit in row 1. The panel is added first
            // and carries a faint tint, alpha 15 of 255 or about 6 percent, which shows in the
            // 10-unit gaps between the white sections.
            bodyBackground.Layout.Row = 1;
            bodyBackground.Style.ForeColor2 = null;
            bodyBackground.Style.HintColor = null;
            bodyBackground.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            bodyBackground.Style.Opacity = 1d;
            bodyBackground.ResumeLayout(true);
            pageGrid.Children.Add(bodyBackground);

            //Scrollable settings list
            ScrollView bodyScroll = new ScrollView();
            bodyScroll.SuspendLayout();
            bodyScroll.ClipChildren = true;
            bodyScroll.ContentOffsetX = 0;
            bodyScroll.ContentOffsetY = 0;
            bodyScroll.IsLoading = false;
            bodyScroll.CloseKeyboardOnTap = true;
            bodyScroll.LoadingPerc = 0d;

            // Vertical list of the six sections. Its own back colour has alpha 0, so it adds no
            // colour over the tinted panel behind it.
            LinearLayout sectionsList = new LinearLayout();
            sectionsList.SuspendLayout();
            sectionsList.ClipChildren = true;
            sectionsList.Orientation = Orientation.Vertical;
            sectionsList.IsLoading = false;
            sectionsList.CloseKeyboardOnTap = true;
            sectionsList.LoadingPerc = 0d;

            // Sections are stacked in this order. The first and last pass null for the section
            // name, so they are visible from the start. The middle four get names, start
            // collapsed, and are shown by OnStart.
            sectionsList.Children.Add(CreateSettingSection("settings_not_vita_generic", "settings_not_vita_generic_note", "obVitaGeneric", null));
            sectionsList.Children.Add(CreateSettingSection("settings_not_vita_specific", "settings_not_vita_specific_note", "obVitaSpecific", "sectionVita"));
            sectionsList.Children.Add(CreateSettingSection("settings_not_stories_new_like", "settings_not_stories_new_like_note", "obStoriesNewLike", "sectionStoriesLike"));
            sectionsList.Children.Add(CreateSettingSection("settings_not_stories_new_comment", "settings_not_stories_new_comment_note", "obStoriesNewComment", "sectionStoriesComment"));
            sectionsList.Children.Add(CreateSettingSection("settings_not_stories_recap", "settings_not_stories_recap_note", "obStoriesFinalReport", "sectionStoriesReport"));
            sectionsList.Children.Add(CreateSettingSection("settings_not_safe_zone_wifi", "settings_not_safe_zone_wifi_note", "obSafeZoneWiFi", null));

            sectionsList.Layout.VerticalAlignment = VerticalAlignment.Top;
            sectionsList.Style.ForeColor2 = null;
            sectionsList.Style.HintColor = null;
            sectionsList.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            sectionsList.Style.Opacity = 1d;
            sectionsList.ResumeLayout(true);
            bodyScroll.Children.Add(sectionsList);

            bodyScroll.Layout.Row = 1;
            bodyScroll.ResumeLayout(true);
            pageGrid.Children.Add(bodyScroll);

            pageGrid.ResumeLayout(true);
            RootView.Children.Add(pageGrid);

            // The loading effect lasts 2000 milliseconds. The view starts marked as neither
            // loading nor started.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        //Builds a white section with a title, a toggle and a descriptive note.
        //Named sections start collapsed.
        private LinearLayout CreateSettingSection(string titleKey, string noteKey, string toggleName, string sectionName)
        {
            // Each section is a vertical stack of a header grid and a note. Its top margin of 10
            // separates it from the section above.
            LinearLayout section = new LinearLayout();
            section.SuspendLayout();
            section.ClipChildren = true;
            section.Orientation = Orientation.Vertical;
            section.IsLoading = false;
            section.CloseKeyboardOnTap = true;
            section.LoadingPerc = 0d;

            GridView headerGrid = new GridView();
            headerGrid.SuspendLayout();
            headerGrid.ShowCellGrid = false;

            // Two columns: the title takes whatever width is left beside a fixed 44-unit toggle
            // column. Because NoWrap is false, a long title wraps instead of pushing the switch
            // out.
            ColDefinition textCol = new ColDefinition();
            textCol.Width = new GridLength(1d, GridLengthType.Star);
            headerGrid.ColDefinitions.Add(textCol);

            ColDefinition toggleCol = new ColDefinition();
            toggleCol.Width = new GridLength(44d, GridLengthType.DependantPixel);
            headerGrid.ColDefinitions.Add(toggleCol);

            headerGrid.ClipChildren = true;
            headerGrid.IsLoading = false;
            headerGrid.CloseKeyboardOnTap = true;
            headerGrid.LoadingPerc = 0d;

            TextView titleText = new TextView();
            titleText.SuspendLayout();
            titleText.Text = titleKey;
            titleText.TextCase = enumTextCase.tcUpper;
            titleText.NoWrap = false;
            titleText.AutoSize = false;
            titleText.MultiLanguage = true;
            titleText.InstanceName = "";
            titleText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1d;
            titleText.Style.FontSize = 9;
            titleText.ResumeLayout(true);
            headerGrid.Children.Add(titleText);

            // The toggle starts off and stays off until UpdateUI draws the field values. Its
            // InstanceName comes from the caller so the constructor can find it, and Col 1 places
            // it in the fixed column.
            operationButton toggle = new operationButton();
            toggle.SuspendLayout();
            toggle.InitializeComponents();
            toggle.LiveState = enumLiveState.lsOff;
            toggle.DesignOptions = new iViewDesignOptions();
            toggle.DesignOptions.LayoutName = "<Auto>";
            toggle.DesignOptions.DesignWidth = 0;
            toggle.DesignOptions.DesignHeight = 0;
            toggle.DesignOptions.DesignOrientation = "Portrait";
            toggle.IsOnMeasureRunning = false;
            toggle.LastMeasuredWidth = 0;
            toggle.LastMeasuredHeight = 0;
            toggle.Layout.Col = 1;
            toggle.CloseKeyboardOnTap = true;
            toggle.IsLoading = false;
            toggle.LoadingPerc = 0d;
            toggle.InstanceName = toggleName;
            toggle.ResumeLayout(true);
            headerGrid.Children.Add(toggle);

            headerGrid.InstanceName = "";
            headerGrid.Layout.Margin.Top = 12d;
            headerGrid.Layout.Margin.Right = 20d;
            headerGrid.Layout.Margin.Bottom = 6d;
            headerGrid.Layout.Margin.Left = 20d;
            headerGrid.ResumeLayout(true);
            section.Children.Add(headerGrid);

            TextView noteText = new TextView();
            noteText.SuspendLayout();
            noteText.Text = noteKey;
            noteText.NoWrap = false;
            noteText.AutoSize = false;
            noteText.MultiLanguage = true;
            noteText.InstanceName = "";
            noteText.Layout.Margin.Right = 20d;
            noteText.Layout.Margin.Bottom = 12d;
            noteText.Layout.Margin.Left = 20d;
            // The note uses the title's colour at alpha 160 of 255, about 63 percent, and a size 7
            // font against the title's size 9.
            noteText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            noteText.Style.ForeColor2 = null;
            noteText.Style.HintColor = null;
            noteText.Style.Opacity = 1d;
            noteText.Style.TextAlignment = TextAlignment.Left;
            noteText.Style.FontSize = 7;
            noteText.ResumeLayout(true);
            section.Children.Add(noteText);

            // Only named sections receive an InstanceName and collapsed visibility. Unnamed
            // sections keep their default name and visibility.
            if (sectionName != null)
            {
                section.InstanceName = sectionName;
            }

            section.Layout.Margin.Top = 10d;

            if (sectionName != null)
            {
                section.Layout.Visibility = Visibility.Collapse;
            }

            section.Style.ForeColor2 = null;
            section.Style.HintColor = null;
            section.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            section.Style.Opacity = 1d;
            section.ResumeLayout(true);

            return section;
        }
    }
}
