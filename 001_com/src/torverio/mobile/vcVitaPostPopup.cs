/*
 * Shows one post, opened from a stored notification, as a full-screen page. The constructor builds
 * the widget tree in code and then looks up the named children. OnCreate prepares a reusable
 * formatted-text template and wires the click handlers. OnStart fills the title and text from the
 * notification body and keeps its post ID. OnResume fetches that post over HTTP, and on success
 * UpdateUI replaces the text and shows the vote state and image. Agree and disagree taps flip
 * opposing flags on the loaded item, redraw the counters and send the vote.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// Page whose layout is built entirely in CreateViewComponents rather than loaded, with widgets
    /// reached through the protected fields below.
    /// </summary>
    public class vcVitaPostPopup : BaseView
    {
        /// <summary>
        /// Post ID taken from the notification in OnStart and read by LoadVitaPost in OnResume, so
        /// OnStart must have run before the first fetch.
        /// </summary>
        string pVitaPostID;
        /// <summary>
        /// Stays null until a fetch succeeds. The vote handlers return early while it is null, but
        /// UpdateVote and SetDefaultImage read it without a check, so they may only run after a
        /// load.
        /// </summary>
        VitaPostItem pItem;
        /// <summary>
        /// Image loader result for the post picture, kept in a field so UpdateUI can attach the
        /// completion and error handlers to the same object it starts.
        /// </summary>
        ILResult pILResultPostElbero;

        /// <summary>
        /// A single FText with exactly one part, created in OnCreate. OnStart and UpdateUI
        /// overwrite Parts[0].Text and hand the object back to ftvText, so the part added in
        /// OnCreate must exist before either runs.
        /// </summary>
        FText measureText;

        /// <summary>
        /// Each widget field is filled by instance name in the constructor, so the strings there
        /// must match the InstanceName values set in CreateViewComponents.
        /// </summary>
        protected Button btnClose;
        protected ImageView ivImage;
        protected ActivityIndicator aiLoadingImage;
        protected TextView tvTitle;
        protected TextView tvInfo;
        protected FormattedTextView ftvText;
        protected GridView gvActions;
        protected ImageView elberoAgreeOn;
        protected ImageView elberoAgreeOff;
        protected TextView txtAgree;
        protected ImageView elberoDesagreeOn;
        protected ImageView elberoDesagreeOff;
        protected TextView txtDesagree;
        /// <summary>
        /// The share text and icon are created invisible in the layout, and this class attaches no
        /// handler to them.
        /// </summary>
        protected TextView txtShare;
        protected ImageView elberoShare;

        /// <summary>
        /// CreateViewComponents has to run before the lookups because FindViewByInstanceName
        /// searches the tree it builds.
        /// </summary>
        public vcVitaPostPopup()
        {
            CreateViewComponents();
            btnClose = this.FindViewByInstanceName<Button>("btnClose");
            ivImage = this.FindViewByInstanceName<ImageView>("ivImage");
            aiLoadingImage = this.FindViewByInstanceName<ActivityIndicator>("aiLoadingImage");
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            tvInfo = this.FindViewByInstanceName<TextView>("tvInfo");
            ftvText = this.FindViewByInstanceName<FormattedTextView>("ftvText");
            gvActions = this.FindViewByInstanceName<GridView>("gvActions");
            elberoAgreeOn = this.FindViewByInstanceName<ImageView>("elberoAgreeOn");
            elberoAgreeOff = this.FindViewByInstanceName<ImageView>("elberoAgreeOff");
            txtAgree = this.FindViewByInstanceName<TextView>("txtAgree");
            elberoDesagreeOn = this.FindViewByInstanceName<ImageView>("elberoDesagreeOn");
            elberoDesagreeOff = this.FindViewByInstanceName<ImageView>("elberoDesagreeOff");
            txtDesagree = this.FindViewByInstanceName<TextView>("txtDesagree");
            txtShare = this.FindViewByInstanceName<TextView>("txtShare");
            elberoShare = this.FindViewByInstanceName<ImageView>("elberoShare");
        }

        /// <summary>
        /// The template sets a 10-point default font and a dark gray 8-point style named
        /// "textStyle". It then adds one empty part in that style, which gives the single Parts[0]
        /// slot that later code writes into.
        /// </summary>
        public override void OnCreate()
        {
            measureText = new FText();
            measureText.FontName = "Roboto";
            measureText.FontSize = 10;
            measureText.AddStyle("textStyle", "Avenir", enumFontWeights.fwNormal, 8, ARGBColor.DarkGray);
            measureText.AddText("", "textStyle");

            AttachEvents();
        }

        /// <summary>
        /// The on and off images of each pair share one handler, because only one image of a pair
        /// is visible at a time. A tap on whichever one shows toggles that vote. The close button
        /// only navigates.
        /// </summary>
        private void AttachEvents()
        {
            elberoAgreeOff.Click += BtnAgree_Click;
            elberoAgreeOn.Click += BtnAgree_Click;

            elberoDesagreeOff.Click += BtnDesagree_Click;
            elberoDesagreeOn.Click += BtnDesagree_Click;

            btnClose.Click += BtnClose_Click;
        }


        /// <summary>
        /// Toggles the disagree flag: 0 becomes 1 and any other value becomes 0. It then clears
        /// Agree so at most one vote is set. For example, Agree=1 and Desagree=0 become Agree=0 and
        /// Desagree=1, and the counters read AgreeVotes and DesagreeVotes+1. UpdateVote(true)
        /// redraws the row and sends the new pair.
        /// </summary>
        private void BtnDesagree_Click(object sender, EventArgs e)
        {
            if (pItem == null)
                return;

            if (pItem.Desagree == 0)
            {
                pItem.Desagree = 1;
            }
            else
            {
                pItem.Desagree = 0;
            }

            pItem.Agree = 0;

            UpdateVote(true);
        }

        /// <summary>
        /// Mirror of BtnDesagree_Click: flips Agree between 0 and 1, forces Desagree to 0, then
        /// redraws and sends the vote. A second tap on agree takes the vote back, leaving both
        /// flags at 0.
        /// </summary>
        private void BtnAgree_Click(object sender, EventArgs e)
        {
            if (pItem == null)
                return;

            if (pItem.Agree == 0)
            {
                pItem.Agree = 1;
            }
            else
            {
                pItem.Agree = 0;
            }

            pItem.Desagree = 0;

            UpdateVote(true);
        }

        /// <summary>
        /// Leaves by opening the dashboard page. Hardware back is consumed in
        /// OnBackHardwarePressed, so this button is the page's exit.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Window.OpenPage(typeof(vcDashboard));
        }

        /// <summary>
        /// Builds a notification object from the stored last-notification body (empty string by
        /// default). Its title and message show at once as interim content, and its post ID drives
        /// the fetch in OnResume.
        /// </summary>
        public override void OnStart()
        {
            RenronixBaseNotification noti = new RenronixBaseNotification(ZALVONOApplication.GetInstance().SettingsManager.PopSysParam(enumSysParamName.spnLastNotificationsBody, ""));
            
            tvTitle.Text = noti.Title;

            // Reuses the one template part. Reassigning FormattedText and calling
            // NotifyLayoutChanges makes the view take the new text and re-layout.
            measureText.Parts[0].Text = noti.Message;
            ftvText.FormattedText = measureText;
            ftvText.NotifyLayoutChanges();

            pVitaPostID = noti.PostID;
        }

        /// <summary>
        /// Fetches on every resume, not only the first, so coming back to the page reloads the post
        /// and runs UpdateUI again.
        /// </summary>
        public override void OnResume()
        {
            LoadVitaPost();
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }

        /// <summary>
        /// The completion handler is attached before StartTask so the result cannot be missed. The
        /// task reads PostID, which is copied from the field set in OnStart.
        /// </summary>
        private void LoadVitaPost()
        {
            httpGetVitaPost t = new httpGetVitaPost();
            t.OnComplete += HTTPGetVitaPost_OnComplete;
            t.PostID = pVitaPostID;
            this.StartTask(t, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
        }

        /// <summary>
        /// Stores the post and refreshes the page only when the HTTP state is Success and Data,
        /// unboxed as an int, equals 0. Any other outcome leaves pItem and the notification text as
        /// they were. The cast requires Data to hold a boxed int.
        /// </summary>
        private void HTTPGetVitaPost_OnComplete(object sender)
        {
            httpGetVitaPost t = (httpGetVitaPost)sender;

            if (t.Result.State == EXAHTTPResultState.Success)
            {
                if ((int)t.Result.Data == 0)
                {
                    pItem = t.VitaPost;
                    UpdateUI();
                    
                }
            }
        }

        /// <summary>
        /// Text changes are queued on the UI thread, while the image lookup runs on the calling
        /// thread. The image has three outcomes: if the bitmap is already Ready it is shown, if it
        /// is not Ready a fallback is shown and the download starts, and if the lookup returns null
        /// the layout's placeholder stays.
        /// </summary>
        private void UpdateUI()
        {
            
            RunOnUIThread(() =>
            {
                tvTitle.Text = pItem.Title;

                // Info is shown only when it has text; when it is null or empty the label is set
                // Invisible instead.
                if (!String.IsNullOrEmpty(pItem.Info))
                {
                    tvInfo.Text = pItem.Info;
                    tvInfo.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    tvInfo.Layout.Visibility = Visibility.Invisible;
                }
                
                // Passing false redraws the counters and icons from the loaded item without
                // sending a vote.
                UpdateVote(false);

                measureText.Parts[0].Text = pItem.Comment;
                ftvText.FormattedText = measureText;
                ftvText.NotifyLayoutChanges();
            });

            // The post image URL comes from ViewHelper.PostImageUrl with the "square" variant, and
            // the loader returns a result object whose State tells whether the bitmap is already
            // available.
            pILResultPostElbero = ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.PostImageUrl(pItem, "square"));
            if (pILResultPostElbero != null)
            {
                if (pILResultPostElbero.State == CurrentState.Ready)
                {
                    RunOnUIThread(() => {
                        aiLoadingImage.Layout.Visibility = Visibility.Invisible;
                        ivImage.SetBitmap(pILResultPostElbero.Resource);
                    });
                }
                else
                {
                    // The fallback and spinner are set before the handlers are attached and Start
                    // is called. Later, completion hides the spinner and replaces the fallback
                    // with the downloaded bitmap.
                    SetDefaultImage();
                    pILResultPostElbero.OnCompletationEvent += pILResultPostElbero_OnCompletationEvent;
                    pILResultPostElbero.OnDownloadError += PILResultPostElbero_OnDownloadError;
                    pILResultPostElbero.Start();
                }
            }
            
        }

        /// <summary>
        /// Redraws both counters from the item. A count shows its server total plus one while the
        /// matching flag is nonzero: AgreeVotes=12 with Agree=1 shows "13", and with Agree=0 it
        /// shows "12". Each on/off image pair is switched so exactly one is visible.
        /// </summary>
        private void UpdateVote(Boolean UpdateServer)
        {
            if (pItem.Agree == 0)
            {
                txtAgree.Text = pItem.AgreeVotes.ToString();
                elberoAgreeOff.Layout.Visibility = Visibility.Visible;
                elberoAgreeOn.Layout.Visibility = Visibility.Invisible;
            }
            else
            {
                txtAgree.Text = (pItem.AgreeVotes + 1).ToString();
                elberoAgreeOff.Layout.Visibility = Visibility.Invisible;
                elberoAgreeOn.Layout.Visibility = Visibility.Visible;
            }

            if (pItem.Desagree == 0)
            {
                txtDesagree.Text = pItem.DesagreeVotes.ToString();
                elberoDesagreeOff.Layout.Visibility = Visibility.Visible;
                elberoDesagreeOn.Layout.Visibility = Visibility.Invisible;
            }
            else
            {
                txtDesagree.Text = (pItem.DesagreeVotes + 1).ToString();
                elberoDesagreeOff.Layout.Visibility = Visibility.Invisible;
                elberoDesagreeOn.Layout.Visibility = Visibility.Visible;
            }

            // Only the tap handlers pass true. The vote request carries ParentID, PriorityID and
            // both flags. It is started without a completion handler, so the page does not react
            // to the outcome.
            if (UpdateServer)
            {
                httpVotePost httpVote = new httpVotePost(pItem.ParentID, pItem.PriorityID, pItem.Agree, pItem.Desagree);
                httpVote.Start();
            }
        }

        /// <summary>
        /// On a failed download the page falls back to the same preview-or-placeholder path used
        /// before the download.
        /// </summary>
        private void PILResultPostElbero_OnDownloadError(ILResult result, Exception ex)
        {
            SetDefaultImage();
        }

        /// <summary>
        /// Uses the result passed to the event rather than the field. The UI-thread hop hides the
        /// spinner and shows the downloaded bitmap.
        /// </summary>
        private void pILResultPostElbero_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() => {
                aiLoadingImage.Layout.Visibility = Visibility.Invisible;
                ivImage.SetBitmap(result.Resource);
            });
        }

        /// <summary>
        /// Shows the spinner, then looks up a preview image built from BASE_PREVIEW_URL and the
        /// post's ImageID. That preview is used only if its State is already Ready; otherwise, or
        /// if the lookup is null, the placeholder icon is set. The preview itself is never started
        /// here. Everything runs inside the UI-thread lambda, including the loader lookup.
        /// </summary>
        private void SetDefaultImage()
        {
            RunOnUIThread(() =>
            {
                aiLoadingImage.Layout.Visibility = Visibility.Visible;
                ILResult ilRes1 = ImageLoaderManager.GetInstance(this).GetILResult(KMVita.BASE_PREVIEW_URL + pItem.ImageID.ToString());
                if (ilRes1 != null)
                {
                    if (ilRes1.State == CurrentState.Ready)
                    {
                        ivImage.SetBitmap(ilRes1.Resource);
                    }
                    else
                    {
                        ivImage.SourceID = IconsHelper.news_placeholder;
                    }
                }
                else
                {
                    ivImage.SourceID = IconsHelper.news_placeholder;
                }
            });
        }

        /// <summary>
        /// Marking the press handled consumes hardware back, so it does nothing on this page.
        /// </summary>
        public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
        {
            args.Handled = true;
        }

        /// <summary>
        /// Builds the whole view tree. Each widget is configured between SuspendLayout and
        /// ResumeLayout(true) and then added to its parent. Parents resume after their children,
        /// and the root view resumes last.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            // The design reference is 320 by 568 in portrait orientation.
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

            // The main grid has a fixed 50-unit header row and a star row that takes the remaining
            // height. The logo and close button set no row and share the header, with the close
            // button aligned right. The scroll view is placed in row 1.
            GridView gridMain = new GridView();
            gridMain.SuspendLayout();
            RowDefinition rowHeader = new RowDefinition();
            rowHeader.Height = new GridLength(50, GridLengthType.DependantPixel);
            gridMain.RowDefinitions.Add(rowHeader);
            RowDefinition rowContent = new RowDefinition();
            rowContent.Height = new GridLength(1, GridLengthType.Star);
            gridMain.RowDefinitions.Add(rowContent);
            gridMain.ShowCellGrid = false;
            gridMain.ClipChildren = true;
            gridMain.IsLoading = false;
            gridMain.CloseKeyboardOnTap = true;
            gridMain.LoadingPerc = 0;

            ImageView logoView = new ImageView();
            logoView.SuspendLayout();
            logoView.Source = null;
            logoView.RenderBackColor = null;
            logoView.SourceID = "logo_news_vita";
            logoView.ScaleMode = enumScaleMode.smScale;
            logoView.Layout.Margin.Top = 10;
            logoView.Layout.Margin.Right = 10;
            logoView.Layout.Margin.Bottom = 10;
            logoView.Layout.Margin.Left = 10;
            logoView.ResumeLayout(true);
            gridMain.Children.Add(logoView);

            // The close button has image style, with a 26-unit icon and 4-unit icon margins. Its
            // normal state loads the close icon from the resources path.
            Button closeButton = new Button();
            closeButton.SuspendLayout();
            closeButton.Title = "Button";
            closeButton.IconMargin.Top = 4;
            closeButton.IconMargin.Right = 4;
            closeButton.IconMargin.Bottom = 4;
            closeButton.IconMargin.Left = 4;
            closeButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            closeButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            closeButton.State = enumCurrentState.csNormal;
            closeButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            closeButton.NormalState.Title = "Button";
            closeButton.NormalState.Icon = new FileReference();
            closeButton.NormalState.Icon.Path = "Resources\\Buttons\\close.png";
            closeButton.NormalState.SourceID = "";
            closeButton.NormalState.Style.ForeColor2 = null;
            closeButton.NormalState.Style.HintColor = null;
            closeButton.NormalState.Style.Opacity = 1;
            closeButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            closeButton.DisabledState.Icon = null;
            closeButton.DisabledState.Style.ForeColor2 = null;
            closeButton.DisabledState.Style.HintColor = null;
            closeButton.DisabledState.Style.Opacity = 1;
            closeButton.HighlightedState.Icon = null;
            closeButton.HighlightedState.Style.ForeColor2 = null;
            closeButton.HighlightedState.Style.HintColor = null;
            closeButton.HighlightedState.Style.Opacity = 1;
            closeButton.SelectedState.Icon = null;
            closeButton.SelectedState.Style.ForeColor2 = null;
            closeButton.SelectedState.Style.HintColor = null;
            closeButton.SelectedState.Style.Opacity = 1;
            closeButton.ImagePosition = enumImagePosition.ipTop;
            closeButton.IconScale = enumScaleMode.smScale;
            closeButton.ImageSize = 26;
            closeButton.ButtonStyle = enumButtonStyle.bsImage;
            closeButton.CloseKeyboardOnTap = true;
            closeButton.IsLoading = false;
            closeButton.LoadingPerc = 0;
            // This instance name is the key the constructor uses to fill btnClose, so the two must
            // stay in sync.
            closeButton.InstanceName = "btnClose";
            closeButton.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            closeButton.ResumeLayout(true);
            gridMain.Children.Add(closeButton);

            // Scroll view filling the content row. It wraps a vertical stack of the image panel
            // over the text-and-actions body.
            ScrollView scrollContent = new ScrollView();
            scrollContent.SuspendLayout();
            scrollContent.ClipChildren = true;
            scrollContent.ContentOffsetX = 0;
            scrollContent.ContentOffsetY = 0;
            scrollContent.IsLoading = false;
            scrollContent.CloseKeyboardOnTap = true;
            scrollContent.LoadingPerc = 0;

            LinearLayout contentLayout = new LinearLayout();
            contentLayout.SuspendLayout();
            contentLayout.ClipChildren = true;
            contentLayout.Orientation = Orientation.Vertical;
            contentLayout.IsLoading = false;
            contentLayout.CloseKeyboardOnTap = true;
            contentLayout.LoadingPerc = 0;

            // The panel holds the post image and the loading spinner as overlapping children, with
            // both factors set to 1.
            PanelAR imagePanel = new PanelAR();
            imagePanel.SuspendLayout();
            imagePanel.FactorWidth = 1f;
            imagePanel.FactorHeight = 1f;
            imagePanel.ClipChildren = true;
            imagePanel.IsLoading = false;
            imagePanel.CloseKeyboardOnTap = true;
            imagePanel.LoadingPerc = 0;

            ImageView postImageView = new ImageView();
            postImageView.SuspendLayout();
            postImageView.Source = null;
            postImageView.RenderBackColor = null;
            // Starts with the placeholder resource until UpdateUI or SetDefaultImage sets a
            // bitmap.
            postImageView.SourceID = "news_placeholder";
            postImageView.ScaleMode = enumScaleMode.smCrop;
            postImageView.InstanceName = "ivImage";
            postImageView.ResumeLayout(true);
            imagePanel.Children.Add(postImageView);

            // 80 by 80 spinner with 20-unit margins, inside the same panel as the image.
            ActivityIndicator loadingIndicator = new ActivityIndicator();
            loadingIndicator.SuspendLayout();
            loadingIndicator.InstanceName = "aiLoadingImage";
            loadingIndicator.Layout.Width = 80;
            loadingIndicator.Layout.Height = 80;
            loadingIndicator.Layout.Margin.Top = 20;
            loadingIndicator.Layout.Margin.Right = 20;
            loadingIndicator.Layout.Margin.Bottom = 20;
            loadingIndicator.Layout.Margin.Left = 20;
            // Starts invisible. SetDefaultImage shows it and the download completion hides it
            // again.
            loadingIndicator.Layout.Visibility = Visibility.Invisible;
            loadingIndicator.ResumeLayout(true);
            imagePanel.Children.Add(loadingIndicator);

            imagePanel.ResumeLayout(true);
            contentLayout.Children.Add(imagePanel);

            // Body stack with 20-unit side margins, holding the title, info tag line, formatted
            // text and action row in that order.
            LinearLayout bodyLayout = new LinearLayout();
            bodyLayout.SuspendLayout();
            bodyLayout.ClipChildren = true;
            bodyLayout.Orientation = Orientation.Vertical;
            bodyLayout.IsLoading = false;
            bodyLayout.CloseKeyboardOnTap = true;
            bodyLayout.LoadingPerc = 0;

            TextView titleView = new TextView();
            titleView.SuspendLayout();
            // Design-time text, replaced in OnStart and again by the post title in UpdateUI.
            titleView.Text = "NEWS TITLE";
            titleView.NoWrap = false;
            titleView.InstanceName = "tvTitle";
            titleView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            titleView.Style.ForeColor2 = null;
            titleView.Style.HintColor = null;
            titleView.Style.Opacity = 1;
            titleView.Style.FontSize = 8;
            titleView.Style.FontWeight = enumFontWeights.fwBold;
            titleView.ResumeLayout(true);
            bodyLayout.Children.Add(titleView);

            TextView infoView = new TextView();
            infoView.SuspendLayout();
            // Design-time text, replaced or hidden by UpdateUI depending on whether the post has
            // info.
            infoView.Text = "#Renronix #Free";
            infoView.InstanceName = "tvInfo";
            infoView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            infoView.Style.ForeColor2 = null;
            infoView.Style.HintColor = null;
            infoView.Style.Opacity = 1;
            infoView.Style.FontSize = 6;
            infoView.Style.FontWeight = enumFontWeights.fwBold;
            infoView.ResumeLayout(true);
            bodyLayout.Children.Add(infoView);

            // Target of the shared measureText template. Its text is set only by assigning
            // FormattedText, in OnStart and UpdateUI.
            FormattedTextView textView = new FormattedTextView();
            textView.SuspendLayout();
            textView.NoWrap = false;
            textView.InstanceName = "ftvText";
            textView.TrackAction = true;
            textView.Layout.VerticalAlignment = VerticalAlignment.Top;
            textView.RowInteraction = true;
            textView.ResumeLayout(true);
            bodyLayout.Children.Add(textView);

            // Action row columns, left to right: agree icon 20, agree count 35, disagree icon 20,
            // disagree count 35, share text taking the remaining width, and share icon 20. The
            // fixed columns total 130 units.
            GridView actionsGrid = new GridView();
            actionsGrid.SuspendLayout();
            actionsGrid.ShowCellGrid = false;
            ColDefinition colAgreeIcon = new ColDefinition();
            colAgreeIcon.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(colAgreeIcon);
            ColDefinition colAgreeCount = new ColDefinition();
            colAgreeCount.Width = new GridLength(35, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(colAgreeCount);
            ColDefinition colDesagreeIcon = new ColDefinition();
            colDesagreeIcon.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(colDesagreeIcon);
            ColDefinition colDesagreeCount = new ColDefinition();
            colDesagreeCount.Width = new GridLength(35, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(colDesagreeCount);
            ColDefinition colShareText = new ColDefinition();
            colShareText.Width = new GridLength(1, GridLengthType.Star);
            actionsGrid.ColDefinitions.Add(colShareText);
            ColDefinition colShareIcon = new ColDefinition();
            colShareIcon.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(colShareIcon);
            actionsGrid.ClipChildren = true;
            actionsGrid.IsLoading = false;
            actionsGrid.CloseKeyboardOnTap = true;
            actionsGrid.LoadingPerc = 0;

            // The agree on and off images set no column, so both sit in column 0 on top of each
            // other. UpdateVote makes exactly one visible.
            ImageView agreeOnView = new ImageView();
            agreeOnView.SuspendLayout();
            agreeOnView.Source = new FileReference();
            agreeOnView.Source.Path = "Resources\\Buttons\\like_on.png";
            agreeOnView.RenderBackColor = null;
            agreeOnView.ScaleMode = enumScaleMode.smCrop;
            agreeOnView.InstanceName = "elberoAgreeOn";
            agreeOnView.Layout.Width = 20;
            agreeOnView.Layout.Height = 20;
            agreeOnView.RowInteraction = true;
            agreeOnView.ResumeLayout(true);
            actionsGrid.Children.Add(agreeOnView);

            ImageView agreeOffView = new ImageView();
            agreeOffView.SuspendLayout();
            agreeOffView.Source = new FileReference();
            agreeOffView.Source.Path = "Resources\\Buttons\\like_off.png";
            agreeOffView.RenderBackColor = null;
            agreeOffView.ScaleMode = enumScaleMode.smCrop;
            agreeOffView.InstanceName = "elberoAgreeOff";
            agreeOffView.Layout.Width = 20;
            agreeOffView.Layout.Height = 20;
            agreeOffView.RowInteraction = true;
            agreeOffView.ResumeLayout(true);
            actionsGrid.Children.Add(agreeOffView);

            TextView agreeCountView = new TextView();
            agreeCountView.SuspendLayout();
            // Placeholder count, overwritten by UpdateVote once the post loads. AutoSize is off,
            // so the label keeps the width of its column.
            agreeCountView.Text = "9999";
            agreeCountView.AutoSize = false;
            agreeCountView.InstanceName = "txtAgree";
            agreeCountView.Layout.Col = 1;
            agreeCountView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            agreeCountView.Style.ForeColor2 = null;
            agreeCountView.Style.HintColor = null;
            agreeCountView.Style.Opacity = 1;
            agreeCountView.Style.TextAlignment = TextAlignment.Left;
            agreeCountView.Style.FontSize = 6;
            agreeCountView.Style.FontWeight = enumFontWeights.fwBold;
            agreeCountView.RowInteraction = true;
            agreeCountView.ResumeLayout(true);
            actionsGrid.Children.Add(agreeCountView);

            // Disagree on and off both sit in column 2 and overlap the same way as the agree pair.
            ImageView desagreeOnView = new ImageView();
            desagreeOnView.SuspendLayout();
            desagreeOnView.Source = new FileReference();
            desagreeOnView.Source.Path = "Resources\\Buttons\\unlike_on.png";
            desagreeOnView.RenderBackColor = null;
            desagreeOnView.ScaleMode = enumScaleMode.smCrop;
            desagreeOnView.InstanceName = "elberoDesagreeOn";
            desagreeOnView.Layout.Col = 2;
            desagreeOnView.Layout.Width = 20;
            desagreeOnView.Layout.Height = 20;
            desagreeOnView.RowInteraction = true;
            desagreeOnView.ResumeLayout(true);
            actionsGrid.Children.Add(desagreeOnView);

            ImageView desagreeOffView = new ImageView();
            desagreeOffView.SuspendLayout();
            desagreeOffView.Source = new FileReference();
            desagreeOffView.Source.Path = "Resources\\Buttons\\unlike_off.png";
            desagreeOffView.RenderBackColor = null;
            desagreeOffView.ScaleMode = enumScaleMode.smCrop;
            desagreeOffView.InstanceName = "elberoDesagreeOff";
            desagreeOffView.Layout.Col = 2;
            desagreeOffView.Layout.Width = 20;
            desagreeOffView.Layout.Height = 20;
            desagreeOffView.RowInteraction = true;
            desagreeOffView.ResumeLayout(true);
            actionsGrid.Children.Add(desagreeOffView);

            TextView desagreeCountView = new TextView();
            desagreeCountView.SuspendLayout();
            // Placeholder count for the disagree column, also overwritten by UpdateVote.
            desagreeCountView.Text = "9999";
            desagreeCountView.AutoSize = false;
            desagreeCountView.InstanceName = "txtDesagree";
            desagreeCountView.Layout.Col = 3;
            desagreeCountView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            desagreeCountView.Style.ForeColor2 = null;
            desagreeCountView.Style.HintColor = null;
            desagreeCountView.Style.Opacity = 1;
            desagreeCountView.Style.TextAlignment = TextAlignment.Left;
            desagreeCountView.Style.FontSize = 6;
            desagreeCountView.Style.FontWeight = enumFontWeights.fwBold;
            desagreeCountView.RowInteraction = true;
            desagreeCountView.ResumeLayout(true);
            actionsGrid.Children.Add(desagreeCountView);

            TextView shareTextView = new TextView();
            shareTextView.SuspendLayout();
            shareTextView.Text = "SHARE";
            shareTextView.AutoSize = false;
            shareTextView.InstanceName = "txtShare";
            shareTextView.Layout.Col = 4;
            // Share text and icon start invisible, and nothing in this class shows them.
            shareTextView.Layout.Visibility = Visibility.Invisible;
            shareTextView.Style.ForeColor2 = null;
            shareTextView.Style.HintColor = null;
            shareTextView.Style.Opacity = 1;
            shareTextView.Style.TextAlignment = TextAlignment.Right;
            shareTextView.Style.FontSize = 6;
            shareTextView.Style.FontWeight = enumFontWeights.fwBold;
            shareTextView.RowInteraction = true;
            shareTextView.ResumeLayout(true);
            actionsGrid.Children.Add(shareTextView);

            ImageView shareImageView = new ImageView();
            shareImageView.SuspendLayout();
            shareImageView.Source = new FileReference();
            shareImageView.Source.Path = "Resources\\Buttons\\share.png";
            shareImageView.RenderBackColor = null;
            shareImageView.ScaleMode = enumScaleMode.smCrop;
            shareImageView.InstanceName = "elberoShare";
            shareImageView.Layout.Col = 5;
            shareImageView.Layout.Width = 20;
            shareImageView.Layout.Height = 20;
            shareImageView.Layout.Visibility = Visibility.Invisible;
            shareImageView.RowInteraction = true;
            shareImageView.ResumeLayout(true);
            actionsGrid.Children.Add(shareImageView);

            // The action row is 30 units high with a 20-unit gap above it, under the formatted
            // text.
            actionsGrid.InstanceName = "gvActions";
            actionsGrid.Layout.Height = 30;
            actionsGrid.Layout.Margin.Top = 20;
            actionsGrid.ResumeLayout(true);
            bodyLayout.Children.Add(actionsGrid);

            bodyLayout.Layout.Margin.Top = 5;
            bodyLayout.Layout.Margin.Right = 20;
            bodyLayout.Layout.Margin.Bottom = 5;
            bodyLayout.Layout.Margin.Left = 20;
            bodyLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            bodyLayout.ResumeLayout(true);
            contentLayout.Children.Add(bodyLayout);

            // The content stack is top-aligned on a white background, so short posts leave the
            // empty area below inside the scroll view.
            contentLayout.Layout.Row = 1;
            contentLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            contentLayout.Style.ForeColor2 = null;
            contentLayout.Style.HintColor = null;
            contentLayout.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            contentLayout.Style.Opacity = 1;
            contentLayout.ResumeLayout(true);
            scrollContent.Children.Add(contentLayout);

            scrollContent.Layout.Row = 1;
            scrollContent.ResumeLayout(true);
            gridMain.Children.Add(scrollContent);

            gridMain.ResumeLayout(true);
            RootView.Children.Add(gridMain);

            // Finishes the page's loading-state fields before the root view resumes layout.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
    }
}
