/*
 * Shows a confirmation screen for closing the selected pet's lost report. The whole view tree is
 * built in code by CreateViewComponents, and the named widgets are then bound to fields by
 * instance-name lookups. OnCreate fetches the client and wires the three buttons. OnStart reads
 * the pet from the client's workspace, fills in the text and starts a get call for the pet's
 * report. One request object serves both the get and the later update, and its completion handler
 * branches on the action it last ran: a loaded report is kept, and a successful update clears the
 * pet's LostReportID and leaves the screen.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class vcReportLostPetReunified : BaseView { 

        /// <summary>
        /// Assigned only in OnCreate, and OnStart reads its WorkSpace, so OnCreate has to have run
        /// before OnStart.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Refreshed from the workspace in each OnStart. It is both the Pet sent with every request
        /// and the object edited after a successful update.
        /// </summary>
        private PetRenronix selectedPetRenronix;
        /// <summary>
        /// Stays null until a get call completes successfully with data. BtnPositive_Click uses
        /// that null to choose between retrying the get and sending the update.
        /// </summary>
        private LostPetReportItem LostPetReport;
        /// <summary>
        /// Created lazily on first use and then reused, so its Action, Pet and LostPetReport keep
        /// the values from the previous call until they are overwritten.
        /// </summary>
        private httpReportAsLostCreateUpdate HTTPReportAsLostCreateUpdate;

        /// <summary>
        /// Bound in the constructor from the widgets CreateViewComponents creates; each lookup
        /// string must equal the InstanceName given there.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvText;
        protected Button btnNegative;
        protected Button btnPositive;

        /// <summary>
        /// CreateViewComponents has to come first, because the lookups below can only find widgets
        /// that are already in the tree with their InstanceName set.
        /// </summary>
        public vcReportLostPetReunified()
        {
            CreateViewComponents();

            // The heading text view has no InstanceName and is not looked up, so it keeps its
            // fixed text.
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvText = this.FindViewByInstanceName<TextView>("tvText");
            btnNegative = this.FindViewByInstanceName<Button>("btnNegative");
            btnPositive = this.FindViewByInstanceName<Button>("btnPositive");
        }
	
		/// <summary>
		/// Only the client is fetched and the handlers attached here; the pet and the report are
		/// loaded later in OnStart.
		/// </summary>
		public override void OnCreate(){
            pKMClient = KMCore.GetClient();

            AttachEvents();
		}

        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnNegative.Click += BtnNegative_Click;
            btnPositive.Click += BtnPositive_Click;
        }

        /// <summary>
        /// Two outcomes depending on whether the get has delivered a report. If it has, DateClosed
        /// is stamped with the local time and the modified report is sent as an update. For
        /// example, a failed get leaves LostPetReport null, so the first tap only retries the get
        /// and a second tap sends the update.
        /// </summary>
        private void BtnPositive_Click(object sender, EventArgs e)
        {
            if (LostPetReport == null)
            {
                // No report has been loaded yet, so the get is run again instead of the update.
                StartHTTPReportAsLostCreateUpdate(enumReportCallAction.get);
                return;
            }
            // The report object is modified in place before the send, so DateClosed stays set on
            // it even if the update then fails and is retried.
            LostPetReport.DateClosed = DateTime.Now;
            StartHTTPReportAsLostCreateUpdate(enumReportCallAction.update);
        }

        /// <summary>
        /// Cancel leaves the screen without any server call, so the report stays as it was.
        /// </summary>
        private void BtnNegative_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// Each start reloads the pet, rewrites the body text and fetches the report again.
        /// </summary>
        public override void OnStart()
        {
            // The pet comes from the workspace each time the screen starts rather than being
            // passed in, so the previous screen must set SelectedPetRenronixForProfile before
            // opening this one.
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;

            // Replaces the placeholder key set in CreateViewComponents with the localised text
            // built from the same key, with the pet's name passed as its argument.
            tvText.Text = CommonGetTText("reunification_found_confirm_text", new string[] {  selectedPetRenronix.Name });

            // Fetches the existing report so that a later confirm has an object to stamp and
            // update.
            StartHTTPReportAsLostCreateUpdate(enumReportCallAction.get);

        }

		/// <summary>
		/// No work is done on resume, pause or destroy; loading happens only in OnStart.
		/// </summary>
		public override void OnResume(){

		}

		public override void OnPause(){

		}

		public override void OnDestroy(){

		}

        /// <summary>
        /// Prepares the shared request for the given action and starts it as a task with a
        /// full-page loader. The result arrives in HTTPReportAsLostCreateUpdate_OnComplete, which
        /// reads the Action set here to decide what to do.
        /// </summary>
        private void StartHTTPReportAsLostCreateUpdate(enumReportCallAction reportCallAction)
        {
            // The OnComplete subscription is made only when the object is created, so reusing it
            // does not add the handler a second time.
            if (HTTPReportAsLostCreateUpdate == null)
            {
                HTTPReportAsLostCreateUpdate = new httpReportAsLostCreateUpdate();
                HTTPReportAsLostCreateUpdate.OnComplete += HTTPReportAsLostCreateUpdate_OnComplete;
            }

            // Only an update carries the report; for a get the request's LostPetReport is left as
            // it was.
            if (reportCallAction == enumReportCallAction.update)
            {
                HTTPReportAsLostCreateUpdate.LostPetReport = LostPetReport;
            }

            // Pet and Action are set on every call, since the reused object would otherwise keep
            // the last call's values.
            HTTPReportAsLostCreateUpdate.Pet = selectedPetRenronix;
            HTTPReportAsLostCreateUpdate.Action = reportCallAction;

            StartTask(HTTPReportAsLostCreateUpdate, DialogManager.Instance.UIOption_Fullpage_Loader(false));
        }

        /// <summary>
        /// Success needs both a Success state and non-null Data; anything else, for either action,
        /// shows the generic retry alert.
        /// </summary>
        private void HTTPReportAsLostCreateUpdate_OnComplete(object sender)
        {
            if (HTTPReportAsLostCreateUpdate.Result.State == EXAHTTPResultState.Success
                  && HTTPReportAsLostCreateUpdate.Result.Data != null)
            {
                // The Action is read back from the shared request, so it reflects the call that
                // has just finished.
                if (HTTPReportAsLostCreateUpdate.Action == enumReportCallAction.update)
                {
                    // The pet edit and the navigation are marshalled onto the UI thread together.
                    RunOnUIThread(delegate ()
                    {
                        // BeginEdit and EndEdit enclose the change, and LostReportID is set to
                        // null so the pet is no longer linked to the closed report.
                        selectedPetRenronix.BeginEdit("lost_pet_report");
                        selectedPetRenronix.LostReportID = null;
                        selectedPetRenronix.EndEdit();

                        GoBack();
                    }); 
                }
                else
                {
                    // Stored straight from the result, which lets the next positive tap send an
                    // update instead of retrying the get.
                    LostPetReport = HTTPReportAsLostCreateUpdate.Result.Data;
                }
            }
            else
            {
                // The alert is shown on the UI thread and leaves the screen open, so the user can
                // tap confirm again.
                RunOnUIThread(delegate ()
                {
                    DialogManager.Instance.ShowDialog_Standard_Alert(this, "Error", "Something went wrong, please retry");
                });
            }

        }

        /// <summary>
        /// Builds the full view tree in code. Each widget is suspended while it is configured and
        /// resumed before it is added to its parent, and the root is resumed last so the tree is
        /// laid out once it is complete.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;

            // The layout is authored for a 320 by 568 portrait design size; the sizes and margins
            // below are expressed against it.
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

            // main grid
            GridView gridMain = new GridView();
            gridMain.SuspendLayout();

            // The header row is a fixed 45 units high, and the star row below takes all remaining
            // height for the scrolling content.
            RowDefinition rowHeader = new RowDefinition();
            rowHeader.Height = new GridLength(45d, GridLengthType.DependantPixel);
            gridMain.RowDefinitions.Add(rowHeader);

            RowDefinition rowContent = new RowDefinition();
            rowContent.Height = new GridLength(1d, GridLengthType.Star);
            gridMain.RowDefinitions.Add(rowContent);

            gridMain.ShowCellGrid = false;
            gridMain.ClipChildren = true;
            gridMain.IsLoading = false;
            gridMain.CloseKeyboardOnTap = true;
            gridMain.LoadingPerc = 0d;

            // page title
            TextView titleView = new TextView();
            // This and the other MultiLanguage text views store a key as their Text, with the case
            // and alignment of the title fixed here.
            titleView.SuspendLayout();
            titleView.Text = "reunification_found_confirm";
            titleView.TextCase = enumTextCase.tcUpper;
            titleView.AutoSize = false;
            titleView.MultiLanguage = true;
            titleView.InstanceName = "tvTitle";
            titleView.Style.ForeColor2 = null;
            titleView.Style.HintColor = null;
            titleView.Style.Opacity = 1d;
            titleView.Style.TextAlignment = TextAlignment.Center;
            titleView.Style.ClassName = "page_title_text";
            titleView.ResumeLayout(true);
            // With no row set, the title sits in row 0, sharing the header with the back button.
            gridMain.Children.Add(titleView);

            // back button
            Button backButton = new Button();
            // The back button is image only, showing the back icon at size 20 inside the 45-unit
            // header.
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
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0d;
            backButton.InstanceName = "btnBack";
            // Left alignment keeps the back button at the start of the header while the centred
            // title spans the full width behind it.
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            gridMain.Children.Add(backButton);

            // content
            ScrollView contentScroll = new ScrollView();
            // The scroll view holds the text so that text taller than the content row can be
            // scrolled.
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

            // Bold heading with a 10-unit gap below it before the body text.
            TextView headingView = new TextView();
            headingView.SuspendLayout();
            headingView.Text = "reunification_found_confirm_title";
            headingView.NoWrap = false;
            headingView.MultiLanguage = true;
            headingView.Layout.Margin.Bottom = 10d;
            headingView.Style.ForeColor2 = null;
            headingView.Style.HintColor = null;
            headingView.Style.Opacity = 1d;
            headingView.Style.TextAlignment = TextAlignment.Center;
            headingView.Style.FontSize = 10;
            headingView.Style.FontWeight = enumFontWeights.fwBold;
            headingView.ResumeLayout(true);
            contentLayout.Children.Add(headingView);

            TextView textView = new TextView();
            textView.SuspendLayout();
            textView.Text = "reunification_found_confirm_text";
            textView.NoWrap = false;
            textView.MultiLanguage = true;
            // This is the view OnStart rewrites with the pet's name, so its InstanceName must
            // match the constructor's lookup.
            textView.InstanceName = "tvText";
            textView.Style.ForeColor2 = null;
            textView.Style.HintColor = null;
            textView.Style.Opacity = 1d;
            textView.Style.TextAlignment = TextAlignment.Center;
            textView.Style.FontSize = 8;
            textView.ResumeLayout(true);
            contentLayout.Children.Add(textView);

            // Twenty units of margin on every side inset the text from the screen edges.
            contentLayout.Layout.Margin.Top = 20d;
            contentLayout.Layout.Margin.Right = 20d;
            contentLayout.Layout.Margin.Bottom = 20d;
            contentLayout.Layout.Margin.Left = 20d;
            contentLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            contentLayout.ResumeLayout(true);
            contentScroll.Children.Add(contentLayout);

            // Places the scroll view in the star-sized content row below the header.
            contentScroll.Layout.Row = 1;
            contentScroll.ResumeLayout(true);
            gridMain.Children.Add(contentScroll);

            // buttons
            GridView gridButtons = new GridView();
            gridButtons.SuspendLayout();
            gridButtons.ShowCellGrid = false;

            // Two star columns of equal weight with a fixed 20-unit spacer between them. At the
            // 320 design width minus 40 of side margins and 20 of spacer, each button gets 130
            // units.
            ColDefinition colNegative = new ColDefinition();
            colNegative.Width = new GridLength(1d, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colNegative);

            ColDefinition colSpacer = new ColDefinition();
            colSpacer.Width = new GridLength(20d, GridLengthType.DependantPixel);
            gridButtons.ColDefinitions.Add(colSpacer);

            ColDefinition colPositive = new ColDefinition();
            colPositive.Width = new GridLength(1d, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colPositive);

            gridButtons.ClipChildren = true;
            gridButtons.IsLoading = false;
            gridButtons.CloseKeyboardOnTap = true;
            gridButtons.LoadingPerc = 0d;

            // The negative button takes column 0 by default, so only the positive one sets Col.
            Button negativeButton = new Button();
            negativeButton.SuspendLayout();
            negativeButton.Title = "cancel";
            negativeButton.IconMargin.Top = 4d;
            negativeButton.IconMargin.Right = 4d;
            negativeButton.IconMargin.Bottom = 4d;
            negativeButton.IconMargin.Left = 4d;
            negativeButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            negativeButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            negativeButton.State = enumCurrentState.csNormal;
            negativeButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            negativeButton.NormalState.Title = "cancel";
            negativeButton.NormalState.MultiLanguage = true;
            negativeButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            negativeButton.NormalState.Icon = null;
            negativeButton.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            negativeButton.NormalState.Style.ForeColor2 = null;
            negativeButton.NormalState.Style.HintColor = null;
            negativeButton.NormalState.Style.BackColor = new ARGBColor(255, 231, 232, 231);
            negativeButton.NormalState.Style.Opacity = 1d;
            negativeButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            negativeButton.NormalState.Style.FontSize = 9;
            negativeButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            // A radius of 20 is half the 40-unit height set below, which makes the ends fully
            // round.
            negativeButton.NormalState.Style.CornerRadius = 20;
            negativeButton.DisabledState.Icon = null;
            negativeButton.DisabledState.Style.ForeColor2 = null;
            negativeButton.DisabledState.Style.HintColor = null;
            negativeButton.DisabledState.Style.Opacity = 1d;
            negativeButton.HighlightedState.Icon = null;
            negativeButton.HighlightedState.Style.ForeColor2 = null;
            negativeButton.HighlightedState.Style.HintColor = null;
            negativeButton.HighlightedState.Style.Opacity = 1d;
            negativeButton.SelectedState.Icon = null;
            negativeButton.SelectedState.Style.ForeColor2 = null;
            negativeButton.SelectedState.Style.HintColor = null;
            negativeButton.SelectedState.Style.Opacity = 1d;
            negativeButton.ImagePosition = enumImagePosition.ipTop;
            negativeButton.IconScale = enumScaleMode.smScale;
            negativeButton.ImageSize = 32;
            negativeButton.ButtonStyle = enumButtonStyle.bsText;
            negativeButton.CloseKeyboardOnTap = true;
            negativeButton.IsLoading = false;
            negativeButton.LoadingPerc = 0d;
            // Matches the btnNegative lookup in the constructor; BtnNegative_Click is attached to
            // it in OnCreate.
            negativeButton.InstanceName = "btnNegative";
            negativeButton.Layout.Height = 40d;
            negativeButton.ResumeLayout(true);
            gridButtons.Children.Add(negativeButton);

            Button positiveButton = new Button();
            positiveButton.SuspendLayout();
            positiveButton.Title = "confirm";
            positiveButton.IconMargin.Top = 4d;
            positiveButton.IconMargin.Right = 4d;
            positiveButton.IconMargin.Bottom = 4d;
            positiveButton.IconMargin.Left = 4d;
            positiveButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            positiveButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            positiveButton.State = enumCurrentState.csNormal;
            positiveButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            positiveButton.NormalState.Title = "confirm";
            positiveButton.NormalState.MultiLanguage = true;
            positiveButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            positiveButton.NormalState.Icon = null;
            positiveButton.NormalState.Style.ForeColor2 = null;
            positiveButton.NormalState.Style.HintColor = null;
            positiveButton.NormalState.Style.Opacity = 1d;
            positiveButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            // Unlike the negative button, whose colours are set inline, the positive button takes
            // its look from the btn_save style class.
            positiveButton.NormalState.Style.ClassName = "btn_save";
            positiveButton.DisabledState.Icon = null;
            positiveButton.DisabledState.Style.ForeColor2 = null;
            positiveButton.DisabledState.Style.HintColor = null;
            positiveButton.DisabledState.Style.Opacity = 1d;
            positiveButton.HighlightedState.Icon = null;
            positiveButton.HighlightedState.Style.ForeColor2 = null;
            positiveButton.HighlightedState.Style.HintColor = null;
            positiveButton.HighlightedState.Style.Opacity = 1d;
            positiveButton.SelectedState.Icon = null;
            positiveButton.SelectedState.Style.ForeColor2 = null;
            positiveButton.SelectedState.Style.HintColor = null;
            positiveButton.SelectedState.Style.Opacity = 1d;
            positiveButton.ImagePosition = enumImagePosition.ipTop;
            positiveButton.IconScale = enumScaleMode.smScale;
            positiveButton.ImageSize = 32;
            positiveButton.ButtonStyle = enumButtonStyle.bsText;
            positiveButton.CloseKeyboardOnTap = true;
            positiveButton.IsLoading = false;
            positiveButton.LoadingPerc = 0d;
            positiveButton.InstanceName = "btnPositive";
            // Column 2 skips the spacer at column 1, putting confirm on the right.
            positiveButton.Layout.Col = 2;
            positiveButton.Layout.Height = 40d;
            positiveButton.ResumeLayout(true);
            gridButtons.Children.Add(positiveButton);

            // Bottom alignment keeps the pair of buttons at the bottom edge, with 20-unit margins
            // on the left, right and bottom.
            gridButtons.Layout.Row = 2;
            gridButtons.Layout.Margin.Right = 20d;
            gridButtons.Layout.Margin.Bottom = 20d;
            gridButtons.Layout.Margin.Left = 20d;
            gridButtons.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            gridButtons.ResumeLayout(true);
            gridMain.Children.Add(gridButtons);

            // The main grid is resumed only after all of its children have been added, and then it
            // is attached to the root view.
            gridMain.ResumeLayout(true);
            RootView.Children.Add(gridMain);

            // These root-view settings are applied just before the final ResumeLayout of the root.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
    }
}
