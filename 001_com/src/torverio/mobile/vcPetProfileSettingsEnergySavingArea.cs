/*
 * Shows and edits whether one pet's energy-saving mode is enabled. The constructor builds the
 * widget tree in code and then finds the widgets it needs by instance name. OnCreate gets the
 * client and wires the handlers, and OnStart loads the selected pet and sets the toggle from its
 * stored flag. Tapping the toggle flips a local flag, asking for confirmation only when turning it
 * off, and Save sends that flag through one reusable request object. Its completion handler shows
 * one of two dialogs, and both lead back to the previous page.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// Settings page for one pet's energy-saving mode. The toggle only edits pActivationStatus
    /// locally; nothing is sent until Save, and the stored value on selectedPetRenronix is read
    /// again when the save completes.
    /// </summary>
    public class vcPetProfileSettingsEnergySavingArea : BaseView
    {
        /// <summary>
        /// Each protected widget field is filled by name lookup in the constructor. The names must
        /// match the InstanceName values set in CreateViewComponents.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvText;
        protected TextView tvActive;
        protected operationButton obActive;
        protected TextView tvHowWork;
        protected Button btnCancel;
        protected Button btnSave;
        /// <summary>
        /// Set in OnCreate. BtnSave_Click reads it for the demo check, and OnStart reads it for the
        /// selected pet, so OnCreate must run before either of them.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Created lazily on the first save and then reused. Its OnComplete handler is attached
        /// only once, at creation, so repeated saves do not stack duplicate handlers.
        /// </summary>
        private httpEditRenronixDetails HTTPEditRenronixDetails;
        /// <summary>
        /// Set in OnStart, so every handler that reads the pet's Name or state depends on OnStart
        /// having run first.
        /// </summary>
        private PetRenronix selectedPetRenronix;
        /// <summary>
        /// The unsaved toggle value. ChangeStatus writes it, UpdateUI shows it, and StartSaveTask
        /// sends it as 1 or 0.
        /// </summary>
        private Boolean pActivationStatus;
        /// <summary>
        /// Holds the pet's stored flag as it was just before a save request starts. The completion
        /// handler compares it with the pet's flag to spot a change from enabled to disabled.
        /// </summary>
        private Boolean pActualState;

        /// <summary>
        /// Builds the layout first, because every FindViewByInstanceName call below can only find
        /// widgets that CreateViewComponents has already added to RootView.
        /// </summary>
        public vcPetProfileSettingsEnergySavingArea()
        {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvText = this.FindViewByInstanceName<TextView>("tvText");
            tvActive = this.FindViewByInstanceName<TextView>("tvActive");
            obActive = this.FindViewByInstanceName<operationButton>("obActive");
            tvHowWork = this.FindViewByInstanceName<TextView>("tvHowWork");
            btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            btnSave = this.FindViewByInstanceName<Button>("btnSave");
        }

        /// <summary>
        /// Gets the client before AttachEvents, because the Save handler reads pKMClient.WorkSpace
        /// as soon as it fires.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        /// <summary>
        /// Back and Cancel share one handler. Leaving either way drops any toggle change that was
        /// not saved, because only Save sends pActivationStatus.
        /// </summary>
        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnCancel.Click += BtnBack_Click;
            obActive.Click += ObActive_Click;
            btnSave.Click += BtnSave_Click;
            tvHowWork.Click += TvHowWork_Click;
        }

        /// <summary>
        /// Sets the tutorial type on vcTutorialHTML before opening it, because that page reads the
        /// value from this shared static field.
        /// </summary>
        private void TvHowWork_Click(object? sender, EventArgs e)
        {
            // The tutorial type is chosen here. Changing it changes which content the "how does it
            // work" link opens.
            vcTutorialHTML.SelectedTutorialType = TutorialsTypes.SAFE_PLACE_WIFI;
            OpenPage(typeof(vcTutorialHTML), true);
        }

        /// <summary>
        /// A demo workspace gets the lock dialog and returns early, so no request object is created
        /// or sent in demo mode.
        /// </summary>
        private void BtnSave_Click(object? sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            StartSaveTask();
        }

        /// <summary>
        /// Turning the mode off needs confirmation, and turning it on does not. When the flag is
        /// true, a two-button dialog appears. Done runs ChangeStatus, and the not_now button has a
        /// null action, so the flag stays as it was.
        /// </summary>
        private void ObActive_Click(object? sender, EventArgs e)
        {
            if (pActivationStatus)
            {
                DialogManager.Instance.ShowDialogDoubleButton(this,
                                                              "Resources\\Images\\safe_place_deactivate.png",
                                                              CommonGetTText("energy_saving_area_deactivation_title", selectedPetRenronix.Name),
                                                              CommonGetTText("energy_saving_area_deactivation_text"),
                                                              CommonGetTText("Done"),
                                                              ChangeStatus,
                                                              CommonGetTText("not_now"), null);
            }
            else
            {
                // Turning the mode on takes effect in the local flag immediately, with no dialog.
                ChangeStatus();
            }
        }

        /// <summary>
        /// Flips the flag based on what the toggle widget currently shows, not on pActivationStatus
        /// itself, then redraws. For example, if LiveState is lsOn, the flag becomes false, and
        /// UpdateUI then sets lsOff.
        /// </summary>
        private void ChangeStatus()
        {
            // Any LiveState other than lsOn counts as off, so the result is true only when the
            // widget is not showing lsOn.
            pActivationStatus = obActive.LiveState != enumLiveState.lsOn;
            UpdateUI();
        }

        private void BtnBack_Click(object? sender, EventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// Runs each time the page starts. It reloads the pet and resets the local flag from the
        /// stored value, so a toggle change left unsaved before the page was paused is lost.
        /// </summary>
        public override void OnStart()
        {
            // The pet to edit comes from the workspace, which another page sets before opening
            // this one. Everything below reads its Name and flags.
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;

            // Replaces the design-time key set in CreateViewComponents with the formatted text.
            // The pet name is passed as both format arguments.
            tvText.Text = CommonGetTText("energy_saving_area_text", selectedPetRenronix.Name, selectedPetRenronix.Name);
            // Both the local flag and the toggle start from the stored flag. The toggle otherwise
            // keeps the lsOff it was given at build time.
            pActivationStatus = selectedPetRenronix.EnableEnergySavingMode;
            UpdateUI();
        }

        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        /// <summary>
        /// Detaches the completion handler and drops the request. A reply that arrives after the
        /// page is destroyed then does not call back into this page, and a later save creates a
        /// fresh request.
        /// </summary>
        public override void OnDestroy()
        {
            if (HTTPEditRenronixDetails != null)
            {
                HTTPEditRenronixDetails.OnComplete -= HTTPEditRenronixDetails_OnComplete;
                HTTPEditRenronixDetails = null;
            }
        }

        #region helper methods

        /// <summary>
        /// Maps the bool to the two-state widget: true gives lsOn, and false gives lsOff.
        /// </summary>
        private void UpdateUI()
        {
            // The widget is changed only inside RunOnUIThread, so callers such as dialog callbacks
            // can call this method without knowing which thread they are on.
            RunOnUIThread(() =>
            {
                if (pActivationStatus)
                {
                    obActive.LiveState = enumLiveState.lsOn;
                }
                else
                {
                    obActive.LiveState = enumLiveState.lsOff;
                }
            });
        }

        #endregion

        #region Save
        /// <summary>
        /// Captures the stored flag, prepares the request once, copies the local flag into it and
        /// starts it with a "saving" operation UI. The result is handled in
        /// HTTPEditRenronixDetails_OnComplete.
        /// </summary>
        private void StartSaveTask()
        {
            // The snapshot must be taken before the request starts, so that completion can tell
            // whether the flag went from true to false.
            pActualState = selectedPetRenronix.EnableEnergySavingMode;

            // On the first save the request is created and subscribed. Later saves reuse the same
            // object and only overwrite its field below.
            if (HTTPEditRenronixDetails == null)
            {
                HTTPEditRenronixDetails = new httpEditRenronixDetails();
                HTTPEditRenronixDetails.OnComplete += HTTPEditRenronixDetails_OnComplete;
            }

            // The request carries the mode as an int: true becomes 1 and false becomes 0.
            HTTPEditRenronixDetails.EnergySavingMode = pActivationStatus ? 1 : 0;

            // StartTask runs the request. The UI option passes the localized "saving" text for the
            // in-progress display.
            StartTask(HTTPEditRenronixDetails, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
        }

        /// <summary>
        /// Runs when the save request finishes. Only a Success state whose Data is 0 shows a
        /// dialog. Any other outcome shows nothing here and leaves the page open for another try.
        /// </summary>
        private void HTTPEditRenronixDetails_OnComplete(object sender)
        {
            // Data is cast to int, so a successful reply is expected to carry an integer code, and
            // 0 is the only code accepted.
            if (HTTPEditRenronixDetails.Result.State == EXAHTTPResultState.Success && (int)HTTPEditRenronixDetails.Result.Data == 0)
            {
                // The special dialog needs all three conditions: the flag was true before the
                // save, the pet's flag reads false now, and the pet still reports power-saving
                // mode. If any one fails, the generic "settings changed" dialog is shown.
                if (pActualState && !selectedPetRenronix.EnableEnergySavingMode && selectedPetRenronix.State.OperatingStatus == enumOperatingStatus.osPowerSavingMode)
                {

                    // Both dialogs are built inside RunOnUIThread, because the completion callback
                    // is not assumed to run on the UI thread.
                    RunOnUIThread(() =>
                    {
                        // Builds the wait text from TimeToNextContact. For 1 h 25 min,
                        // TotalMinutes is 85, so the result is "1", the lowercased hours text, a
                        // space, then "25" and the lowercased minutes text. For 0 h 40 min, only
                        // the minutes part is added.
                        String mTimeToNextContactText = "";

                        // A zero or negative span leaves the text empty, and the dialog still
                        // opens, with an empty string as its second format argument.
                        if (selectedPetRenronix.State.TimeToNextContact.TotalMinutes > 0)
                        {
                            // The hours part is left out when the Hours component is 0, so spans
                            // under an hour show minutes only.
                            if (selectedPetRenronix.State.TimeToNextContact.Hours != 0)
                            {
                                mTimeToNextContactText += selectedPetRenronix.State.TimeToNextContact.Hours.ToString() + CommonGetTText("hours_upcase").ToLower() + " ";
                            }

                            mTimeToNextContactText += selectedPetRenronix.State.TimeToNextContact.Minutes.ToString() + CommonGetTText("minutes").ToLower();
                        }
                        // Pressing OK runs GoBack, so the page closes after the user has read when
                        // the pet will next make contact.
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Images\\safe_place_processing.png", CommonGetTText("energy_saving_area_deactivated_title"),
                                                                       CommonGetTText("energy_saving_area_deactivated_text", selectedPetRenronix.Name, mTimeToNextContactText),
                                                                       "OK", GoBack);

                    });
                }
                else
                {
                    // Any other successful save shows a generic confirmation, and its OK button
                    // also returns to the previous page.
                    RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\settings.png", CommonGetTText("energy_saving_area"), CommonGetTText("settings_changed"),
                                                                       "OK", GoBack);

                    });
                }
            }
        }
        #endregion

        #region Layout
        /// <summary>
        /// Builds the whole page in code: a three-row grid with a header, a scrolling content area
        /// and a footer. Each widget is suspended while its properties are set and resumed before
        /// it is added to its parent. RootView stays suspended until the last line.
        /// </summary>
        private void CreateViewComponents()
        {
            // RootView.SuspendLayout pairs with RootView.ResumeLayout at the end of the method, so
            // the tree is laid out once, after all children exist.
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

            // The main grid has three rows: row 0 holds the title and back button, row 1 the
            // scroll area, and row 2 the Cancel and Save footer.
            GridView mainGrid = new GridView();
            mainGrid.SuspendLayout();
            RowDefinition headerRow = new RowDefinition();
            // The header row has a fixed 45-unit height, and the content row takes all the space
            // left over by its star length.
            headerRow.Height = new GridLength(45, GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(headerRow);
            RowDefinition contentRow = new RowDefinition();
            contentRow.Height = new GridLength(1, GridLengthType.Star);
            mainGrid.RowDefinitions.Add(contentRow);
            RowDefinition footerRow = new RowDefinition();
            footerRow.Height = new GridLength(60, GridLengthType.DependantPixel);
            // The footer starts at 60 units, and its height modifier makes it taller when the
            // device has a bottom safe area.
            footerRow.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
            mainGrid.RowDefinitions.Add(footerRow);
            mainGrid.ShowCellGrid = false;
            mainGrid.ClipChildren = true;
            mainGrid.IsLoading = false;
            mainGrid.CloseKeyboardOnTap = true;
            mainGrid.LoadingPerc = 0;

            // The title text is a key with MultiLanguage set, shown centered and in upper case.
            // The page never changes it at runtime.
            TextView titleView = new TextView();
            titleView.SuspendLayout();
            titleView.Text = "energy_saving_mode";
            titleView.TextCase = enumTextCase.tcUpper;
            titleView.AutoSize = false;
            titleView.MultiLanguage = true;
            titleView.InstanceName = "tvTitle";
            titleView.Layout.Col = 1;
            titleView.Style.ForeColor2 = null;
            titleView.Style.HintColor = null;
            titleView.Style.Opacity = 1;
            titleView.Style.TextAlignment = TextAlignment.Center;
            titleView.Style.ClassName = "page_title_text";
            titleView.ResumeLayout(true);
            mainGrid.Children.Add(titleView);

            // The back button has no Layout.Row, so it shares row 0 with the title and sits at the
            // left as an image-only button.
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
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            mainGrid.Children.Add(backButton);

            // The scroll area holds a single vertical LinearLayout, so all the content stacks and
            // scrolls together.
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

            TextView textView = new TextView();
            textView.SuspendLayout();
            // This key is only placeholder text. OnStart replaces it with the formatted sentence
            // that includes the pet name.
            textView.Text = "energy_saving_area_text";
            textView.NoWrap = false;
            textView.MultiLanguage = true;
            textView.InstanceName = "tvText";
            textView.Layout.Margin.Top = 10;
            textView.Layout.Margin.Bottom = 10;
            textView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            textView.Style.ForeColor2 = null;
            textView.Style.HintColor = null;
            textView.Style.Opacity = 1;
            textView.ResumeLayout(true);
            contentLayout.Children.Add(textView);

            // The toggle row has a star column for the label and a fixed 40-unit column for the
            // switch.
            GridView activeGrid = new GridView();
            activeGrid.SuspendLayout();
            activeGrid.ShowCellGrid = false;
            ColDefinition activeTextCol = new ColDefinition();
            activeTextCol.Width = new GridLength(1, GridLengthType.Star);
            activeGrid.ColDefinitions.Add(activeTextCol);
            ColDefinition activeButtonCol = new ColDefinition();
            activeButtonCol.Width = new GridLength(40, GridLengthType.DependantPixel);
            activeGrid.ColDefinitions.Add(activeButtonCol);
            activeGrid.ClipChildren = true;
            activeGrid.IsLoading = false;
            activeGrid.CloseKeyboardOnTap = true;
            activeGrid.LoadingPerc = 0;

            TextView activeLabel = new TextView();
            activeLabel.SuspendLayout();
            activeLabel.Text = "energy_saving_mode";
            activeLabel.AutoSize = false;
            activeLabel.MultiLanguage = true;
            activeLabel.InstanceName = "tvActive";
            activeLabel.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            activeLabel.Style.ForeColor2 = null;
            activeLabel.Style.HintColor = null;
            activeLabel.Style.Opacity = 1;
            activeLabel.Style.TextAlignment = TextAlignment.Left;
            activeLabel.ResumeLayout(true);
            activeGrid.Children.Add(activeLabel);

            operationButton activeButton = new operationButton();
            activeButton.SuspendLayout();
            activeButton.InitializeComponents();
            // The switch starts as lsOff. OnStart's UpdateUI call then sets its real state from
            // the stored flag.
            activeButton.LiveState = enumLiveState.lsOff;
            activeButton.DesignOptions = new iViewDesignOptions();
            activeButton.DesignOptions.LayoutName = "<Auto>";
            activeButton.DesignOptions.DesignWidth = 0;
            activeButton.DesignOptions.DesignHeight = 0;
            activeButton.DesignOptions.DesignOrientation = "Portrait";
            activeButton.IsOnMeasureRunning = false;
            activeButton.LastMeasuredWidth = 0;
            activeButton.LastMeasuredHeight = 0;
            activeButton.Layout.Col = 1;
            activeButton.CloseKeyboardOnTap = true;
            activeButton.IsLoading = false;
            activeButton.LoadingPerc = 0;
            activeButton.InstanceName = "obActive";
            activeButton.ResumeLayout(true);
            activeGrid.Children.Add(activeButton);

            activeGrid.Layout.Margin.Bottom = 10;
            activeGrid.ResumeLayout(true);
            contentLayout.Children.Add(activeGrid);

            // The "how does it work" row puts a 22 by 22 icon in a 40-unit column next to an
            // underlined bold label. Only the label has a Click handler attached.
            GridView howWorkGrid = new GridView();
            howWorkGrid.SuspendLayout();
            howWorkGrid.ShowCellGrid = false;
            ColDefinition iconCol = new ColDefinition();
            iconCol.Width = new GridLength(40, GridLengthType.DependantPixel);
            howWorkGrid.ColDefinitions.Add(iconCol);
            ColDefinition howWorkTextCol = new ColDefinition();
            howWorkTextCol.Width = new GridLength(1, GridLengthType.Star);
            howWorkGrid.ColDefinitions.Add(howWorkTextCol);
            howWorkGrid.ClipChildren = true;
            howWorkGrid.IsLoading = false;
            howWorkGrid.CloseKeyboardOnTap = true;
            howWorkGrid.LoadingPerc = 0;

            ImageView questionIcon = new ImageView();
            questionIcon.SuspendLayout();
            questionIcon.Source = new FileReference();
            questionIcon.Source.Path = "Resources\\Icons\\question_mark.png";
            questionIcon.RenderBackColor = null;
            questionIcon.ScaleMode = enumScaleMode.smScale;
            questionIcon.Layout.Width = 22;
            questionIcon.Layout.Height = 22;
            questionIcon.ResumeLayout(true);
            howWorkGrid.Children.Add(questionIcon);

            TextView howWorkLabel = new TextView();
            howWorkLabel.SuspendLayout();
            howWorkLabel.Text = "how_does_it_work";
            howWorkLabel.Underline = true;
            howWorkLabel.AutoSize = false;
            howWorkLabel.MultiLanguage = true;
            howWorkLabel.InstanceName = "tvHowWork";
            howWorkLabel.Layout.Col = 1;
            howWorkLabel.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            howWorkLabel.Style.ForeColor2 = null;
            howWorkLabel.Style.HintColor = null;
            howWorkLabel.Style.Opacity = 1;
            howWorkLabel.Style.FontSize = 7;
            howWorkLabel.Style.FontWeight = enumFontWeights.fwBold;
            howWorkLabel.ResumeLayout(true);
            howWorkGrid.Children.Add(howWorkLabel);

            // The row has a fixed height of 40 units, rounded corners and a tinted background.
            howWorkGrid.Layout.Height = 40;
            howWorkGrid.Style.ForeColor2 = null;
            howWorkGrid.Style.HintColor = null;
            howWorkGrid.Style.BackColor = new ARGBColor(100, 255, 213, 66);
            howWorkGrid.Style.Opacity = 1;
            howWorkGrid.Style.CornerRadius = 12;
            howWorkGrid.ResumeLayout(true);
            contentLayout.Children.Add(howWorkGrid);

            contentLayout.Layout.Margin.Top = 10;
            contentLayout.Layout.Margin.Right = 20;
            contentLayout.Layout.Margin.Left = 20;
            contentLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            contentLayout.ResumeLayout(true);
            contentScroll.Children.Add(contentLayout);

            contentScroll.Layout.Row = 1;
            contentScroll.ResumeLayout(true);
            mainGrid.Children.Add(contentScroll);

            // The footer has three columns: two equal star columns for Cancel and Save, with a
            // 20-unit spacer between them.
            GridView footerGrid = new GridView();
            footerGrid.SuspendLayout();
            footerGrid.ShowCellGrid = false;
            ColDefinition cancelCol = new ColDefinition();
            cancelCol.Width = new GridLength(1, GridLengthType.Star);
            footerGrid.ColDefinitions.Add(cancelCol);
            ColDefinition spacerCol = new ColDefinition();
            // Cancel is in column 0 by default, the spacer in column 1 stays empty, and Save is
            // placed in column 2 below.
            spacerCol.Width = new GridLength(20, GridLengthType.DependantPixel);
            footerGrid.ColDefinitions.Add(spacerCol);
            ColDefinition saveCol = new ColDefinition();
            saveCol.Width = new GridLength(1, GridLengthType.Star);
            footerGrid.ColDefinitions.Add(saveCol);
            footerGrid.ClipChildren = true;
            footerGrid.IsLoading = false;
            footerGrid.CloseKeyboardOnTap = true;
            footerGrid.LoadingPerc = 0;

            Button cancelButton = new Button();
            cancelButton.SuspendLayout();
            cancelButton.Title = "cancel";
            cancelButton.IconMargin.Top = 4;
            cancelButton.IconMargin.Right = 4;
            cancelButton.IconMargin.Bottom = 4;
            cancelButton.IconMargin.Left = 4;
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
            cancelButton.NormalState.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            cancelButton.NormalState.Style.Opacity = 1;
            cancelButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            cancelButton.NormalState.Style.FontSize = 9;
            cancelButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            cancelButton.NormalState.Style.CornerRadius = 20;
            cancelButton.DisabledState.Icon = null;
            cancelButton.DisabledState.Style.ForeColor2 = null;
            cancelButton.DisabledState.Style.HintColor = null;
            cancelButton.DisabledState.Style.Opacity = 1;
            cancelButton.HighlightedState.Icon = null;
            cancelButton.HighlightedState.Style.ForeColor2 = null;
            cancelButton.HighlightedState.Style.HintColor = null;
            cancelButton.HighlightedState.Style.Opacity = 1;
            cancelButton.SelectedState.Icon = null;
            cancelButton.SelectedState.Style.ForeColor2 = null;
            cancelButton.SelectedState.Style.HintColor = null;
            cancelButton.SelectedState.Style.Opacity = 1;
            cancelButton.ImagePosition = enumImagePosition.ipTop;
            cancelButton.IconScale = enumScaleMode.smScale;
            cancelButton.ImageSize = 32;
            cancelButton.ButtonStyle = enumButtonStyle.bsText;
            cancelButton.CloseKeyboardOnTap = true;
            cancelButton.IsLoading = false;
            cancelButton.LoadingPerc = 0;
            cancelButton.InstanceName = "btnCancel";
            cancelButton.Layout.Height = 40;
            cancelButton.ResumeLayout(true);
            footerGrid.Children.Add(cancelButton);

            Button saveButton = new Button();
            saveButton.SuspendLayout();
            saveButton.Title = "save";
            saveButton.IconMargin.Top = 4;
            saveButton.IconMargin.Right = 4;
            saveButton.IconMargin.Bottom = 4;
            saveButton.IconMargin.Left = 4;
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
            saveButton.NormalState.Style.Opacity = 1;
            saveButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            saveButton.NormalState.Style.ClassName = "btn_save";
            saveButton.DisabledState.Icon = null;
            saveButton.DisabledState.Style.ForeColor2 = null;
            saveButton.DisabledState.Style.HintColor = null;
            saveButton.DisabledState.Style.Opacity = 1;
            saveButton.HighlightedState.Icon = null;
            saveButton.HighlightedState.Style.ForeColor2 = null;
            saveButton.HighlightedState.Style.HintColor = null;
            saveButton.HighlightedState.Style.Opacity = 1;
            saveButton.SelectedState.Icon = null;
            saveButton.SelectedState.Style.ForeColor2 = null;
            saveButton.SelectedState.Style.HintColor = null;
            saveButton.SelectedState.Style.Opacity = 1;
            saveButton.ImagePosition = enumImagePosition.ipTop;
            saveButton.IconScale = enumScaleMode.smScale;
            saveButton.ImageSize = 32;
            saveButton.ButtonStyle = enumButtonStyle.bsText;
            saveButton.CloseKeyboardOnTap = true;
            saveButton.IsLoading = false;
            saveButton.LoadingPerc = 0;
            saveButton.InstanceName = "btnSave";
            // Column 2 is the right-hand star column defined in the footer grid.
            saveButton.Layout.Col = 2;
            saveButton.Layout.Height = 40;
            saveButton.ResumeLayout(true);
            footerGrid.Children.Add(saveButton);

            // Row 2 is the safe-area-aware footer row, with 20-unit side margins that match the
            // content's side margins.
            footerGrid.Layout.Row = 2;
            footerGrid.Layout.Margin.Right = 20;
            footerGrid.Layout.Margin.Left = 20;
            footerGrid.ResumeLayout(true);
            mainGrid.Children.Add(footerGrid);

            // The main grid is resumed only after all three rows are filled and is then added as
            // RootView's single child.
            mainGrid.ResumeLayout(true);
            RootView.Children.Add(mainGrid);
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            // This closes the suspend opened at the top of the method, once the page flags have
            // been reset.
            RootView.ResumeLayout(true);
        }
        #endregion
    }
}
