/*
 * Shows the logged-in user's email address and whether it is confirmed, and lets the user ask the
 * server to send the confirmation mail again. The constructor builds the widget tree in code and
 * then fetches the widgets by instance name into the component fields. OnCreate takes the client
 * and wires the taps. OnStart draws at once from the cached session user data, then reloads the
 * user from the server and redraws only if that succeeds. A resend that succeeds shows a dialog,
 * and an "already confirmed" answer chains into the reload. Both request objects are created on
 * first use, reused afterwards, and unhooked in OnDestroy.
 */
namespace com.torverio.mobile
{
    using System;
    using com.zalvono.ui;
    using com.zalvono.ui.Widgets;

    //--------------------------------------------------------------------------
	/// <summary>
    /// Class vcUserProfileEmailSettings.
    /// </summary>
    //--------------------------------------------------------------------------

    public class vcUserProfileEmailSettings : BaseView
    {
        //--------------------------------------
        //  Declarations
        //--------------------------------------
        
        private KMClient pKMClient;
        
        /// <summary>
        /// Created on the first StartHTTPLoadUserData call and reused for every later reload. Its
        /// OnComplete handler is attached only when it is created, and OnDestroy detaches it and
        /// nulls the field, so a later start builds a fresh object.
        /// </summary>
        private httpLoadUserData HTTPLoadUserData;
        /// <summary>
        /// Follows the same create-once-and-reuse pattern as HTTPLoadUserData. Its own completion
        /// callback reads this field back to inspect Result.
        /// </summary>
        private httpRequestResendConfirmMail HTTPRequestResendConfirmMail;

        //--------------------------------------
        //  Components
        //--------------------------------------
        protected TextView tvTitle;
        /// <summary>
        /// The constructor fills these fields by searching for the InstanceName strings set in
        /// CreateViewComponents, so those strings and the lookup strings must stay identical.
        /// </summary>
        protected Button btnBack;
        protected TextView tvEmailAddress;
        protected ImageView ivState;
        protected TextView tvNote;
        protected TextView tvResendEmail;

        //--------------------------------------
        //  Init methods
        //--------------------------------------
        
        public override void OnCreate()
        {
            // Kept so that UpdateUI can read the user data from this client's session on every
            // redraw.
            pKMClient = KMCore.GetClient();

            // Runs after the constructor has built the tree and filled btnBack and tvResendEmail,
            // so the handlers attach to existing widgets.
            AttachEvents();
        }

        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            // The resend link is a TextView used as a tap target. UpdateUI makes it Invisible once
            // the address is confirmed.
            tvResendEmail.Click += TvResendEmail_Click;
        }

        private void TvResendEmail_Click(object sender, EventArgs e)
        {
            // Every tap restarts the same request object, which was created on the first tap.
            StartHTTPRequestResendConfirmMail();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        public override void OnStart()
        {
            // Fills the screen from the session's cached user data before any server answer
            // arrives. The reload below redraws only on success, so this drawing stays if the
            // reload fails.
            UpdateUI();

            // Runs on every start, not only the first, so each return to this screen refreshes the
            // confirmation state from the server.
            StartHTTPLoadUserData();
        }

        /// <summary>
        /// Nothing is refreshed on resume; the refresh happens in OnStart.
        /// </summary>
        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        /// <summary>
        /// Detaches both completion handlers and drops both request objects, so their completions
        /// no longer call into this view. A later Start call would create new objects.
        /// </summary>
        public override void OnDestroy()
        {
            // The null checks cover requests that were never started, because each object exists
            // only after its first Start call.
            if (HTTPRequestResendConfirmMail != null)
            {
                HTTPRequestResendConfirmMail.OnComplete -= HTTPRequestResendConfirmMail_OnComplete;
                HTTPRequestResendConfirmMail = null;
            }

            if (HTTPLoadUserData != null)
            {
                HTTPLoadUserData.OnComplete -= HTTPLoadUserData_OnComplete;
                HTTPLoadUserData = null;
            }
        }

        /// <summary>
        /// Sets every state-dependent widget from pKMClient.KMSession.UserData. When EMailConfirm
        /// is exactly true, it shows the selected icon, the confirmed note in ColorsUtils.Secondary
        /// and hides the resend link. Any other value shows the alert icon, the not-confirmed note
        /// in red and the visible link. Both branches set the same three widgets, so repeated calls
        /// never leave the two states mixed.
        /// </summary>
        private void UpdateUI()
        {
            tvEmailAddress.Text = pKMClient.KMSession.UserData.EMail;
            
            if (pKMClient.KMSession.UserData.EMailConfirm == true)
            {
                ivState.Source.Path = "Resources\\Icons\\selected.png";
                
                tvNote.Text = CommonGetTText("email_management_confirmed");
                tvNote.Style.ForeColor = ColorsUtils.Secondary;

                tvResendEmail.Layout.Visibility = Visibility.Invisible;
            }
            else
            {
                // This is the same icon that CreateViewComponents sets as the initial one, so the
                // unconfirmed look matches the freshly built layout.
                ivState.Source.Path = "Resources\\Dialogs\\email_alert.png";

                tvNote.Text = CommonGetTText("email_management_not_confirmed");
                tvNote.Style.ForeColor = ColorsUtils.Red;

                tvResendEmail.Layout.Visibility = Visibility.Visible;
            }
        }

        #region Conferma email

        /// <summary>
        /// Inoltra al server la richiesta di ririnviare la mail di conferma.
        /// </summary>
        private void StartHTTPRequestResendConfirmMail()
        {
            // Subscribing only at creation matters: adding the handler on every call would stack
            // handlers, and one completion would then run the callback several times.
            if (HTTPRequestResendConfirmMail == null)
            {
                HTTPRequestResendConfirmMail = new httpRequestResendConfirmMail();
                HTTPRequestResendConfirmMail.OnComplete += HTTPRequestResendConfirmMail_OnComplete;
            }

            // StartTask gets a full-page loader option. The result comes back through OnComplete,
            // not as a return value.
            StartTask(HTTPRequestResendConfirmMail, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        /// <summary>
        /// Callback richiamato al completamento della richiesta dei ridispacciamento della mail di conferma.
        /// </summary>
        private void HTTPRequestResendConfirmMail_OnComplete(object sender)
        {
            // Only two outcomes are handled: a transport success with RETURN_SUCCESS or with
            // RETURN_ALREADY_CONFIRMED. Any other state or return code falls through silently,
            // with no dialog and no UI change, so the user sees nothing beyond the loader closing.
            if ((HTTPRequestResendConfirmMail.Result.State == EXAHTTPResultState.Success) &&
                (HTTPRequestResendConfirmMail.Result.Data == enumRequestResendConfirmMail.RETURN_SUCCESS))
            {
                // Showing the dialog touches the UI, so it is posted to the UI thread.
                RunOnUIThread(() =>
                {
                    // Single-button dialog with "OK" as its button text and CloseWindow passed as
                    // that button's action.
                    DialogManager.Instance.ShowDialogSingleButton(this,
                        "Resources\\Dialogs\\email_alert.png",
                        CommonGetTText("warning"),
                        CommonGetTText("register_success_desc"),
                        "OK", CloseWindow
                        );
                });

                return;
            }

            // Reached when the first check failed. With a transport success and
            // RETURN_ALREADY_CONFIRMED, the server reports the address as confirmed, so the user
            // data is reloaded and the screen can be redrawn from it.
            if ((HTTPRequestResendConfirmMail.Result.State == EXAHTTPResultState.Success) &&
                (HTTPRequestResendConfirmMail.Result.Data == enumRequestResendConfirmMail.RETURN_ALREADY_CONFIRMED))
            {
                // Chains into the second request. HTTPLoadUserData_OnComplete then decides whether
                // UpdateUI runs.
                StartHTTPLoadUserData();

                return;
            }
        }

        /// <summary>
        /// Inoltra in server la richiesta di recuperare tutte le informazioni dell'utente attualmente loggato.
        /// </summary>
        private void StartHTTPLoadUserData()
        {
            // Same create-once rule as the resend request, which keeps the handler from being
            // added twice.
            if (HTTPLoadUserData == null)
            {
                HTTPLoadUserData = new httpLoadUserData();
                HTTPLoadUserData.OnComplete += HTTPLoadUserData_OnComplete;
            }

            // Called both from OnStart and from the already-confirmed branch of the resend
            // callback. Either caller reuses the same object once it exists.
            StartTask(HTTPLoadUserData, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        /// <summary>
        /// Callback al completamento della richiesta di recuperare tutte le informazioni dell'utente loggato.
        /// </summary>
        private void HTTPLoadUserData_OnComplete(object sender)
        {
            // UpdateUI runs only when the reload both reached the server and returned RETURN_SUCCESS.
            // On any failure the screen keeps what was already drawn from the cached session data
            // in OnStart.
            if ((HTTPLoadUserData.Result.State == EXAHTTPResultState.Success) && (HTTPLoadUserData.Result.Data == enumGetUserResults.RETURN_SUCCESS))
            {
                // UpdateUI sets widget properties, so it is posted to the UI thread.
                RunOnUIThread(() =>
                {
                    UpdateUI();
                });
            }

            return;
        }

        #endregion

        //--------------------------------------
        //  Constructor
        //--------------------------------------
        public vcUserProfileEmailSettings()
        {
            // Must run before the lookups below, because the widgets and their instance names
            // exist only after it has built the tree.
            CreateViewComponents();
            tvTitle = FindViewByInstanceName<TextView>("tvTitle");
            btnBack = FindViewByInstanceName<Button>("btnBack");
            // The lookup uses the InstanceName "tvEmailAddress", although the local variable in
            // CreateViewComponents is named _tvEmail.
            tvEmailAddress = FindViewByInstanceName<TextView>("tvEmailAddress");
            ivState = FindViewByInstanceName<ImageView>("ivState");
            tvNote = FindViewByInstanceName<TextView>("tvNote");
            tvResendEmail = FindViewByInstanceName<TextView>("tvResendEmail");
        }

        /// <summary>
        /// Builds the screen as a three-row root grid. The 45-unit header row holds the title and
        /// the back button. The star row takes the remaining height and holds a scroll view with a
        /// vertical stack: the address row, the note and the resend link. The third row is
        /// Auto-sized.
        /// </summary>
        private void CreateViewComponents()
        {
            // Each container is suspended first and resumed only after its properties are set and
            // its children added. This order repeats at every nesting level down to the root.
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = @"iPhone5S";
            // The reference design size is 320 wide by 568 high, in portrait.
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = @"Portrait";
            LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			IsOnMeasureRunning = false;
	    
	        RootView.ClipChildren = true;
	        RootView.IsLoading = false;
	        RootView.CloseKeyboardOnTap = true;
	        RootView.LoadingPerc = 0;

	        GridView _grid1 = new GridView();
	        _grid1.SuspendLayout();
	        RowDefinition _rowDefinition1 = new RowDefinition();
	        // The fixed header height. The star row below gets whatever height remains.
	        _rowDefinition1.Height = new GridLength(45, GridLengthType.DependantPixel);
	        _grid1.RowDefinitions.Add(_rowDefinition1);
	        RowDefinition _rowDefinition2 = new RowDefinition();
	        _rowDefinition2.Height = new GridLength(1, GridLengthType.Star);
	        _grid1.RowDefinitions.Add(_rowDefinition2);
	        RowDefinition _rowDefinition3 = new RowDefinition();
	        _rowDefinition3.Height = new GridLength(1, GridLengthType.Auto);
	        _grid1.RowDefinitions.Add(_rowDefinition3);
	        _grid1.ShowCellGrid = false;
	        _grid1.ClipChildren = true;
	        _grid1.IsLoading = false;
	        _grid1.CloseKeyboardOnTap = true;
	        _grid1.LoadingPerc = 0;

	        TextView _tvTitle = new TextView();
	        _tvTitle.SuspendLayout();
	        _tvTitle.Text = @"email_management";
	        _tvTitle.TextCase = enumTextCase.tcUpper;
	        _tvTitle.AutoSize = false;
	        _tvTitle.MultiLanguage = true;
	        _tvTitle.InstanceName = @"tvTitle";
	        _tvTitle.Layout.Col = 1;
	        _tvTitle.Style.ForeColor2 = null;
	        _tvTitle.Style.HintColor = null;
	        _tvTitle.Style.Opacity = 1;
	        _tvTitle.Style.TextAlignment = TextAlignment.Center;
	        _tvTitle.Style.ClassName = @"page_title_text";
	        // Each leaf widget is resumed once its properties are set, then added to its parent.
	        _tvTitle.ResumeLayout(true);
	        _grid1.Children.Add(_tvTitle);

	        Button _btnBack = new Button();
	        _btnBack.SuspendLayout();
	        _btnBack.Title = @"Button";
	        _btnBack.IconMargin.Top = 4;
	        _btnBack.IconMargin.Right = 4;
	        _btnBack.IconMargin.Bottom = 4;
	        _btnBack.IconMargin.Left = 4;
	        _btnBack.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
	        _btnBack.ContentVerticalAlignment = VerticalAlignment.Stretch;
	        _btnBack.State = enumCurrentState.csNormal;
	        _btnBack.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
	        _btnBack.NormalState.Title = @"Button";
	        _btnBack.NormalState.Icon = new FileReference();
	        _btnBack.NormalState.Icon.Path = @"Resources\Buttons\back_4.png";
	        _btnBack.NormalState.Style.ForeColor2 = null;
	        _btnBack.NormalState.Style.HintColor = null;
	        _btnBack.NormalState.Style.Opacity = 1;
	        _btnBack.NormalState.Style.TextAlignment = TextAlignment.Center;
	        _btnBack.DisabledState.Icon = null;
	        _btnBack.DisabledState.Style.ForeColor2 = null;
	        _btnBack.DisabledState.Style.HintColor = null;
	        _btnBack.DisabledState.Style.Opacity = 1;
	        _btnBack.HighlightedState.Icon = null;
	        _btnBack.HighlightedState.Style.ForeColor2 = null;
	        _btnBack.HighlightedState.Style.HintColor = null;
	        _btnBack.HighlightedState.Style.Opacity = 1;
	        _btnBack.SelectedState.Icon = null;
	        _btnBack.SelectedState.Style.ForeColor2 = null;
	        _btnBack.SelectedState.Style.HintColor = null;
	        _btnBack.SelectedState.Style.Opacity = 1;
	        _btnBack.ImagePosition = enumImagePosition.ipTop;
	        _btnBack.IconScale = enumScaleMode.smScale;
	        // The back button is image-only: a 20-unit icon placed at the top, with a 4-unit icon
	        // margin on each side.
	        _btnBack.ImageSize = 20;
	        _btnBack.ButtonStyle = enumButtonStyle.bsImage;
	        _btnBack.CloseKeyboardOnTap = true;
	        _btnBack.IsLoading = false;
	        _btnBack.LoadingPerc = 0;
	        _btnBack.InstanceName = @"btnBack";
	        _btnBack.Layout.HorizontalAlignment = HorizontalAlignment.Left;
	        _btnBack.ResumeLayout(true);
	        _grid1.Children.Add(_btnBack);

	        ScrollView _scrollView1 = new ScrollView();
	        _scrollView1.SuspendLayout();
	        _scrollView1.ClipChildren = true;
	        _scrollView1.ContentOffsetX = 0;
	        _scrollView1.ContentOffsetY = 0;
	        _scrollView1.IsLoading = false;
	        _scrollView1.CloseKeyboardOnTap = true;
	        _scrollView1.LoadingPerc = 0;

	        LinearLayout _stackPanel1 = new LinearLayout();
	        _stackPanel1.SuspendLayout();
	        _stackPanel1.ClipChildren = true;
	        _stackPanel1.Orientation = Orientation.Vertical;
	        _stackPanel1.IsLoading = false;
	        _stackPanel1.CloseKeyboardOnTap = true;
	        _stackPanel1.LoadingPerc = 0;

	        GridView _gvAddress = new GridView();
	        _gvAddress.SuspendLayout();
	        _gvAddress.ShowCellGrid = false;
	        ColDefinition _colDefinition1 = new ColDefinition();
	        _colDefinition1.Width = new GridLength(1, GridLengthType.Star);
	        _gvAddress.ColDefinitions.Add(_colDefinition1);
	        ColDefinition _colDefinition2 = new ColDefinition();
	        // The second column is fixed at 36 units for the 28 by 28 state icon. The star first
	        // column gives the rest of the width to the address text.
	        _colDefinition2.Width = new GridLength(36, GridLengthType.DependantPixel);
	        _gvAddress.ColDefinitions.Add(_colDefinition2);
	        _gvAddress.ClipChildren = true;
	        _gvAddress.IsLoading = false;
	        _gvAddress.CloseKeyboardOnTap = true;
	        _gvAddress.LoadingPerc = 0;

	        TextView _tvEmail = new TextView();
	        _tvEmail.SuspendLayout();
	        _tvEmail.Text = @"customercare@tracker.example";
	        _tvEmail.NoWrap = false;
	        _tvEmail.AutoSize = false;
	        // This InstanceName is the string the constructor searches for to fill the
	        // tvEmailAddress field.
	        _tvEmail.InstanceName = @"tvEmailAddress";
	        _tvEmail.Layout.Margin.Right = 10;
	        _tvEmail.Layout.Margin.Left = 10;
	        _tvEmail.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
	        _tvEmail.Style.ForeColor2 = null;
	        _tvEmail.Style.HintColor = null;
	        _tvEmail.Style.Opacity = 1;
	        _tvEmail.Style.FontSize = 8;
	        _tvEmail.Style.FontWeight = enumFontWeights.fwNormal;
	        _tvEmail.ResumeLayout(true);
	        _gvAddress.Children.Add(_tvEmail);

	        ImageView _ivState = new ImageView();
	        _ivState.SuspendLayout();
	        _ivState.Source = new FileReference();
	        _ivState.Source.Path = @"Resources\Dialogs\email_alert.png";
	        _ivState.RenderBackColor = null;
	        _ivState.ScaleMode = enumScaleMode.smScale;
	        _ivState.InstanceName = @"ivState";
	        _ivState.Layout.Col = 1;
	        _ivState.Layout.Width = 28;
	        _ivState.Layout.Height = 28;
	        _ivState.Layout.HorizontalAlignment = HorizontalAlignment.Left;
	        _ivState.ResumeLayout(true);
	        _gvAddress.Children.Add(_ivState);
	        // The row is 40 high and CornerRadius is 20, exactly half the height, so the row's
	        // ends are fully rounded.
	        _gvAddress.Layout.Height = 40;
	        _gvAddress.Layout.Margin.Top = 10;
	        _gvAddress.Layout.Margin.Bottom = 10;
	        _gvAddress.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
	        _gvAddress.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
	        _gvAddress.Style.ForeColor2 = null;
	        _gvAddress.Style.HintColor = new ARGBColor(120, 57, 65, 55);
	        _gvAddress.Style.BackColor = new ARGBColor(15, 57, 65, 55);
	        _gvAddress.Style.Opacity = 1;
	        _gvAddress.Style.FontSize = 10;
	        _gvAddress.Style.CornerRadius = 20;
	        _gvAddress.ResumeLayout(true);
	        _stackPanel1.Children.Add(_gvAddress);

	        TextView _tvNote = new TextView();
	        _tvNote.SuspendLayout();
	        // Together with the alert icon, this initial text shows the unconfirmed state until
	        // UpdateUI runs in OnStart.
	        _tvNote.Text = @"email_management_not_confirmed";
	        _tvNote.NoWrap = false;
	        _tvNote.MultiLanguage = true;
	        _tvNote.InstanceName = @"tvNote";
	        _tvNote.Layout.Col = 1;
	        _tvNote.Layout.VerticalAlignment = VerticalAlignment.Center;
	        _tvNote.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
	        _tvNote.Style.ForeColor2 = null;
	        _tvNote.Style.HintColor = null;
	        _tvNote.Style.Opacity = 1;
	        _tvNote.Style.FontSize = 8;
	        _tvNote.ResumeLayout(true);
	        _stackPanel1.Children.Add(_tvNote);

	        TextView _tvResendEmail = new TextView();
	        _tvResendEmail.SuspendLayout();
	        _tvResendEmail.Text = @"email_resend_confirmation";
	        _tvResendEmail.NoWrap = false;
	        _tvResendEmail.MultiLanguage = true;
	        // The constructor looks up this name to fill tvResendEmail, which is the widget
	        // AttachEvents wires to the resend tap.
	        _tvResendEmail.InstanceName = @"tvResendEmail";
	        _tvResendEmail.Layout.Col = 1;
	        _tvResendEmail.Layout.Margin.Top = 10;
	        _tvResendEmail.Layout.Margin.Bottom = 10;
	        _tvResendEmail.Layout.VerticalAlignment = VerticalAlignment.Center;
	        _tvResendEmail.Style.ForeColor = new ARGBColor(255, 6, 69, 173);
	        _tvResendEmail.Style.ForeColor2 = null;
	        _tvResendEmail.Style.HintColor = null;
	        _tvResendEmail.Style.Opacity = 1;
	        _tvResendEmail.Style.FontSize = 8;
	        _tvResendEmail.ResumeLayout(true);
	        _stackPanel1.Children.Add(_tvResendEmail);
	        // The 20-unit side margins inset the whole stack from the screen edges. The address
	        // text adds its own 10-unit margins inside the row.
	        _stackPanel1.Layout.Margin.Right = 20;
	        _stackPanel1.Layout.Margin.Left = 20;
	        _stackPanel1.Layout.VerticalAlignment = VerticalAlignment.Top;
	        _stackPanel1.ResumeLayout(true);
	        _scrollView1.Children.Add(_stackPanel1);
	        // Row 1 is the star row, so the scroll view fills the height left under the 45-unit
	        // header. Nothing is placed in the Auto row 2.
	        _scrollView1.Layout.Row = 1;
	        _scrollView1.ResumeLayout(true);
	        _grid1.Children.Add(_scrollView1);
	        _grid1.ResumeLayout(true);
	        RootView.Children.Add(_grid1);
	        LoadingEffectDurationMilliseconds = 2000;
	        IsLoading = false;
	        IsStarted = false;
            // The root is resumed last, after every nested container has been resumed and added.
            RootView.ResumeLayout(true);
        }
    }
}
