/*
 * Shows and saves two settings of the workspace's selected PetRenronix: its update frequency and
 * whether GPS is enabled by default. The constructor builds the widget tree in code and then looks
 * up the named widgets. OnCreate takes the client from KMCore and wires the handlers, and OnStart
 * loads the current values into the slider and the pActivationStatus flag. The slider and the
 * toggle change only local state, which UpdateUI repaints on the UI thread. Save copies that state
 * into a reused request and runs it through StartTask, unless the workspace is a demo; a reply
 * with Success and data 0 shows a confirmation whose OK button goes back.
 */
using System;
using System.Linq;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
/// <summary>
/// Screen built on BaseView whose lifecycle overrides (OnCreate, OnStart, OnDestroy) drive the
/// loading, editing and saving of the two settings.
/// </summary>
public class vcPetProfileSettingsDefaultConnection : BaseView
{
    /// <summary>
    /// Assigned in OnCreate, so OnStart and the Save handler both depend on OnCreate having run
    /// first.
    /// </summary>
    KMClient pKMClient;
    /// <summary>
    /// Created on the first save and reused for every later save on this screen; OnDestroy detaches
    /// its completion handler and sets it back to null.
    /// </summary>
    httpEditRenronixDetails HTTPEditRenronixDetails = null;
    /// <summary>
    /// Taken from the workspace in OnStart and read only there, to pick the slider range and the
    /// starting values.
    /// </summary>
    PetRenronix selectedPetRenronix = null;
    /// <summary>
    /// Working copy of the GPS-on-default setting: OnStart loads it, the toggle flips it, UpdateUI
    /// draws it and StartSaveTask sends it.
    /// </summary>
    bool pActivationStatus;

    /// <summary>
    /// Each widget field is filled by name in the constructor, so its string there must equal the
    /// InstanceName assigned in CreateViewComponents.
    /// </summary>
    protected com.zalvono.ui.Widgets.TextView tvTitle;
    protected com.zalvono.ui.Widgets.Button btnBack;
    protected com.zalvono.ui.Widgets.TextView tvFrequency;
    protected com.zalvono.ui.Widgets.Slider sliderMain;
    protected com.zalvono.ui.Widgets.TextView tvActiveGPS;
    protected operationButton obActiveGPS;
    protected com.zalvono.ui.Widgets.Button btnCancel;
    protected com.zalvono.ui.Widgets.Button btnSave;

    public vcPetProfileSettingsDefaultConnection()
    {
        // Must come before the lookups below, because they search the widget tree that this call
        // builds.
        CreateViewComponents();
        tvTitle = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
        btnBack = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack");
        tvFrequency = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvFrequency");
        sliderMain = FindViewByInstanceName<com.zalvono.ui.Widgets.Slider>("sliderMain");
        tvActiveGPS = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvActiveGPS");
        obActiveGPS = FindViewByInstanceName<operationButton>("obActiveGPS");
        btnCancel = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnCancel");
        btnSave = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnSave");
    }

    /// <summary>
    /// Only fetches the client and wires handlers; the values shown on screen are loaded later in
    /// OnStart.
    /// </summary>
    public override void OnCreate()
    {
        pKMClient = KMCore.GetClient();
        AttachEvents();
    }

    private void AttachEvents()
    {
        btnBack.Click += BtnBack_Click;
        // Cancel shares the Back handler, so it leaves without sending anything and any edits are
        // dropped.
        btnCancel.Click += BtnBack_Click;
        sliderMain.ValueChanged += sliderMain_ValueChanged;
        obActiveGPS.Click += ObActiveGPS_Click;
        btnSave.Click += BtnSave_Click;
    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
        // In a demo workspace the lock dialog is shown instead and no request is built or sent.
        if (pKMClient.WorkSpace.IsDemo == true)
            DialogManager.Instance.ShowDialog_Demo_Lock(this);
        else
            StartSaveTask();
    }

    private void ObActiveGPS_Click(object sender, EventArgs e)
    {
        // The new flag is the opposite of the toggle's current look: lsOn gives false and any
        // other state gives true. UpdateUI then sets the toggle from the flag, so lsOn becomes
        // lsOff with the "not_activated" text.
        pActivationStatus = (obActiveGPS.LiveState != enumLiveState.lsOn);
        UpdateUI();
    }

    /// <summary>
    /// Moving the slider only repaints the label; the value is read from the slider again when Save
    /// is pressed.
    /// </summary>
    void sliderMain_ValueChanged(object sender, EventArgs e)
    {
        UpdateUI();
    }

    void BtnBack_Click(object sender, EventArgs e)
    {
        GoBack();
    }

    public override void OnStart()
    {
        selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;

        // Only the kspGalrotroGlobal provider gets the 0 position, which the label shows as
        // "15min" and the save sends as a quarter hour; every other provider starts at 1 hour.
        if (selectedPetRenronix.ServiceProvider == enumServiceProvider.kspGalrotroGlobal)
            sliderMain.Min = 0;
        else
            sliderMain.Min = 1;
        
        // Replaces the designer range of 0 to 4 set in CreateViewComponents, for every provider.
        sliderMain.Max = 24;

        int iVal = 4;
        // The stored frequency is turned into text and cut at the first '.', so only its whole
        // part is parsed. For example "1.5" becomes "1" and slider position 1, and a stored
        // quarter hour "0.25" becomes "0", the 15min position.
        string strVal = selectedPetRenronix.UpdateFrequency.ToString();
        if (strVal.Contains("."))
            strVal = strVal.Substring(0, strVal.IndexOf('.'));
        // int.TryParse always writes iVal, and on text it cannot parse it writes 0.
        int.TryParse(strVal, out iVal);
        sliderMain.Value = iVal;
        // The flag is loaded after the slider value so that the single UpdateUI call below draws
        // both from the loaded state.
        pActivationStatus = selectedPetRenronix.EnableGPSOnDefault;

        UpdateUI();
    }

    public override void OnResume()
    {
    }

    public override void OnPause()
    {
    }

    /// <summary>
    /// Detaching the handler keeps a reply that arrives after this screen is destroyed from calling
    /// HTTPEditRenronixDetails_OnComplete.
    /// </summary>
    public override void OnDestroy()
    {
        if (HTTPEditRenronixDetails != null)
        {
            HTTPEditRenronixDetails.OnComplete -= HTTPEditRenronixDetails_OnComplete;
            // Clearing the field means a later StartSaveTask would build a fresh request and
            // subscribe to it again.
            HTTPEditRenronixDetails = null;
        }
    }

    /// <summary>
    /// Draws the frequency label and the toggle from the slider value and pActivationStatus, inside
    /// RunOnUIThread.
    /// </summary>
    void UpdateUI()
    {
        RunOnUIThread(()=>
        {
            // Position 0 is shown as the fixed text "15min"; any other position n is shown as n
            // followed by "h", so 6 gives "6h". These texts are not looked up through
            // CommonGetTText.
            if (sliderMain.Value == 0)
                tvFrequency.Text = "15min";
            else
                tvFrequency.Text = sliderMain.Value.ToString() + "h";

            // The toggle's LiveState is always set from the flag here, which keeps
            // ObActiveGPS_Click's reading of LiveState in step with the flag.
            if (pActivationStatus == true)
            {
                obActiveGPS.LiveState = enumLiveState.lsOn;
                tvActiveGPS.Text = CommonGetTText("activated");
            }
            else
            {
                obActiveGPS.LiveState = enumLiveState.lsOff;
                tvActiveGPS.Text = CommonGetTText("not_activated");
            }
        });
    }

    void StartSaveTask()
    {
        // The completion handler is attached only when the request is created, so pressing Save
        // again reuses it without adding a second subscription.
        if (HTTPEditRenronixDetails == null)
        {
            HTTPEditRenronixDetails = new httpEditRenronixDetails();
            HTTPEditRenronixDetails.OnComplete += HTTPEditRenronixDetails_OnComplete;
        }
        double dNewFreqValue = sliderMain.Value;
        // Slider position 0 is sent as 0.25 of an hour, the "15min" the label shows. Any other
        // position n is sent as n.0, so 6 is sent as 6.0.
        if (dNewFreqValue == 0)
            dNewFreqValue = 1.0 / 4.0;
        HTTPEditRenronixDetails.UpdateFrequency = dNewFreqValue;
        // Both values are set on the request before StartTask runs it, so the request carries what
        // the screen showed when Save was pressed.
        HTTPEditRenronixDetails.EnableGPSOnDefault = pActivationStatus;

        // The "saving" operation UI is shown while the request runs. The outcome arrives in
        // HTTPEditRenronixDetails_OnComplete.
        StartTask(HTTPEditRenronixDetails, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
    }

    void HTTPEditRenronixDetails_OnComplete(object sender)
    {
        // Success needs both the Success state and result data equal to 0 once cast to int. The
        // cast assumes Data holds a boxed int. With any other outcome this handler shows nothing.
        if (HTTPEditRenronixDetails.Result.State == EXAHTTPResultState.Success && ((int)HTTPEditRenronixDetails.Result.Data) == 0)
        {
            RunOnUIThread(() =>
            {
                // The dialog is built on the UI thread, and its OK callback calls GoBack, so the
                // screen closes only after the user confirms.
                DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("renronix_settings_default_connection"),
                CommonGetTText("settings_changed"), "OK", () =>
                {
                    GoBack();
                });
            });
        }
    }

    /// <summary>
    /// Builds the widget tree in code: the root holds one grid with a 45-unit header row, a star
    /// content row and a 60-unit footer row. Each container has its layout suspended while it is
    /// configured and filled, and resumed afterwards.
    /// </summary>
    private void CreateViewComponents()
    {
        RootView.SuspendLayout();
        GlobalStopResetLayout = false;
        DesignOptions = new com.zalvono.ui.iViewDesignOptions();
        // The design reference is a 320 by 568 portrait layout.
        DesignOptions.LayoutName = "iPhone5S";
        DesignOptions.DesignWidth = 320;
        DesignOptions.DesignHeight = 568;
        DesignOptions.DesignOrientation = "Portrait";
        // Measure bookkeeping starts cleared before the first layout pass.
        LastMeasuredWidth = 0;
        LastMeasuredHeight = 0;
        IsOnMeasureRunning = false;
        RootView.ClipChildren = true;
        RootView.IsLoading = false;
        RootView.CloseKeyboardOnTap = true;
        RootView.LoadingPerc = 0d;

        com.zalvono.ui.Widgets.GridView gridPage = new com.zalvono.ui.Widgets.GridView();
        gridPage.SuspendLayout();
        // Row 0 (header) holds the title and the back button, since neither sets a Row.
        com.zalvono.ui.RowDefinition rowHeader = new com.zalvono.ui.RowDefinition();
        rowHeader.Height = new com.zalvono.ui.GridLength(45d, com.zalvono.ui.GridLengthType.DependantPixel);
        gridPage.RowDefinitions.Add(rowHeader);
        com.zalvono.ui.RowDefinition rowContent = new com.zalvono.ui.RowDefinition();
        rowContent.Height = new com.zalvono.ui.GridLength(1d, com.zalvono.ui.GridLengthType.Star);
        gridPage.RowDefinitions.Add(rowContent);
        com.zalvono.ui.RowDefinition rowFooter = new com.zalvono.ui.RowDefinition();
        rowFooter.Height = new com.zalvono.ui.GridLength(60d, com.zalvono.ui.GridLengthType.DependantPixel);
        // The footer row grows by the footer safe area on top of its 60 units.
        rowFooter.HeightModifier = com.zalvono.ui.enumHeightModifier.IncreaseForFooterSafeArea;
        gridPage.RowDefinitions.Add(rowFooter);
        gridPage.ShowCellGrid = false;
        gridPage.ClipChildren = true;
        gridPage.IsLoading = false;
        gridPage.CloseKeyboardOnTap = true;
        gridPage.LoadingPerc = 0d;

        com.zalvono.ui.Widgets.TextView titleText = new com.zalvono.ui.Widgets.TextView();
        titleText.SuspendLayout();
        // With MultiLanguage set, this Text is a translation key, and it is the same key
        // StartSaveTask's confirmation uses as the dialog title.
        titleText.Text = "renronix_settings_default_connection";
        titleText.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
        titleText.AutoSize = false;
        titleText.MultiLanguage = true;
        // Must match the "tvTitle" lookup in the constructor.
        titleText.InstanceName = "tvTitle";
        titleText.Layout.Col = 1;
        titleText.Style.ForeColor2 = null;
        titleText.Style.HintColor = null;
        titleText.Style.Opacity = 1d;
        titleText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
        titleText.Style.ClassName = "page_title_text";
        titleText.ResumeLayout(true);
        gridPage.Children.Add(titleText);

        // Image-only back button aligned to the left of the header row; it is found as btnBack and
        // bound to BtnBack_Click.
        com.zalvono.ui.Widgets.Button backButton = new com.zalvono.ui.Widgets.Button();
        backButton.SuspendLayout();
        backButton.Title = "Button";
        backButton.IconMargin.Top = 4d;
        backButton.IconMargin.Right = 4d;
        backButton.IconMargin.Bottom = 4d;
        backButton.IconMargin.Left = 4d;
        backButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
        backButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
        backButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
        backButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
        backButton.NormalState.Title = "Button";
        backButton.NormalState.Icon = new com.zalvono.ui.FileReference();
        // Only the normal state has an icon; the disabled, highlighted and selected states set
        // Icon to null.
        backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
        backButton.NormalState.SourceID = "";
        backButton.NormalState.Style.ForeColor2 = null;
        backButton.NormalState.Style.HintColor = null;
        backButton.NormalState.Style.Opacity = 1d;
        backButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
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
        backButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
        backButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
        backButton.ImageSize = 20;
        backButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
        backButton.CloseKeyboardOnTap = true;
        backButton.IsLoading = false;
        backButton.LoadingPerc = 0d;
        backButton.InstanceName = "btnBack";
        backButton.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
        backButton.ResumeLayout(true);
        gridPage.Children.Add(backButton);

        // The scroll view sits in row 1, the star row, and holds one vertical LinearLayout with
        // all the settings content.
        com.zalvono.ui.Widgets.ScrollView scrollContent = new com.zalvono.ui.Widgets.ScrollView();
        scrollContent.SuspendLayout();
        scrollContent.ClipChildren = true;
        scrollContent.ContentOffsetX = 0;
        scrollContent.ContentOffsetY = 0;
        scrollContent.IsLoading = false;
        scrollContent.CloseKeyboardOnTap = true;
        scrollContent.LoadingPerc = 0d;

        com.zalvono.ui.Widgets.LinearLayout contentLayout = new com.zalvono.ui.Widgets.LinearLayout();
        contentLayout.SuspendLayout();
        contentLayout.ClipChildren = true;
        contentLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
        contentLayout.IsLoading = false;
        contentLayout.CloseKeyboardOnTap = true;
        contentLayout.LoadingPerc = 0d;

        // Header and description texts here are translation keys, because MultiLanguage is set on
        // each of them.
        com.zalvono.ui.Widgets.TextView frequencyHeader = new com.zalvono.ui.Widgets.TextView();
        frequencyHeader.SuspendLayout();
        frequencyHeader.Text = "update_frequency_upcase";
        frequencyHeader.MultiLanguage = true;
        frequencyHeader.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
        frequencyHeader.Style.ForeColor2 = null;
        frequencyHeader.Style.HintColor = null;
        frequencyHeader.Style.Opacity = 1d;
        frequencyHeader.ResumeLayout(true);
        contentLayout.Children.Add(frequencyHeader);

        com.zalvono.ui.Widgets.TextView frequencyDescription = new com.zalvono.ui.Widgets.TextView();
        frequencyDescription.SuspendLayout();
        frequencyDescription.Text = "update_frequency_desc";
        frequencyDescription.NoWrap = false;
        frequencyDescription.MultiLanguage = true;
        frequencyDescription.Layout.Margin.Top = 10d;
        frequencyDescription.Layout.Margin.Bottom = 10d;
        // The description colour uses alpha 160 instead of the header's 255, over the same RGB
        // values.
        frequencyDescription.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
        frequencyDescription.Style.ForeColor2 = null;
        frequencyDescription.Style.HintColor = null;
        frequencyDescription.Style.Opacity = 1d;
        frequencyDescription.ResumeLayout(true);
        contentLayout.Children.Add(frequencyDescription);

        // A fixed 75 by 75 panel that stacks a filled circle behind the frequency label.
        com.zalvono.ui.Widgets.Panel frequencyPanel = new com.zalvono.ui.Widgets.Panel();
        frequencyPanel.SuspendLayout();
        frequencyPanel.ClipChildren = true;
        frequencyPanel.IsLoading = false;
        frequencyPanel.CloseKeyboardOnTap = true;
        frequencyPanel.LoadingPerc = 0d;

        // An OuterRay of 100 with an InnerRay of 0 gives a filled disc rather than a ring.
        com.zalvono.ui.Widgets.Circle frequencyCircle = new com.zalvono.ui.Widgets.Circle();
        frequencyCircle.SuspendLayout();
        frequencyCircle.ShowShadow = false;
        frequencyCircle.OuterRay = 100;
        frequencyCircle.InnerRay = 0;
        frequencyCircle.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 229, 225, 220);
        frequencyCircle.Style.ForeColor2 = null;
        frequencyCircle.Style.HintColor = null;
        frequencyCircle.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
        frequencyCircle.Style.Opacity = 1d;
        frequencyCircle.ResumeLayout(true);
        frequencyPanel.Children.Add(frequencyCircle);

        com.zalvono.ui.Widgets.TextView frequencyText = new com.zalvono.ui.Widgets.TextView();
        frequencyText.SuspendLayout();
        // Placeholder text only; OnStart's UpdateUI replaces it with the loaded frequency.
        frequencyText.Text = "2h";
        // Must match the "tvFrequency" lookup, which UpdateUI writes through.
        frequencyText.InstanceName = "tvFrequency";
        frequencyText.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
        frequencyText.Style.ForeColor2 = null;
        frequencyText.Style.HintColor = null;
        frequencyText.Style.Opacity = 1d;
        frequencyText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
        frequencyText.Style.FontSize = 16;
        frequencyText.ResumeLayout(true);
        frequencyPanel.Children.Add(frequencyText);
        frequencyPanel.Layout.Width = 75;
        frequencyPanel.Layout.Height = 75;
        frequencyPanel.Layout.Margin.Top = 20d;
        frequencyPanel.ResumeLayout(true);
        contentLayout.Children.Add(frequencyPanel);

        com.zalvono.ui.Widgets.Slider frequencySlider = new com.zalvono.ui.Widgets.Slider();
        frequencySlider.SuspendLayout();
        // This 0 to 4 range and value 0 last only until OnStart sets Min, Max and Value.
        frequencySlider.Min = 0;
        frequencySlider.Max = 4;
        frequencySlider.Value = 0;
        // Must match the "sliderMain" lookup, which carries the ValueChanged handler.
        frequencySlider.InstanceName = "sliderMain";
        frequencySlider.Layout.Height = 80;
        frequencySlider.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
        frequencySlider.Style.ForeColor2 = null;
        frequencySlider.Style.HintColor = null;
        frequencySlider.Style.Opacity = 1d;
        frequencySlider.ResumeLayout(true);
        contentLayout.Children.Add(frequencySlider);

        com.zalvono.ui.Widgets.TextView gpsHeader = new com.zalvono.ui.Widgets.TextView();
        gpsHeader.SuspendLayout();
        gpsHeader.Text = "gps_activation_upcase";
        gpsHeader.MultiLanguage = true;
        gpsHeader.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
        gpsHeader.Style.ForeColor2 = null;
        gpsHeader.Style.HintColor = null;
        gpsHeader.Style.Opacity = 1d;
        gpsHeader.ResumeLayout(true);
        contentLayout.Children.Add(gpsHeader);

        com.zalvono.ui.Widgets.TextView gpsDescription = new com.zalvono.ui.Widgets.TextView();
        gpsDescription.SuspendLayout();
        gpsDescription.Text = "gps_activation_desc";
        gpsDescription.NoWrap = false;
        gpsDescription.MultiLanguage = true;
        gpsDescription.Layout.Margin.Top = 10d;
        gpsDescription.Layout.Margin.Bottom = 10d;
        gpsDescription.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
        gpsDescription.Style.ForeColor2 = null;
        gpsDescription.Style.HintColor = null;
        gpsDescription.Style.Opacity = 1d;
        gpsDescription.ResumeLayout(true);
        contentLayout.Children.Add(gpsDescription);

        // Two-column row: a star column for the state text and a 40-unit column for the toggle.
        com.zalvono.ui.Widgets.GridView gpsGrid = new com.zalvono.ui.Widgets.GridView();
        gpsGrid.SuspendLayout();
        gpsGrid.ShowCellGrid = false;
        com.zalvono.ui.ColDefinition gpsTextCol = new com.zalvono.ui.ColDefinition();
        gpsTextCol.Width = new com.zalvono.ui.GridLength(1d, com.zalvono.ui.GridLengthType.Star);
        gpsGrid.ColDefinitions.Add(gpsTextCol);
        com.zalvono.ui.ColDefinition gpsButtonCol = new com.zalvono.ui.ColDefinition();
        gpsButtonCol.Width = new com.zalvono.ui.GridLength(40d, com.zalvono.ui.GridLengthType.DependantPixel);
        gpsGrid.ColDefinitions.Add(gpsButtonCol);
        gpsGrid.ClipChildren = true;
        gpsGrid.IsLoading = false;
        gpsGrid.CloseKeyboardOnTap = true;
        gpsGrid.LoadingPerc = 0d;

        com.zalvono.ui.Widgets.TextView gpsStateText = new com.zalvono.ui.Widgets.TextView();
        gpsStateText.SuspendLayout();
        // Placeholder text; UpdateUI writes "activated" or "not_activated" into it.
        gpsStateText.Text = "-";
        gpsStateText.AutoSize = false;
        gpsStateText.InstanceName = "tvActiveGPS";
        gpsStateText.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
        gpsStateText.Style.ForeColor2 = null;
        gpsStateText.Style.HintColor = null;
        gpsStateText.Style.Opacity = 1d;
        gpsStateText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
        gpsStateText.ResumeLayout(true);
        gpsGrid.Children.Add(gpsStateText);

        // A nested view, so InitializeComponents builds its own content before its properties are
        // set.
        operationButton gpsButton = new operationButton();
        gpsButton.SuspendLayout();
        gpsButton.InitializeComponents();
        // Starts off; OnStart's UpdateUI sets the real state from EnableGPSOnDefault.
        gpsButton.LiveState = enumLiveState.lsOff;
        gpsButton.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
        gpsButton.DesignOptions.LayoutName = "<Auto>";
        gpsButton.DesignOptions.DesignWidth = 0;
        gpsButton.DesignOptions.DesignHeight = 0;
        gpsButton.DesignOptions.DesignOrientation = "Portrait";
        gpsButton.IsOnMeasureRunning = false;
        gpsButton.LastMeasuredWidth = 0;
        gpsButton.LastMeasuredHeight = 0;
        // Column 1 puts the toggle in the 40-unit column beside the state text.
        gpsButton.Layout.Col = 1;
        gpsButton.CloseKeyboardOnTap = true;
        gpsButton.IsLoading = false;
        gpsButton.LoadingPerc = 0d;
        // Must match the "obActiveGPS" lookup that the click handler is attached to.
        gpsButton.InstanceName = "obActiveGPS";
        gpsButton.ResumeLayout(true);
        gpsGrid.Children.Add(gpsButton);
        gpsGrid.Layout.Margin.Bottom = 10d;
        gpsGrid.ResumeLayout(true);
        contentLayout.Children.Add(gpsGrid);

        // Side margins of 20 match the footer grid's, so the content and the buttons line up.
        contentLayout.Layout.Margin.Top = 10d;
        contentLayout.Layout.Margin.Right = 20d;
        contentLayout.Layout.Margin.Left = 20d;
        contentLayout.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
        contentLayout.ResumeLayout(true);
        scrollContent.Children.Add(contentLayout);
        scrollContent.Layout.Row = 1;
        scrollContent.ResumeLayout(true);
        gridPage.Children.Add(scrollContent);

        // Three footer columns: cancel in the star column 0, a 20-unit gap, and save in the star
        // column 2, so the two buttons get equal widths.
        com.zalvono.ui.Widgets.GridView footerGrid = new com.zalvono.ui.Widgets.GridView();
        footerGrid.SuspendLayout();
        footerGrid.ShowCellGrid = false;
        com.zalvono.ui.ColDefinition cancelCol = new com.zalvono.ui.ColDefinition();
        cancelCol.Width = new com.zalvono.ui.GridLength(1d, com.zalvono.ui.GridLengthType.Star);
        footerGrid.ColDefinitions.Add(cancelCol);
        com.zalvono.ui.ColDefinition spacerCol = new com.zalvono.ui.ColDefinition();
        spacerCol.Width = new com.zalvono.ui.GridLength(20d, com.zalvono.ui.GridLengthType.DependantPixel);
        footerGrid.ColDefinitions.Add(spacerCol);
        com.zalvono.ui.ColDefinition saveCol = new com.zalvono.ui.ColDefinition();
        saveCol.Width = new com.zalvono.ui.GridLength(1d, com.zalvono.ui.GridLengthType.Star);
        footerGrid.ColDefinitions.Add(saveCol);
        footerGrid.ClipChildren = true;
        footerGrid.IsLoading = false;
        footerGrid.CloseKeyboardOnTap = true;
        footerGrid.LoadingPerc = 0d;

        com.zalvono.ui.Widgets.Button cancelButton = new com.zalvono.ui.Widgets.Button();
        cancelButton.SuspendLayout();
        // Title and NormalState.Title are the "cancel" key, translated because MultiLanguage is
        // set.
        cancelButton.Title = "cancel";
        cancelButton.IconMargin.Top = 4d;
        cancelButton.IconMargin.Right = 4d;
        cancelButton.IconMargin.Bottom = 4d;
        cancelButton.IconMargin.Left = 4d;
        cancelButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
        cancelButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
        cancelButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
        cancelButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
        cancelButton.NormalState.Title = "cancel";
        cancelButton.NormalState.MultiLanguage = true;
        cancelButton.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
        cancelButton.NormalState.Icon = null;
        cancelButton.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
        cancelButton.NormalState.Style.ForeColor2 = null;
        cancelButton.NormalState.Style.HintColor = null;
        cancelButton.NormalState.Style.BackColor = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
        cancelButton.NormalState.Style.Opacity = 1d;
        cancelButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
        cancelButton.NormalState.Style.FontSize = 9;
        cancelButton.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
        // A corner radius of 20 on a 40-high button rounds its ends into half circles.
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
        cancelButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
        cancelButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
        cancelButton.ImageSize = 32;
        cancelButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
        cancelButton.CloseKeyboardOnTap = true;
        cancelButton.IsLoading = false;
        cancelButton.LoadingPerc = 0d;
        cancelButton.InstanceName = "btnCancel";
        cancelButton.Layout.Height = 40;
        cancelButton.ResumeLayout(true);
        footerGrid.Children.Add(cancelButton);

        com.zalvono.ui.Widgets.Button saveButton = new com.zalvono.ui.Widgets.Button();
        saveButton.SuspendLayout();
        saveButton.Title = "save";
        saveButton.IconMargin.Top = 4d;
        saveButton.IconMargin.Right = 4d;
        saveButton.IconMargin.Bottom = 4d;
        saveButton.IconMargin.Left = 4d;
        saveButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
        saveButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
        saveButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
        saveButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
        saveButton.NormalState.Title = "save";
        saveButton.NormalState.MultiLanguage = true;
        saveButton.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
        saveButton.NormalState.Icon = null;
        saveButton.NormalState.Style.ForeColor2 = null;
        saveButton.NormalState.Style.HintColor = null;
        saveButton.NormalState.Style.Opacity = 1d;
        saveButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
        // Unlike cancel, save takes its colours from the "btn_save" style class rather than from
        // explicit colours.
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
        saveButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
        saveButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
        saveButton.ImageSize = 32;
        saveButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
        saveButton.CloseKeyboardOnTap = true;
        saveButton.IsLoading = false;
        saveButton.LoadingPerc = 0d;
        saveButton.InstanceName = "btnSave";
        // Column 2 is the right-hand star column; column 1 is the 20-unit spacer.
        saveButton.Layout.Col = 2;
        saveButton.Layout.Height = 40;
        saveButton.ResumeLayout(true);
        footerGrid.Children.Add(saveButton);

        // Row 2 is the footer row that grows for the safe area.
        footerGrid.Layout.Row = 2;
        footerGrid.Layout.Margin.Right = 20d;
        footerGrid.Layout.Margin.Left = 20d;
        footerGrid.ResumeLayout(true);
        gridPage.Children.Add(footerGrid);

        // The page grid is resumed after all its children are added, and the root is resumed last,
        // after the grid is attached to it.
        gridPage.ResumeLayout(true);
        RootView.Children.Add(gridPage);
        // Base-view state is reset here; IsStarted stays false until the base view's own start
        // handling runs.
        LoadingEffectDurationMilliseconds = 2000;
        IsLoading = false;
        IsStarted = false;
        RootView.ResumeLayout(true);
    }
}
}
