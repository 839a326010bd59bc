/*
 * Shows one on/off switch for the tour-recording flag of the workspace's selected PetRenronix and
 * saves the chosen value to the server. The constructor builds the widget tree in code and then
 * finds the named widgets. OnCreate gets the client and wires the click handlers. OnStart copies
 * the stored flag into pActivationStatus and draws it. Toggling changes only that local flag; Save
 * sends it as 1 or 0 through a reused request object, and a reply of success with data 0 shows a
 * confirmation whose OK leaves the page.
 */
using System;

using com.zalvono.ui;


using com.zalvono.ui.Widgets;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;


namespace com.torverio.mobile
{
    /// <summary>
    /// Screen class on BaseView. The constructor must run before OnCreate, because OnCreate
    /// subscribes to widgets that the constructor finds by name, and OnStart must run before Save
    /// so that the flag reflects the stored value.
    /// </summary>
    public class vcPetProfileSettingsTourRecording : BaseView
    {
        /// <summary>
        /// Set in OnCreate and read later for the demo check and the selected item, so it is null
        /// until OnCreate has run.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Created on the first save and reused by later saves. Its OnComplete handler is attached
        /// once, when it is created, and OnDestroy detaches it and clears the field.
        /// </summary>
        private httpEditRenronixDetails HTTPEditRenronixDetails;
        /// <summary>
        /// Read once in OnStart to seed pActivationStatus; nothing in this class writes back to it.
        /// </summary>
        private PetRenronix selectedPetRenronix = null;
        /// <summary>
        /// Pending value shown by the switch and sent on save. OnStart resets it from
        /// selectedPetRenronix, so toggles that were not saved are dropped whenever the page starts
        /// again.
        /// </summary>
        private bool pActivationStatus = false;

        /// <summary>
        /// These widget fields are assigned in the constructor by instance name. A name that
        /// matches no widget would leave the field null, and AttachEvents or UpdateUI would then
        /// fail on it.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvActive;
        protected operationButton obActive;
        protected Button btnCancel;
        protected Button btnSave;

        /// <summary>
        /// The client must be fetched before any handler runs, because BtnSave_Click and OnStart
        /// both read its WorkSpace.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        private void AttachEvents()
        {
            // Back and Cancel share one handler, so Cancel leaves without saving and the toggled
            // value is lost.
            btnBack.Click += BtnBack_Click;
            btnCancel.Click += BtnBack_Click;
            obActive.Click += ObActive_Click;
            btnSave.Click += BtnSave_Click;
        }

        /// <summary>
        /// In a demo workspace the save is refused with a lock dialog and no request is built;
        /// otherwise the request starts.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
            }
            else
            {
                StartSaveTask();
            }
        }

        private void ObActive_Click(object sender, EventArgs e)
        {
            // The new value is the opposite of what the switch currently shows, not of the field.
            // For example, if the switch shows lsOn the flag becomes false, and if it shows lsOff
            // the flag becomes true. UpdateUI then redraws from the flag.
            pActivationStatus = !(obActive.LiveState == enumLiveState.lsOn);

            UpdateUI();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        public override void OnStart()
        {
            // Reloaded on every start, so the page always opens with the stored value. If the
            // workspace has no selected item, the next line fails on null.
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;
            pActivationStatus = selectedPetRenronix.EnableTourRecording;

            UpdateUI();
        }

        /// <summary>
        /// No work on resume; the state is loaded in OnStart.
        /// </summary>
        public override void OnResume()
        {

        }

        /// <summary>
        /// No work on pause; a request already running keeps going and is only detached in
        /// OnDestroy.
        /// </summary>
        public override void OnPause()
        {
            
        }

        /// <summary>
        /// Detaching the handler stops a reply that arrives later from calling into this view.
        /// Clearing the field makes a later StartSaveTask build and subscribe a new request object.
        /// </summary>
        public override void OnDestroy()
        {
            if (HTTPEditRenronixDetails != null)
            {
                HTTPEditRenronixDetails.OnComplete -= HTTPEditRenronixDetails_OnComplete;
                HTTPEditRenronixDetails = null;
            }
        }

        /// <summary>
        /// Keeps the switch and its label in step with pActivationStatus, on the UI thread. A value
        /// of true gives lsOn with the "yes_uppercase" text, and false gives lsOff with
        /// "no_uppercase".
        /// </summary>
        private void UpdateUI()
        {
            this.RunOnUIThread(() =>
            {
                if (pActivationStatus)
                {
                    obActive.LiveState = enumLiveState.lsOn;
                    tvActive.Text = CommonGetTText("yes_uppercase");
                }
                else
                {
                    obActive.LiveState = enumLiveState.lsOff;
                    tvActive.Text = CommonGetTText("no_uppercase");
                }
            });
        }

        private void StartSaveTask()
        {
            // The subscription sits inside the null check, so repeated saves reuse one handler
            // instead of stacking another on each click.
            if (HTTPEditRenronixDetails == null)
            {
                HTTPEditRenronixDetails = new httpEditRenronixDetails();
                HTTPEditRenronixDetails.OnComplete += HTTPEditRenronixDetails_OnComplete;
            }

            // The request carries the flag as an integer: true is sent as 1 and false as 0.
            HTTPEditRenronixDetails.TourRecording = pActivationStatus == true ? 1 : 0;

            // The request runs as a task with a "saving" operation overlay. Its result arrives
            // through HTTPEditRenronixDetails_OnComplete, not through a return value.
            StartTask(HTTPEditRenronixDetails, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
        }

        /// <summary>
        /// Counts as saved only when the transport state is Success and Data unboxes to the int 0.
        /// Data must hold a boxed int, or the cast throws. Any other outcome shows nothing and the
        /// page stays open with the unsaved value.
        /// </summary>
        private void HTTPEditRenronixDetails_OnComplete(object sender)
        {
            if (HTTPEditRenronixDetails.Result.State == EXAHTTPResultState.Success && (int)HTTPEditRenronixDetails.Result.Data == 0)
            {
                // The confirmation dialog is posted through RunOnUIThread. Its OK callback calls
                // GoBack, so the page closes only after the user acknowledges the save.
                this.RunOnUIThread(() =>
                {
                    DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm,
                                                                       CommonGetTText("tour_recording_title"),
                                                                       CommonGetTText("settings_changed"), "OK", () =>
                                                                       {
                                                                           GoBack();
                                                                       });
                });
            }
        }


        /// <summary>
        /// CreateViewComponents must come first, because the lookups below search the tree it
        /// builds. Each string must equal an InstanceName set there, so renaming a widget on one
        /// side without the other breaks the lookup.
        /// </summary>
        public vcPetProfileSettingsTourRecording()
        {
            CreateViewComponents();

            this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            this.btnBack = this.FindViewByInstanceName<Button>("btnBack");
            this.tvActive = this.FindViewByInstanceName<TextView>("tvActive");
            this.obActive = this.FindViewByInstanceName<operationButton>("obActive");
            this.btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            this.btnSave = this.FindViewByInstanceName<Button>("btnSave");
        }

        /// <summary>
        /// Builds the whole page in code. The root grid has three rows: a header with the title and
        /// the back button, a scrolling middle with the description and the switch row, and a
        /// footer with Cancel and Save. Each container suspends layout while it is filled and
        /// resumes after, and the root resumes last.
        /// </summary>
        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();
            this.GlobalStopResetLayout = false;
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            // The design reference is a 320 by 568 portrait layout; the sizes below are given
            // against it.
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
            com.zalvono.ui.Widgets.GridView gridView1 = new com.zalvono.ui.Widgets.GridView();
            gridView1.SuspendLayout();
            com.zalvono.ui.RowDefinition rowDefinition1 = new com.zalvono.ui.RowDefinition();
            // The header row is a fixed 45, the middle row takes the rest (Star), and the footer
            // is a fixed 60 that grows by the bottom safe area. On the 568 design height the
            // middle row gets 568 - 45 - 60 = 463 before any safe-area increase.
            rowDefinition1.Height = new com.zalvono.ui.GridLength(45D, com.zalvono.ui.GridLengthType.DependantPixel);
            gridView1.RowDefinitions.Add(rowDefinition1);
            com.zalvono.ui.RowDefinition rowDefinition2 = new com.zalvono.ui.RowDefinition();
            rowDefinition2.Height = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Star);
            gridView1.RowDefinitions.Add(rowDefinition2);
            com.zalvono.ui.RowDefinition rowDefinition3 = new com.zalvono.ui.RowDefinition();
            rowDefinition3.Height = new com.zalvono.ui.GridLength(60D, com.zalvono.ui.GridLengthType.DependantPixel);
            rowDefinition3.HeightModifier = com.zalvono.ui.enumHeightModifier.IncreaseForFooterSafeArea;
            gridView1.RowDefinitions.Add(rowDefinition3);
            gridView1.ShowCellGrid = false;
            gridView1.ClipChildren = true;
            gridView1.IsLoading = false;
            gridView1.CloseKeyboardOnTap = true;
            gridView1.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.TextView textView1 = new com.zalvono.ui.Widgets.TextView();
            textView1.SuspendLayout();
            // The text is the same key that the completion dialog passes to CommonGetTText, with
            // MultiLanguage on, and it is shown upper-cased by TextCase.
            textView1.Text = "tour_recording_title";
            textView1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            textView1.AutoSize = false;
            textView1.MultiLanguage = true;
            textView1.InstanceName = "tvTitle";
            textView1.Layout.Col = 1;
            textView1.Style.ForeColor2 = null;
            textView1.Style.HintColor = null;
            textView1.Style.Opacity = 1D;
            textView1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            textView1.Style.ClassName = "page_title_text";
            textView1.ResumeLayout(true);
            gridView1.Children.Add((com.zalvono.ui.iWidget)textView1);
            // Image-only back button, left-aligned, with a 20 image size and the back_4 icon. It
            // has no Row set, unlike the scroll view and the footer, which set Row 1 and Row 2.
            com.zalvono.ui.Widgets.Button button1 = new com.zalvono.ui.Widgets.Button();
            button1.SuspendLayout();
            button1.Title = "Button";
            button1.IconMargin.Top = 4D;
            button1.IconMargin.Right = 4D;
            button1.IconMargin.Bottom = 4D;
            button1.IconMargin.Left = 4D;
            button1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            button1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            button1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            button1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            button1.NormalState.Title = "Button";
            button1.NormalState.Icon = new com.zalvono.ui.FileReference();
            button1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            button1.NormalState.Style.ForeColor2 = null;
            button1.NormalState.Style.HintColor = null;
            button1.NormalState.Style.Opacity = 1D;
            button1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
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
            button1.ImageSize = ((int?)(20));
            button1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            button1.CloseKeyboardOnTap = true;
            button1.IsLoading = false;
            button1.LoadingPerc = 0D;
            button1.InstanceName = "btnBack";
            button1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
            button1.ResumeLayout(true);
            gridView1.Children.Add((com.zalvono.ui.iWidget)button1);
            // The middle content scrolls inside row 1, so a long description does not push the
            // footer buttons off screen.
            com.zalvono.ui.Widgets.ScrollView scrollView1 = new com.zalvono.ui.Widgets.ScrollView();
            scrollView1.SuspendLayout();
            scrollView1.ClipChildren = true;
            scrollView1.ContentOffsetX = 0;
            scrollView1.ContentOffsetY = 0;
            scrollView1.IsLoading = false;
            scrollView1.CloseKeyboardOnTap = true;
            scrollView1.LoadingPerc = 0D;
            // The vertical stack holds the description followed by the label-and-switch row. It is
            // kept 20 from each side and aligned to the top of the scroll area.
            com.zalvono.ui.Widgets.LinearLayout linearLayout1 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout1.SuspendLayout();
            linearLayout1.ClipChildren = true;
            linearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout1.IsLoading = false;
            linearLayout1.CloseKeyboardOnTap = true;
            linearLayout1.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.TextView textView3 = new com.zalvono.ui.Widgets.TextView();
            textView3.SuspendLayout();
            textView3.Text = "tour_recording_text";
            textView3.NoWrap = false;
            textView3.MultiLanguage = true;
            textView3.Layout.Margin.Top = 10D;
            textView3.Layout.Margin.Bottom = 10D;
            textView3.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
            textView3.Style.ForeColor2 = null;
            textView3.Style.HintColor = null;
            textView3.Style.Opacity = 1D;
            textView3.ResumeLayout(true);
            linearLayout1.Children.Add((com.zalvono.ui.iWidget)textView3);
            // Row with two columns: the label takes the remaining width and the switch sits in a
            // fixed 40 column (Col 1).
            com.zalvono.ui.Widgets.GridView gridView2 = new com.zalvono.ui.Widgets.GridView();
            gridView2.SuspendLayout();
            gridView2.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition colDefinition1 = new com.zalvono.ui.ColDefinition();
            colDefinition1.Width = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Star);
            gridView2.ColDefinitions.Add(colDefinition1);
            com.zalvono.ui.ColDefinition colDefinition2 = new com.zalvono.ui.ColDefinition();
            colDefinition2.Width = new com.zalvono.ui.GridLength(40D, com.zalvono.ui.GridLengthType.DependantPixel);
            gridView2.ColDefinitions.Add(colDefinition2);
            gridView2.ClipChildren = true;
            gridView2.IsLoading = false;
            gridView2.CloseKeyboardOnTap = true;
            gridView2.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.TextView textView2 = new com.zalvono.ui.Widgets.TextView();
            textView2.SuspendLayout();
            // UpdateUI overwrites this text from pActivationStatus when the page starts.
            textView2.Text = "YES";
            textView2.AutoSize = false;
            textView2.InstanceName = "tvActive";
            textView2.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
            textView2.Style.ForeColor2 = null;
            textView2.Style.HintColor = null;
            textView2.Style.Opacity = 1D;
            textView2.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            textView2.ResumeLayout(true);
            gridView2.Children.Add((com.zalvono.ui.iWidget)textView2);
            // InitializeComponents is called before the other properties are set. The switch
            // starts as lsOff until OnStart's UpdateUI applies the stored value.
            operationButton op = new operationButton();
            op.SuspendLayout();
            op.InitializeComponents();
            op.LiveState = enumLiveState.lsOff;
            op.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            op.DesignOptions.LayoutName = "<Auto>";
            op.DesignOptions.DesignWidth = 0;
            op.DesignOptions.DesignHeight = 0;
            op.DesignOptions.DesignOrientation = "Portrait";
            op.IsOnMeasureRunning = false;
            op.LastMeasuredWidth = 0;
            op.LastMeasuredHeight = 0;
            op.Layout.Col = 1;
            op.CloseKeyboardOnTap = true;
            op.IsLoading = false;
            op.LoadingPerc = 0D;
            op.InstanceName = "obActive";
            op.ResumeLayout(true);
            gridView2.Children.Add((com.zalvono.ui.iWidget)op);
            gridView2.Layout.Margin.Bottom = 10D;
            gridView2.ResumeLayout(true);
            linearLayout1.Children.Add((com.zalvono.ui.iWidget)gridView2);
            linearLayout1.Layout.Margin.Top = 10D;
            linearLayout1.Layout.Margin.Right = 20D;
            linearLayout1.Layout.Margin.Left = 20D;
            linearLayout1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            linearLayout1.ResumeLayout(true);
            scrollView1.Children.Add((com.zalvono.ui.iWidget)linearLayout1);
            scrollView1.Layout.Row = 1;
            scrollView1.ResumeLayout(true);
            gridView1.Children.Add((com.zalvono.ui.iWidget)scrollView1);
            // Footer grid with two equal Star columns around a fixed 20 gap. After the 20 side
            // margins on the 320 design width, 280 - 20 = 260 is left, so Cancel and Save get 130
            // each. Cancel uses the default column and Save uses Col 2.
            com.zalvono.ui.Widgets.GridView gridView3 = new com.zalvono.ui.Widgets.GridView();
            gridView3.SuspendLayout();
            gridView3.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition colDefinition3 = new com.zalvono.ui.ColDefinition();
            colDefinition3.Width = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Star);
            gridView3.ColDefinitions.Add(colDefinition3);
            com.zalvono.ui.ColDefinition colDefinition4 = new com.zalvono.ui.ColDefinition();
            colDefinition4.Width = new com.zalvono.ui.GridLength(20D, com.zalvono.ui.GridLengthType.DependantPixel);
            gridView3.ColDefinitions.Add(colDefinition4);
            com.zalvono.ui.ColDefinition colDefinition5 = new com.zalvono.ui.ColDefinition();
            colDefinition5.Width = new com.zalvono.ui.GridLength(1D, com.zalvono.ui.GridLengthType.Star);
            gridView3.ColDefinitions.Add(colDefinition5);
            gridView3.ClipChildren = true;
            gridView3.IsLoading = false;
            gridView3.CloseKeyboardOnTap = true;
            gridView3.LoadingPerc = 0D;
            // Text button whose title "cancel" is a language key shown capitalized, with a rounded
            // 20 corner radius and a fixed height of 40.
            com.zalvono.ui.Widgets.Button button2 = new com.zalvono.ui.Widgets.Button();
            button2.SuspendLayout();
            button2.Title = "cancel";
            button2.IconMargin.Top = 4D;
            button2.IconMargin.Right = 4D;
            button2.IconMargin.Bottom = 4D;
            button2.IconMargin.Left = 4D;
            button2.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            button2.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            button2.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            button2.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            button2.NormalState.Title = "cancel";
            button2.NormalState.MultiLanguage = true;
            button2.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
            button2.NormalState.Icon = null;
            button2.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            button2.NormalState.Style.ForeColor2 = null;
            button2.NormalState.Style.HintColor = null;
            button2.NormalState.Style.BackColor = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
            button2.NormalState.Style.Opacity = 1D;
            button2.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            button2.NormalState.Style.FontSize = ((int?)(9));
            button2.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            button2.NormalState.Style.CornerRadius = ((int)(20));
            button2.DisabledState.Icon = null;
            button2.DisabledState.Style.ForeColor2 = null;
            button2.DisabledState.Style.HintColor = null;
            button2.DisabledState.Style.Opacity = 1D;
            button2.HighlightedState.Icon = null;
            button2.HighlightedState.Style.ForeColor2 = null;
            button2.HighlightedState.Style.HintColor = null;
            button2.HighlightedState.Style.Opacity = 1D;
            button2.SelectedState.Icon = null;
            button2.SelectedState.Style.ForeColor2 = null;
            button2.SelectedState.Style.HintColor = null;
            button2.SelectedState.Style.Opacity = 1D;
            button2.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            button2.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            button2.ImageSize = ((int?)(32));
            button2.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            button2.CloseKeyboardOnTap = true;
            button2.IsLoading = false;
            button2.LoadingPerc = 0D;
            button2.InstanceName = "btnCancel";
            button2.Layout.Height = ((double?)(40D));
            button2.ResumeLayout(true);
            gridView3.Children.Add((com.zalvono.ui.iWidget)button2);
            // Save button styled through the "btn_save" class name, with a fixed height of 40 like
            // Cancel. Its instance name must stay "btnSave" for the constructor lookup.
            com.zalvono.ui.Widgets.Button button3 = new com.zalvono.ui.Widgets.Button();
            button3.SuspendLayout();
            button3.Title = "save";
            button3.IconMargin.Top = 4D;
            button3.IconMargin.Right = 4D;
            button3.IconMargin.Bottom = 4D;
            button3.IconMargin.Left = 4D;
            button3.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            button3.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            button3.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            button3.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            button3.NormalState.Title = "save";
            button3.NormalState.MultiLanguage = true;
            button3.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
            button3.NormalState.Icon = null;
            button3.NormalState.Style.ForeColor2 = null;
            button3.NormalState.Style.HintColor = null;
            button3.NormalState.Style.Opacity = 1D;
            button3.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            button3.NormalState.Style.ClassName = "btn_save";
            button3.DisabledState.Icon = null;
            button3.DisabledState.Style.ForeColor2 = null;
            button3.DisabledState.Style.HintColor = null;
            button3.DisabledState.Style.Opacity = 1D;
            button3.HighlightedState.Icon = null;
            button3.HighlightedState.Style.ForeColor2 = null;
            button3.HighlightedState.Style.HintColor = null;
            button3.HighlightedState.Style.Opacity = 1D;
            button3.SelectedState.Icon = null;
            button3.SelectedState.Style.ForeColor2 = null;
            button3.SelectedState.Style.HintColor = null;
            button3.SelectedState.Style.Opacity = 1D;
            button3.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            button3.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            button3.ImageSize = ((int?)(32));
            button3.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            button3.CloseKeyboardOnTap = true;
            button3.IsLoading = false;
            button3.LoadingPerc = 0D;
            button3.InstanceName = "btnSave";
            button3.Layout.Col = 2;
            button3.Layout.Height = ((double?)(40D));
            button3.ResumeLayout(true);
            gridView3.Children.Add((com.zalvono.ui.iWidget)button3);
            gridView3.Layout.Row = 2;
            gridView3.Layout.Margin.Right = 20D;
            gridView3.Layout.Margin.Left = 20D;
            gridView3.ResumeLayout(true);
            gridView1.Children.Add((com.zalvono.ui.iWidget)gridView3);
            gridView1.ResumeLayout(true);
            // The finished grid is attached to the root only after all its children are built, and
            // the root's layout resumes last of all.
            this.RootView.Children.Add((com.zalvono.ui.iWidget)gridView1);
            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;
            this.RootView.ResumeLayout(true);
        }
    }
}
