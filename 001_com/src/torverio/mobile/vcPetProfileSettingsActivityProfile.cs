/*
 * Lets the user choose one of three activity profiles for the pet held in the workspace and save
 * the choice to the server. The constructor builds the whole layout in code and then fetches the
 * widgets back by instance name, OnCreate gets the client and wires the click handlers, and
 * OnStart either loads the pet's details or fills the screen straight away. The profile buttons
 * only change a pending choice in a field. Save sends that choice through a reusable request
 * object, and a successful reply copies it into the local pet details and shows a confirmation
 * whose OK goes back. OnDestroy unhooks both completion handlers.
 */
using System.IO;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;
using System;

namespace com.torverio.mobile
{
    public class vcPetProfileSettingsActivityProfile : BaseView
    {
        /// <summary>
        /// Client obtained in OnCreate; every handler and OnStart read it, so OnCreate must have
        /// run before any of them.
        /// </summary>
        private KMClient pKMClient;

        /// <summary>
        /// Load and save requests are created lazily on first use and then reused, so their
        /// completion handler is attached exactly once per instance.
        /// </summary>
        private httpLoadPetDetails HTTPLoadPetDetails;
        private httpPetActivityProfileSave HTTPPetActivityProfileSave;

        /// <summary>
        /// Pet being edited, copied from the workspace in OnStart; its Details.ActivityProfile is
        /// the stored profile value that UpdateUI reads and a successful save overwrites.
        /// </summary>
        private PetRenronix selectedPetRenronix;

        /// <summary>
        /// Pending choice: set by the three profile buttons and by UpdateUI, sent by StartSaveTask,
        /// and copied into the pet's details only after the server confirms.
        /// </summary>
        private ActivityProfile pSelectedActivityProfile;

        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvDesc;
        protected Button btnQuiet;
        protected Button btnNormal;
        protected Button btnSports;
        protected Button btnCancel;
        protected Button btnSave;

        public vcPetProfileSettingsActivityProfile()
        {
            // The tree must exist before the lookups below, which match the InstanceName strings
            // assigned in CreateViewComponents; renaming one side without the other leaves the
            // field null.
            CreateViewComponents();

            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvDesc = this.FindViewByInstanceName<TextView>("tvDesc");
            btnQuiet = this.FindViewByInstanceName<Button>("btnQuiet");
            btnNormal = this.FindViewByInstanceName<Button>("btnNormal");
            btnSports = this.FindViewByInstanceName<Button>("btnSports");
            btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            btnSave = this.FindViewByInstanceName<Button>("btnSave");
        }

        public override void OnCreate()
        {
            // Runs before AttachEvents because the handlers dereference pKMClient as soon as a
            // click arrives.
            RootView.Focusable = true;
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        private void AttachEvents()
        {
            btnBack.Click += new EventHandler(BtnBack_Click);
            // Cancel shares the back handler, so it leaves without saving and the pending choice
            // is simply dropped.
            btnCancel.Click += new EventHandler(BtnBack_Click);
            btnQuiet.Click += new EventHandler(BtnQuiet_Click);
            btnNormal.Click += new EventHandler(BtnNormal_Click);
            btnSports.Click += new EventHandler(BtnSports_Click);
            btnSave.Click += new EventHandler(BtnSave_Click);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // In a demo workspace nothing is sent; the lock dialog is shown instead and the
            // pending choice stays unsaved.
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
            }
            else
            {
                StartSaveTask();
            }
        }

        private void BtnSports_Click(object sender, EventArgs e)
        {
            // The chosen button goes first and the full group of three after it, the same pattern
            // UpdateUI uses for the stored value.
            Button.SetSelected(btnSports, btnQuiet, btnNormal, btnSports);
            // These IDs must match the case labels in UpdateUI's switch, since UpdateUI selects a
            // button by the profile's Value.
            pSelectedActivityProfile = pKMClient.KMEnviroments.GetActivityProfileByID("SPORTS");
        }

        private void BtnNormal_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnNormal, btnQuiet, btnNormal, btnSports);
            pSelectedActivityProfile = pKMClient.KMEnviroments.GetActivityProfileByID("NORMAL");
        }

        private void BtnQuiet_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnQuiet, btnQuiet, btnNormal, btnSports);
            pSelectedActivityProfile = pKMClient.KMEnviroments.GetActivityProfileByID("QUIET");
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        public override void OnStart()
        {
            // Read on every start, so opening the screen for another pet picks up whichever pet
            // the workspace currently holds.
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;

            // A null profile means the details are not yet known, so they are fetched first and
            // UpdateUI runs from the load callback; otherwise the cached value is shown at once
            // without a request.
            if (selectedPetRenronix.Details.ActivityProfile == null)
            {
                StartLoadTask();
            }
            else
            {
                UpdateUI();
            }
        }

        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        /// <summary>
        /// Detaching the handlers means a request that completes after the view is gone no longer
        /// calls back into it; clearing the fields makes a later Start*Task build fresh request
        /// objects.
        /// </summary>
        public override void OnDestroy()
        {
            if (HTTPLoadPetDetails != null)
            {
                HTTPLoadPetDetails.OnComplete -= HTTPLoadPetDetails_OnComplete;
                HTTPLoadPetDetails = null;
            }


            if (HTTPPetActivityProfileSave != null)
            {
                HTTPPetActivityProfileSave.OnComplete -= HTTPPetActivityProfileSave_OnComplete;
                HTTPPetActivityProfileSave = null;
            }
        }

        private void UpdateUI()
        {
            // The body is queued on the UI thread because this method is also reached from a
            // network completion callback.
            this.RunOnUIThread(() =>
            {
                // Resets the pending choice to the stored value, so any button picked before this
                // runs is replaced.
                pSelectedActivityProfile = pKMClient.KMEnviroments.GetActivityProfileByID(selectedPetRenronix.Details.ActivityProfile);

                // Any kind other than pkDog gets the cat wording and images.
                if (selectedPetRenronix.PetKind == enumPetKind.pkDog)
                {
                    // The translated word for the animal is lowered and passed twice to fill both
                    // placeholders of the description text, replacing the raw key set in
                    // CreateViewComponents.
                    tvDesc.Text = CommonGetTText("evo_activity_profile_desc", CommonGetTText("dog").ToLower(), CommonGetTText("dog").ToLower());

                    // Overwrites the dog image IDs set by CreateActivityProfileButton; the else
                    // branch swaps in the _cat variants of the same three states.
                    btnQuiet.NormalState.SourceID = "pet_state_quiet";
                    btnNormal.NormalState.SourceID = "pet_state_normal";
                    btnSports.NormalState.SourceID = "pet_state_active";
                }
                else
                {
                    tvDesc.Text = CommonGetTText("evo_activity_profile_desc", CommonGetTText("cat").ToLower(), CommonGetTText("cat").ToLower());

                    btnQuiet.NormalState.SourceID = "pet_state_quiet_cat";
                    btnNormal.NormalState.SourceID = "pet_state_normal_cat";
                    btnSports.NormalState.SourceID = "pet_state_active_cat";
                }

                // A Value other than these three leaves none of the buttons marked.
                switch (pSelectedActivityProfile.Value)
                {
                    case "QUIET":
                        Button.SetSelected(btnQuiet, btnQuiet, btnNormal, btnSports);
                        break;
                    case "NORMAL":
                        Button.SetSelected(btnNormal, btnQuiet, btnNormal, btnSports);
                        break;
                    case "SPORTS":
                        Button.SetSelected(btnSports, btnQuiet, btnNormal, btnSports);
                        break;
                }
            });
        }

        private void StartLoadTask()
        {
            // Created and hooked once; on later calls only PetID is refreshed, so a repeat load
            // does not stack handlers.
            if (HTTPLoadPetDetails == null)
            {
                HTTPLoadPetDetails = new httpLoadPetDetails();
                HTTPLoadPetDetails.OnComplete += HTTPLoadPetDetails_OnComplete;
            }

            HTTPLoadPetDetails.PetID = selectedPetRenronix.ID;

            // Runs behind a full-page loader; the result comes back through
            // HTTPLoadPetDetails_OnComplete.
            StartTask(HTTPLoadPetDetails, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        private void HTTPLoadPetDetails_OnComplete(object sender)
        {
            // Result.Data is cast to int as a status code; only 0 refreshes the screen, and any
            // other code leaves it unchanged with no message.
            int tCode = (int)HTTPLoadPetDetails.Result.Data;

            if (tCode == 0)
            {
                // UpdateUI also queues its own work on the UI thread, so this call only hands it
                // off.
                this.RunOnUIThread(() =>
                {
                    UpdateUI();
                });
            }
        }

        private void StartSaveTask()
        {
            // Same lazy, hook-once pattern as StartLoadTask, so pressing Save again reuses the
            // request.
            if (HTTPPetActivityProfileSave == null)
            {
                HTTPPetActivityProfileSave = new httpPetActivityProfileSave();
                HTTPPetActivityProfileSave.OnComplete += HTTPPetActivityProfileSave_OnComplete;
            }

            HTTPPetActivityProfileSave.PetRenronixID = selectedPetRenronix.ID;
            // Sends whatever was picked last, or the value UpdateUI loaded if no button was
            // pressed.
            HTTPPetActivityProfileSave.Profile = pSelectedActivityProfile;

            StartTask(HTTPPetActivityProfileSave, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        private void HTTPPetActivityProfileSave_OnComplete(object sender)
        {
            // Both the transport state and a status code of 0 are required; on any other outcome
            // the local details stay unchanged and no dialog appears.
            if (HTTPPetActivityProfileSave.Result.State == EXAHTTPResultState.Success && ((int)HTTPPetActivityProfileSave.Result.Data) == 0)
            {
                // Writing the Value back keeps the cached details in step with the server, and
                // because the value is now non-null the next OnStart skips the load.
                selectedPetRenronix.Details.ActivityProfile = pSelectedActivityProfile.Value;

                this.RunOnUIThread(() =>
                {
                    // The confirmation names the pet, and its single OK button returns to the
                    // previous screen.
                    DialogManager.Instance.ShowDialogSingleButton(this,
                        IconsHelper.confirm,
                        CommonGetTText("evo_activity_profile"),
                        CommonGetTText("evo_activity_profile_changed", selectedPetRenronix.Name),
                        "OK",
                        () =>
                        {
                            // Leaving happens only from the dialog, so after a successful save the
                            // screen stays open until the user taps OK.
                            GoBack();
                        });
                });
            }
        }

        /// <summary>
        /// Builds the full view tree with layout suspended and resumes the root only at the end, so
        /// nothing is measured while children are still being added.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;

            // Sizes in this method refer to a 320 by 568 portrait design canvas.
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";

            // Clears the stored measurement so the first layout pass measures from scratch.
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;

            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            // page grid: header, scrolling content, footer with actions
            GridView gridPage = new GridView();
            gridPage.SuspendLayout();

            RowDefinition rowHeader = new RowDefinition();
            rowHeader.Height = new GridLength(45d, GridLengthType.DependantPixel);
            gridPage.RowDefinitions.Add(rowHeader);

            RowDefinition rowContent = new RowDefinition();
            rowContent.Height = new GridLength(1d, GridLengthType.Star);
            gridPage.RowDefinitions.Add(rowContent);

            RowDefinition rowFooter = new RowDefinition();
            rowFooter.Height = new GridLength(60d, GridLengthType.DependantPixel);
            // The footer row grows by the device's bottom safe area, so the action buttons sit
            // above it.
            rowFooter.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
            gridPage.RowDefinitions.Add(rowFooter);

            gridPage.ShowCellGrid = false;
            gridPage.ClipChildren = true;
            gridPage.IsLoading = false;
            gridPage.CloseKeyboardOnTap = true;
            gridPage.LoadingPerc = 0d;

            // title
            TextView titleView = new TextView();
            titleView.SuspendLayout();
            // Holds a translation key rather than display text; MultiLanguage makes the view
            // resolve it, and TextCase shows it in upper case.
            titleView.Text = "evo_activity_profile";
            titleView.TextCase = enumTextCase.tcUpper;
            titleView.AutoSize = false;
            titleView.MultiLanguage = true;
            // These instance names are the strings the constructor looks up, so they must stay in
            // sync with it.
            titleView.InstanceName = "tvTitle";
            titleView.Layout.Col = 1;
            titleView.Style.ForeColor2 = null;
            titleView.Style.HintColor = null;
            titleView.Style.Opacity = 1d;
            titleView.Style.TextAlignment = TextAlignment.Center;
            titleView.Style.ClassName = "page_title_text";
            titleView.ResumeLayout(true);
            gridPage.Children.Add(titleView);

            // back button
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
            // The back button shows only a 20-unit image, and its left alignment puts it at the
            // start of the header row.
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
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0d;
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            gridPage.Children.Add(backButton);

            // scrolling content
            ScrollView contentScroll = new ScrollView();
            contentScroll.SuspendLayout();
            contentScroll.ClipChildren = true;
            contentScroll.ContentOffsetX = 0;
            contentScroll.ContentOffsetY = 0;
            contentScroll.IsLoading = false;
            contentScroll.CloseKeyboardOnTap = true;
            contentScroll.LoadingPerc = 0d;

            LinearLayout contentLayout = new LinearLayout();
            contentLayout.SuspendLayout();
            contentLayout.ClipChildren = true;
            contentLayout.Orientation = Orientation.Vertical;
            contentLayout.IsLoading = false;
            contentLayout.CloseKeyboardOnTap = true;
            contentLayout.LoadingPerc = 0d;

            TextView descView = new TextView();
            descView.SuspendLayout();
            // Placeholder key only; UpdateUI overwrites Text with the formatted description for
            // the pet kind.
            descView.Text = "evo_activity_profile_desc";
            descView.NoWrap = false;
            descView.MultiLanguage = true;
            descView.InstanceName = "tvDesc";
            // Alpha 160 of 255 draws the description in a partly transparent version of the colour
            // used for the footer text.
            descView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            descView.Style.ForeColor2 = null;
            descView.Style.HintColor = null;
            descView.Style.Opacity = 1d;
            descView.ResumeLayout(true);
            contentLayout.Children.Add(descView);

            // Margins of 25/10, 0/10 and 0/0 leave a 25-unit gap under the description and 10
            // units between the buttons; these dog image IDs are replaced for cats in UpdateUI.
            contentLayout.Children.Add(CreateActivityProfileButton("evo_activity_profile_quiet", "pet_state_quiet", "btnQuiet", 25d, 10d));
            contentLayout.Children.Add(CreateActivityProfileButton("evo_activity_profile_normal", "pet_state_normal", "btnNormal", 0d, 10d));
            contentLayout.Children.Add(CreateActivityProfileButton("evo_activity_profile_sports", "pet_state_active", "btnSports", 0d, 0d));

            // The 20-unit side margins match the footer, so content and buttons line up.
            contentLayout.Layout.Margin.Top = 10d;
            contentLayout.Layout.Margin.Right = 20d;
            contentLayout.Layout.Margin.Left = 20d;
            contentLayout.ResumeLayout(true);
            contentScroll.Children.Add(contentLayout);

            contentScroll.Layout.Row = 1;
            contentScroll.ResumeLayout(true);
            gridPage.Children.Add(contentScroll);

            // footer with cancel and save
            GridView gridFooter = new GridView();
            gridFooter.SuspendLayout();
            gridFooter.ShowCellGrid = false;

            ColDefinition colCancel = new ColDefinition();
            colCancel.Width = new GridLength(1d, GridLengthType.Star);
            gridFooter.ColDefinitions.Add(colCancel);

            ColDefinition colSpacer = new ColDefinition();
            colSpacer.Width = new GridLength(20d, GridLengthType.DependantPixel);
            gridFooter.ColDefinitions.Add(colSpacer);

            ColDefinition colSave = new ColDefinition();
            colSave.Width = new GridLength(1d, GridLengthType.Star);
            gridFooter.ColDefinitions.Add(colSave);

            gridFooter.ClipChildren = true;
            gridFooter.IsLoading = false;
            gridFooter.CloseKeyboardOnTap = true;
            gridFooter.LoadingPerc = 0d;

            Button cancelButton = new Button();
            cancelButton.SuspendLayout();
            // Title is the translation key cancel, shown capitalized through MultiLanguage and
            // TextCase.
            cancelButton.Title = "cancel";
            cancelButton.IconMargin.Top = 4d;
            cancelButton.IconMargin.Right = 4d;
            cancelButton.IconMargin.Bottom = 4d;
            cancelButton.IconMargin.Left = 4d;
            cancelButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            cancelButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            cancelButton.State = enumCurrentState.csNormal;
            cancelButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            cancelButton.NormalState.Title = "cancel";
            cancelButton.NormalState.MultiLanguage = true;
            cancelButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            cancelButton.NormalState.Icon = null;
            cancelButton.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            cancelButton.NormalState.Style.ForeColor2 = null;
            cancelButton.NormalState.Style.HintColor = null;
            // Alpha 30 of 255 gives a faint tint behind the cancel text, using the same base
            // colour as its fully opaque text.
            cancelButton.NormalState.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            cancelButton.NormalState.Style.Opacity = 1d;
            cancelButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            cancelButton.NormalState.Style.FontSize = 9;
            cancelButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            // A corner radius of 20 on a 40-high button rounds the ends into a pill shape.
            cancelButton.NormalState.Style.CornerRadius = 20;
            cancelButton.DisabledState.Icon = null;
            cancelButton.DisabledState.Style.ForeColor2 = null;
            cancelButton.DisabledState.Style.HintColor = null;
            cancelButton.DisabledState.Style.Opacity = 1d;
            cancelButton.HighlightedState.Icon = null;
            cancelButton.HighlightedState.Style.ForeColor2 = null;
            cancelButton.HighlightedState.Style.HintColor = null;
            cancelButton.HighlightedState.Style.Opacity = 1d;
            cancelButton.SelectedState.Icon = null;
            cancelButton.SelectedState.Style.ForeColor2 = null;
            cancelButton.SelectedState.Style.HintColor = null;
            cancelButton.SelectedState.Style.Opacity = 1d;
            cancelButton.ImagePosition = enumImagePosition.ipTop;
            cancelButton.IconScale = enumScaleMode.smScale;
            cancelButton.ImageSize = 32;
            cancelButton.ButtonStyle = enumButtonStyle.bsText;
            cancelButton.CloseKeyboardOnTap = true;
            cancelButton.IsLoading = false;
            cancelButton.LoadingPerc = 0d;
            cancelButton.InstanceName = "btnCancel";
            cancelButton.Layout.Height = 40d;
            cancelButton.ResumeLayout(true);
            // Cancel sets no column, so it takes the first star column; save sets Col 2 below to
            // skip the spacer.
            gridFooter.Children.Add(cancelButton);

            Button saveButton = new Button();
            saveButton.SuspendLayout();
            saveButton.Title = "save";
            saveButton.IconMargin.Top = 4d;
            saveButton.IconMargin.Right = 4d;
            saveButton.IconMargin.Bottom = 4d;
            saveButton.IconMargin.Left = 4d;
            saveButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            saveButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            saveButton.State = enumCurrentState.csNormal;
            saveButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            saveButton.NormalState.Title = "save";
            saveButton.NormalState.MultiLanguage = true;
            saveButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            saveButton.NormalState.Icon = null;
            saveButton.NormalState.Style.ForeColor2 = null;
            saveButton.NormalState.Style.HintColor = null;
            saveButton.NormalState.Style.Opacity = 1d;
            saveButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            // Save takes its look from the btn_save style class rather than the inline colours
            // used for cancel.
            saveButton.NormalState.Style.ClassName = "btn_save";
            saveButton.DisabledState.Icon = null;
            saveButton.DisabledState.Style.ForeColor2 = null;
            saveButton.DisabledState.Style.HintColor = null;
            saveButton.DisabledState.Style.Opacity = 1d;
            saveButton.HighlightedState.Icon = null;
            saveButton.HighlightedState.Style.ForeColor2 = null;
            saveButton.HighlightedState.Style.HintColor = null;
            saveButton.HighlightedState.Style.Opacity = 1d;
            saveButton.SelectedState.Icon = null;
            saveButton.SelectedState.Style.ForeColor2 = null;
            saveButton.SelectedState.Style.HintColor = null;
            saveButton.SelectedState.Style.Opacity = 1d;
            saveButton.ImagePosition = enumImagePosition.ipTop;
            saveButton.IconScale = enumScaleMode.smScale;
            saveButton.ImageSize = 32;
            saveButton.ButtonStyle = enumButtonStyle.bsText;
            saveButton.CloseKeyboardOnTap = true;
            saveButton.IsLoading = false;
            saveButton.LoadingPerc = 0d;
            saveButton.InstanceName = "btnSave";
            saveButton.Layout.Col = 2;
            saveButton.Layout.Height = 40d;
            saveButton.ResumeLayout(true);
            gridFooter.Children.Add(saveButton);

            // Row 2 is the safe-area-aware footer row defined above.
            gridFooter.Layout.Row = 2;
            gridFooter.Layout.Margin.Right = 20d;
            gridFooter.Layout.Margin.Left = 20d;
            gridFooter.ResumeLayout(true);
            gridPage.Children.Add(gridFooter);

            gridPage.ResumeLayout(true);
            RootView.Children.Add(gridPage);

            // Leaves the view in its not-loading, not-started state before layout resumes.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Builds one of the three profile buttons; the arguments vary only the text key, the
        /// normal-state image ID, the instance name used for lookup, and the vertical margins.
        /// </summary>
        private Button CreateActivityProfileButton(string title, string sourceID, string instanceName, double marginTop, double marginBottom)
        {
            Button profileButton = new Button();
            profileButton.SuspendLayout();
            profileButton.Title = title;
            profileButton.IconMargin.Top = 4d;
            profileButton.IconMargin.Right = 4d;
            profileButton.IconMargin.Bottom = 4d;
            profileButton.IconMargin.Left = 4d;
            profileButton.ContentHorizontalAlignment = HorizontalAlignment.Center;
            profileButton.ContentVerticalAlignment = VerticalAlignment.Center;
            profileButton.State = enumCurrentState.csNormal;
            profileButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            profileButton.NormalState.Title = title;
            profileButton.NormalState.MultiLanguage = true;
            profileButton.NormalState.TextCase = enumTextCase.tcUpper;
            profileButton.NormalState.Icon = null;
            // This image ID is what UpdateUI replaces per pet kind, so a new profile button needs
            // dog and cat variants under matching IDs.
            profileButton.NormalState.SourceID = sourceID;
            profileButton.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            profileButton.NormalState.Style.ForeColor2 = null;
            profileButton.NormalState.Style.HintColor = null;
            profileButton.NormalState.Style.Opacity = 1d;
            profileButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            profileButton.NormalState.Style.FontSize = 10;
            profileButton.DisabledState.Icon = null;
            profileButton.DisabledState.Style.ForeColor2 = null;
            profileButton.DisabledState.Style.HintColor = null;
            profileButton.DisabledState.Style.Opacity = 1d;
            profileButton.HighlightedState.Icon = null;
            profileButton.HighlightedState.Style.ForeColor2 = null;
            profileButton.HighlightedState.Style.HintColor = null;
            profileButton.HighlightedState.Style.Opacity = 1d;
            // The selected state repeats the multi-language and upper-case settings so the label
            // looks the same once a button is marked.
            profileButton.SelectedState.MultiLanguage = true;
            profileButton.SelectedState.TextCase = enumTextCase.tcUpper;
            profileButton.SelectedState.Icon = null;
            profileButton.SelectedState.Style.ForeColor2 = null;
            profileButton.SelectedState.Style.HintColor = null;
            profileButton.SelectedState.Style.Opacity = 1d;
            // A fresh Thickness of 1 on every side draws a border only in the selected state,
            // together with the selected style class, which is how the current choice stands out.
            profileButton.SelectedState.Style.BorderWidth = new Thickness();
            profileButton.SelectedState.Style.BorderWidth.Top = 1d;
            profileButton.SelectedState.Style.BorderWidth.Right = 1d;
            profileButton.SelectedState.Style.BorderWidth.Bottom = 1d;
            profileButton.SelectedState.Style.BorderWidth.Left = 1d;
            profileButton.SelectedState.Style.ClassName = "btn_pet_activity_profile_selected";
            profileButton.ImagePosition = enumImagePosition.ipLeft;
            profileButton.IconScale = enumScaleMode.smScale;
            profileButton.ImageSize = 32;
            // Image and text with the image on the left, so each row shows the state picture
            // beside its label.
            profileButton.ButtonStyle = enumButtonStyle.bsImageAndText;
            profileButton.CloseKeyboardOnTap = true;
            profileButton.IsLoading = false;
            profileButton.LoadingPerc = 0d;
            profileButton.InstanceName = instanceName;
            profileButton.Layout.Margin.Top = marginTop;
            profileButton.Layout.Margin.Bottom = marginBottom;
            profileButton.ResumeLayout(true);

            return profileButton;
        }
    }
}
