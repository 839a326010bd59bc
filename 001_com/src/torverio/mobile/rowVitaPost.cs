/*
 * Renders one post as a list row with a logo and relative date, a square post image, a title, an
 * info line, a comment cut to 120 characters until tapped, and agree, disagree and share actions.
 * The constructor builds the view tree in code and then looks up the named views. OnCreate then
 * prepares the two-part formatted text and hooks the click handlers. Assigning DataContext binds a
 * VitaPostItem, tears down the previous item's subscription, image load and share request, and
 * refreshes every view; later property changes on the item repeat that refresh. Votes are toggled
 * locally, redrawn from the item's counts and sent to the server; sharing asks the server for a
 * URL and passes it to the platform share service.
 */
using System;
using System.ComponentModel;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;


namespace com.torverio.mobile
{
    public class rowVitaPost : CustomWidget
    {
        /// <summary>
        /// The bound post. Null until DataContext is set, and replaced on each rebind; the click
        /// handlers read it without a null check.
        /// </summary>
        VitaPostItem pItem;
        /// <summary>
        /// Client fetched in OnCreate; the vote handlers use only its workspace demo flag, to block
        /// voting.
        /// </summary>
        KMClient pKMClient;
        /// <summary>
        /// Image load currently in progress or finished for this row. LoadPostImage replaces it,
        /// and the DataContext setter stops it, so events from an earlier item's load no longer
        /// reach this row.
        /// </summary>
        ILResult pILResultPostElbero;
        /// <summary>
        /// Share request, created the first time share is tapped and reused for later taps until a
        /// rebind drops it.
        /// </summary>
        httpShareVitaPost HTTPShareVitaPost;
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            measureText = new FText();
            measureText.FontName = "Roboto";
            measureText.FontSize = 10;
            measureText.AddStyle("textStyle", "Avenir", enumFontWeights.fwNormal, 8, ColorsUtils.Primary); 
            measureText.AddStyle("otherStyle", "Avenir", enumFontWeights.fwBold, 8, ColorsUtils.Primary);
            measureText.AddText("", "textStyle");
            measureText.AddText("", "otherStyle");
            // Hooking events here relies on the constructor having already filled the view fields
            // from the tree.
            AttachEvents();
        }
        /// <summary>
        /// One FText reused for every item; SetText overwrites both parts' text on each call
        /// instead of building a new one.
        /// </summary>
        FText measureText;
        protected TextView tvDate;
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
        protected TextView txtShare;
        protected ImageView elberoShare;

        public rowVitaPost()
        {
            // The tree has to exist before the lookups below. Each string passed to
            // FindViewByInstanceName must equal an InstanceName set in CreateViewComponents, so
            // renaming one side means renaming the other.
            CreateViewComponents();
            tvDate = this.FindViewByInstanceName<TextView>("tvDate");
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

        private void AttachEvents()
        { 
            elberoAgreeOff.Click += BtnAgree_Click;
            elberoAgreeOn.Click += BtnAgree_Click;
            elberoDesagreeOff.Click += BtnDesagree_Click;
            elberoDesagreeOn.Click += BtnDesagree_Click;
            elberoShare.Click += btnShare_Click;
            txtShare.Click += btnShare_Click;
            ftvText.Click += FtvText_Click;
            aiLoadingImage.Click += AiLoadingImage_Click;
        }

        private void AiLoadingImage_Click(object sender, EventArgs e)
        {
            // Tapping the indicator retries the download only when the current load failed. The
            // indicator stays visible after a failure because SetDefaultImage shows it.
            if (pILResultPostElbero != null && pILResultPostElbero.State == CurrentState.InError)
            {
                LoadPostImage();
            }
        }

        private void FtvText_Click(object sender, EventArgs e)
        {
            // The flag is stored on the item, not on the row, so the full text stays expanded when
            // the row is later rebound to the same item.
            pItem.ForceVisibleFullText = true;
            SetText();
        }

        void BtnDesagree_Click(object sender, EventArgs e)
        {
            // In a demo workspace the lock dialog is shown and neither vote value changes.
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(ParentView);
                return;
            }

            // Toggles between 0 and 1, then clears Agree so the two votes exclude each other.
            // Example: Agree=1, Desagree=0, then a tap on disagree gives Desagree=1, Agree=0.
            if (pItem.Desagree == 0)
                pItem.Desagree = 1;
            else
                pItem.Desagree = 0;

            pItem.Agree = 0;

            UpdateVote(true);
        }

        void BtnAgree_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(ParentView);
                return;
            }
            // Mirror of the disagree handler: toggles Agree and clears Desagree before redrawing
            // and sending the vote.
            if (pItem.Agree == 0)
                pItem.Agree = 1;
            else
                pItem.Agree = 0;

            pItem.Desagree = 0;

            UpdateVote(true);
        }

        void btnShare_Click(object sender, EventArgs e)
        {
            StartShareVitaPost();
        }
        private void StartShareVitaPost()
        {
            // The handler is subscribed only when the request is created, so repeated taps reuse
            // it without stacking handlers.
            if (HTTPShareVitaPost == null)
            {
                HTTPShareVitaPost = new httpShareVitaPost();
                HTTPShareVitaPost.OnComplete += HTTPShareVitaPost_OnComplete;
            }
            // PostID is set on every tap because the reused request may have last been used for a
            // different item.
            HTTPShareVitaPost.PostID = pItem.ID;
            // Runs through the parent view's task runner with a loading option labelled by the
            // localized "loading" text.
            ParentView.StartTask(HTTPShareVitaPost, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading")));
        }
        private void HTTPShareVitaPost_OnComplete(object sender)
        {
            // Only a successful result is acted on. Its Data is used as the shared URL, with the
            // localized "Share_via" title; a failure shows nothing from here.
            if (HTTPShareVitaPost.Result.State == EXAHTTPResultState.Success)
            {
                SharedItem item = new SharedItem() { WindowTitle = CommonGetTText("Share_via"), Url = HTTPShareVitaPost.Result.Data };
                ZALVONOApplication.GetInstance().Services.SharedApplications.Share(item);
            }
        }
        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                // Rebinding the same instance returns at once, which keeps the existing
                // subscription and image load. The object cast makes this a reference comparison.
                if ((object)pItem == value) return;
                if (pItem != null)
                {
                    pItem.PropertyChanged -= PItem_PropertyChanged;
                }
                if (HTTPShareVitaPost != null)
                {
                    // Dropping the request unhooks its completion, so a share started for the
                    // previous item cannot open the share service after the row has been recycled.
                    HTTPShareVitaPost.OnComplete -= HTTPShareVitaPost_OnComplete;
                    HTTPShareVitaPost = null;
                }

                // A value that is not a VitaPostItem throws InvalidCastException here, after the
                // old subscriptions have already been removed. Null is accepted and leaves the row
                // unbound.
                pItem = (VitaPostItem)value;
                if (pILResultPostElbero != null)
                {
                    pILResultPostElbero.OnCompletationEvent -= pILResultPostElbero_OnCompletationEvent;
                    pILResultPostElbero.OnDownloadError -= PILResultPostElbero_OnDownloadError;
                    // The old item's image load is stopped before the new item's load starts, in
                    // UpdateUI below.
                    pILResultPostElbero.Stop();
                    pILResultPostElbero = null;
                }
                if (pItem != null)
                {
                    // The UI is filled before subscribing, so the first refresh comes from the
                    // bind itself and not from a change event.
                    UpdateUI();
                    pItem.PropertyChanged += PItem_PropertyChanged;
                }
            }
        }

        private void PItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change, whichever property it is, triggers the full refresh, including
            // a new image lookup.
            UpdateUI();
        }
        /// <summary>
        /// This runs again on every property change of the item. It reloads the image each time and
        /// replaces pILResultPostElbero after unhooking the handlers on the previous result.
        /// </summary>
        private void UpdateUI()
        {

            RunOnUIThread(() =>
            {
                // This check runs inside the UI-thread callback, because the row may have been
                // unbound by the time the callback runs.
                if (pItem == null) return;
                tvTitle.Text = pItem.Title;

                if (!string.IsNullOrEmpty(pItem.Info))
                {
                    tvInfo.Text = pItem.Info;
                    tvInfo.Layout.Visibility = Visibility.Visible;
                }
                else
                    tvInfo.Layout.Visibility = Visibility.Invisible;

                tvDate.Text = ViewHelper.ElapsedTimeString(this, pItem.Date);
                // Redraws the vote icons and counts only; false means no request is sent to the
                // server on a refresh.
                UpdateVote(false);
            });

            SetText();

            double height = ZALVONOApplication.GetInstance().DeviceInfo.VSizeMultiplier;
            double heightW = ZALVONOApplication.GetInstance().DeviceInfo.HSizeMultiplier;

            // Runs on every refresh, not only on bind, so a property change also requests the
            // image again.
            LoadPostImage();

        }

        private void LoadPostImage()
        {
            if (pILResultPostElbero != null)
            {
                // The previous result's handlers are removed first, so a late completion or error
                // from it cannot overwrite the image that is about to be requested.
                pILResultPostElbero.OnCompletationEvent -= pILResultPostElbero_OnCompletationEvent;
                pILResultPostElbero.OnDownloadError -= PILResultPostElbero_OnDownloadError;
            }
            // Requests the "square" variant of the post image, which fits the 1:1 panel built in
            // CreateViewComponents. If this returns null, nothing below runs and the image view
            // keeps whatever it showed before.
            pILResultPostElbero = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.PostImageUrl(pItem, "square"));
            if (pILResultPostElbero != null)
            {
                if (pILResultPostElbero.State == CurrentState.Ready)
                {
                    // The result is captured in a local so the deferred callback shows this result
                    // even if the field has been replaced by the time it runs.
                    ILResult readyResult = pILResultPostElbero;
                    RunOnUIThread(() =>
                    {
                        aiLoadingImage.Layout.Visibility = Visibility.Invisible;
                        ivImage.SetBitmap(readyResult.Resource);
                    });
                }
                else
                {
                    // While the full image loads, the fallback image is shown and the loading
                    // indicator is made visible. The handlers are attached before Start so a fast
                    // completion is not missed.
                    SetDefaultImage();
                    pILResultPostElbero.OnCompletationEvent += pILResultPostElbero_OnCompletationEvent;
                    pILResultPostElbero.OnDownloadError += PILResultPostElbero_OnDownloadError;
                    pILResultPostElbero.Start();
                }
            }
        }

        private void SetText()
        {
            RunOnUIThread(() =>
            {
                if (pItem == null) return;
                // The comment is cut only while the item has not been expanded. Example: a
                // 150-character comment shows its first 120 characters plus "... ", followed by
                // the bold "evo_more" label; a comment of exactly 120 characters is shown whole
                // with an empty label.
                if (!pItem.ForceVisibleFullText)
                {
                    if (pItem.Comment.Length > 120)
                    {
                        measureText.Parts[0].Text = pItem.Comment.Substring(0, 120) + "... ";

                        measureText.Parts[1].Text = CommonGetTText("evo_more");
                    }
                    else
                    {
                        measureText.Parts[0].Text = pItem.Comment;
                        // The label part is cleared explicitly, because measureText is shared and
                        // may still hold the label from an earlier, longer comment.
                        measureText.Parts[1].Text = "";
                    }
                }
                else
                {
                    measureText.Parts[0].Text = pItem.Comment;
                    measureText.Parts[1].Text = "";
                }
                // The same FText instance is assigned again after its parts change, and
                // NotifyLayoutChanges follows because the row has dynamic height and the text
                // length affects it.
                ftvText.FormattedText = measureText;
                ftvText.NotifyLayoutChanges();
            });

        }
        private void UpdateVote(bool UpdateServer)
        {
            // AgreeVotes is taken as the count without this user's vote; when Agree is set, one is
            // added for display. Example: AgreeVotes=41 and Agree=1 show 42 with the "on" icon,
            // and Agree=0 shows 41 with the "off" icon.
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

            // Same rule for disagree: the stored count plus one while Desagree is set, with
            // exactly one of the two stacked icons visible.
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

            if (UpdateServer)
            {
                // Sends both vote values, keyed by the item's ParentID and PriorityID. The request
                // is started and not kept, so its outcome never changes the row.
                var http = new httpVotePost(pItem.ParentID, pItem.PriorityID, pItem.Agree, pItem.Desagree);
                http.Start();
            }
        }

        private void PILResultPostElbero_OnDownloadError(ILResult result, Exception ex)
        {
            // On failure the fallback image is shown; the result stays in error, which lets a tap
            // on the visible indicator retry.
            SetDefaultImage();
        }

        void pILResultPostElbero_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                // Uses the result passed to the event, then hides the indicator that
                // SetDefaultImage showed.
                aiLoadingImage.Layout.Visibility = Visibility.Invisible;
                ivImage.SetBitmap(result.Resource);
            });
        }
        private void SetDefaultImage()
        {
            RunOnUIThread(() =>
            {
                if (pItem == null) return;
                // The indicator is shown here and is hidden only by a completed full-image load.
                aiLoadingImage.Layout.Visibility = Visibility.Visible;
                // The fallback is the preview image for the item's ImageID, used only if it is
                // already Ready. It is never started here, so when it is not loaded the bundled
                // "news_placeholder" resource is shown instead.
                ILResult ilr = ImageLoaderManager.GetInstance(ParentView).GetILResult(KMVita.BASE_PREVIEW_URL + pItem.ImageID.ToString());
                if (ilr != null)
                {
                    if (ilr.State == CurrentState.Ready)
                        ivImage.SetBitmap(ilr.Resource);
                    else
                        ivImage.SourceID = "news_placeholder";
                }
                else
                    ivImage.SourceID = "news_placeholder";
            });
        }

        private void CreateViewComponents()
        {
            // Every container is suspended while its children and properties are set and resumed
            // after it is filled; each SuspendLayout below pairs with a ResumeLayout on the same
            // view.
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RowInteraction = true;
            RowDynamicHeight = true;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            // The root carries a faint tint (alpha 15) behind the white main layout; the 2-unit
            // bottom margin set further down lets that tint show between rows.
            Style.BackColor = new ARGBColor(15, 57, 65, 55);
            Style.Opacity = 1;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            LinearLayout mainLayout = new LinearLayout();
            mainLayout.SuspendLayout();
            mainLayout.ClipChildren = true;
            mainLayout.Orientation = Orientation.Vertical;
            mainLayout.IsLoading = false;
            mainLayout.CloseKeyboardOnTap = true;
            mainLayout.LoadingPerc = 0;

            GridView headerGrid = new GridView();
            headerGrid.SuspendLayout();
            headerGrid.ShowCellGrid = false;
            ColDefinition headerLogoCol = new ColDefinition();
            // Header columns: a fixed 100-unit column for the logo and a star column that takes
            // the rest of the width for the date.
            headerLogoCol.Width = new GridLength(100, GridLengthType.DependantPixel);
            headerGrid.ColDefinitions.Add(headerLogoCol);
            ColDefinition headerDateCol = new ColDefinition();
            headerDateCol.Width = new GridLength(1, GridLengthType.Star);
            headerGrid.ColDefinitions.Add(headerDateCol);
            headerGrid.ClipChildren = true;
            headerGrid.IsLoading = false;
            headerGrid.CloseKeyboardOnTap = true;
            headerGrid.LoadingPerc = 0;

            ImageView logoImage = new ImageView();
            logoImage.SuspendLayout();
            logoImage.Source = null;
            logoImage.RenderBackColor = null;
            logoImage.SourceID = "logo";
            logoImage.ScaleMode = enumScaleMode.smScale;
            logoImage.HorizontalPosition = enumImageHPosition.ihpLeft;
            logoImage.Layout.Width = 100;
            logoImage.Layout.Height = 26;
            logoImage.ResumeLayout(true);
            headerGrid.Children.Add(logoImage);

            TextView dateText = new TextView();
            dateText.SuspendLayout();
            // Design-time sample text; UpdateUI replaces it with the elapsed time of the item's
            // date.
            dateText.Text = "1 week ago";
            dateText.AutoSize = false;
            dateText.InstanceName = "tvDate";
            dateText.Layout.Col = 1;
            dateText.Style.ForeColor = new ARGBColor(120, 57, 65, 55);
            dateText.Style.ForeColor2 = null;
            dateText.Style.HintColor = null;
            dateText.Style.Opacity = 1;
            dateText.Style.TextAlignment = TextAlignment.Right;
            dateText.Style.FontSize = 6;
            dateText.ResumeLayout(true);
            headerGrid.Children.Add(dateText);

            headerGrid.Layout.Height = 50;
            headerGrid.Layout.Margin.Top = 15;
            headerGrid.Layout.Margin.Right = 20;
            headerGrid.Layout.Margin.Bottom = 5;
            headerGrid.Layout.Margin.Left = 20;
            headerGrid.ResumeLayout(true);
            mainLayout.Children.Add(headerGrid);

            PanelAR imagePanel = new PanelAR();
            imagePanel.SuspendLayout();
            // Equal width and height factors make the image area square, matching the "square" URL
            // variant requested in LoadPostImage.
            imagePanel.FactorWidth = 1f;
            imagePanel.FactorHeight = 1f;
            imagePanel.ClipChildren = true;
            imagePanel.IsLoading = false;
            imagePanel.CloseKeyboardOnTap = true;
            imagePanel.LoadingPerc = 0;

            ImageView postImage = new ImageView();
            postImage.SuspendLayout();
            postImage.Source = null;
            postImage.RenderBackColor = null;
            postImage.SourceID = "news_placeholder";
            // Crop scaling fills the square panel; the placeholder is shown until LoadPostImage or
            // SetDefaultImage sets a bitmap.
            postImage.ScaleMode = enumScaleMode.smCrop;
            postImage.InstanceName = "ivImage";
            postImage.ResumeLayout(true);
            imagePanel.Children.Add(postImage);

            ActivityIndicator loadingIndicator = new ActivityIndicator();
            loadingIndicator.SuspendLayout();
            loadingIndicator.InstanceName = "aiLoadingImage";
            loadingIndicator.Layout.Width = 80;
            loadingIndicator.Layout.Height = 80;
            loadingIndicator.Layout.Margin.Top = 20;
            loadingIndicator.Layout.Margin.Right = 20;
            loadingIndicator.Layout.Margin.Bottom = 20;
            loadingIndicator.Layout.Margin.Left = 20;
            // The indicator starts hidden and becomes visible only when SetDefaultImage runs for
            // an image that is not yet ready.
            loadingIndicator.Layout.Visibility = Visibility.Invisible;
            loadingIndicator.ResumeLayout(true);
            imagePanel.Children.Add(loadingIndicator);

            imagePanel.ResumeLayout(true);
            mainLayout.Children.Add(imagePanel);

            LinearLayout contentLayout = new LinearLayout();
            contentLayout.SuspendLayout();
            contentLayout.ClipChildren = true;
            contentLayout.Orientation = Orientation.Vertical;
            contentLayout.IsLoading = false;
            contentLayout.CloseKeyboardOnTap = true;
            contentLayout.LoadingPerc = 0;

            TextView titleText = new TextView();
            titleText.SuspendLayout();
            // This text and the info text below are design-time samples that UpdateUI overwrites.
            titleText.Text = "NEWS TITLE";
            titleText.NoWrap = false;
            titleText.InstanceName = "tvTitle";
            titleText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1;
            titleText.Style.FontSize = 8;
            titleText.Style.FontWeight = enumFontWeights.fwBold;
            titleText.ResumeLayout(true);
            contentLayout.Children.Add(titleText);

            TextView infoText = new TextView();
            infoText.SuspendLayout();
            infoText.Text = "#Renronix #Free";
            infoText.InstanceName = "tvInfo";
            infoText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            infoText.Style.ForeColor2 = null;
            infoText.Style.HintColor = null;
            infoText.Style.Opacity = 1;
            infoText.Style.FontSize = 6;
            infoText.Style.FontWeight = enumFontWeights.fwBold;
            infoText.ResumeLayout(true);
            contentLayout.Children.Add(infoText);

            FormattedTextView commentText = new FormattedTextView();
            commentText.SuspendLayout();
            commentText.NoWrap = false;
            commentText.InstanceName = "ftvText";
            // Tracking actions and row interaction let the comment receive taps, which
            // FtvText_Click uses to expand the full text.
            commentText.TrackAction = true;
            commentText.Layout.VerticalAlignment = VerticalAlignment.Top;
            commentText.Style.ForeColor2 = null;
            commentText.Style.HintColor = null;
            commentText.Style.Opacity = 1;
            commentText.Style.FontSize = 10;
            commentText.RowInteraction = true;
            commentText.ResumeLayout(true);
            contentLayout.Children.Add(commentText);

            GridView actionsGrid = new GridView();
            actionsGrid.SuspendLayout();
            actionsGrid.ShowCellGrid = false;
            // Six columns: agree icon 20, agree count 35, disagree icon 20, disagree count 35, a
            // star column for the share text, and the share icon 20.
            ColDefinition agreeIconCol = new ColDefinition();
            agreeIconCol.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(agreeIconCol);
            ColDefinition agreeCountCol = new ColDefinition();
            agreeCountCol.Width = new GridLength(35, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(agreeCountCol);
            ColDefinition desagreeIconCol = new ColDefinition();
            desagreeIconCol.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(desagreeIconCol);
            ColDefinition desagreeCountCol = new ColDefinition();
            desagreeCountCol.Width = new GridLength(35, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(desagreeCountCol);
            ColDefinition shareTextCol = new ColDefinition();
            shareTextCol.Width = new GridLength(1, GridLengthType.Star);
            actionsGrid.ColDefinitions.Add(shareTextCol);
            ColDefinition shareIconCol = new ColDefinition();
            shareIconCol.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(shareIconCol);
            actionsGrid.ClipChildren = true;
            actionsGrid.IsLoading = false;
            actionsGrid.CloseKeyboardOnTap = true;
            actionsGrid.LoadingPerc = 0;

            // The on and off images of each vote are stacked in the same cell; UpdateVote keeps
            // exactly one of each pair visible.
            ImageView agreeOnImage = new ImageView();
            agreeOnImage.SuspendLayout();
            agreeOnImage.Source = new FileReference();
            agreeOnImage.Source.Path = "Resources\\Buttons\\like_on.png";
            agreeOnImage.RenderBackColor = null;
            agreeOnImage.ScaleMode = enumScaleMode.smCrop;
            agreeOnImage.InstanceName = "elberoAgreeOn";
            agreeOnImage.Layout.Width = 20;
            agreeOnImage.Layout.Height = 20;
            agreeOnImage.RowInteraction = true;
            agreeOnImage.ResumeLayout(true);
            actionsGrid.Children.Add(agreeOnImage);

            ImageView agreeOffImage = new ImageView();
            agreeOffImage.SuspendLayout();
            agreeOffImage.Source = new FileReference();
            agreeOffImage.Source.Path = "Resources\\Buttons\\like_off.png";
            agreeOffImage.RenderBackColor = null;
            agreeOffImage.ScaleMode = enumScaleMode.smCrop;
            agreeOffImage.InstanceName = "elberoAgreeOff";
            agreeOffImage.Layout.Width = 20;
            agreeOffImage.Layout.Height = 20;
            agreeOffImage.RowInteraction = true;
            agreeOffImage.ResumeLayout(true);
            actionsGrid.Children.Add(agreeOffImage);

            TextView agreeText = new TextView();
            agreeText.SuspendLayout();
            // "9999" is a sample count that UpdateVote replaces.
            agreeText.Text = "9999";
            agreeText.AutoSize = false;
            agreeText.InstanceName = "txtAgree";
            agreeText.Layout.Col = 1;
            agreeText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            agreeText.Style.ForeColor2 = null;
            agreeText.Style.HintColor = null;
            agreeText.Style.Opacity = 1;
            agreeText.Style.TextAlignment = TextAlignment.Left;
            agreeText.Style.FontSize = 6;
            agreeText.Style.FontWeight = enumFontWeights.fwBold;
            agreeText.RowInteraction = true;
            agreeText.ResumeLayout(true);
            actionsGrid.Children.Add(agreeText);

            ImageView desagreeOnImage = new ImageView();
            desagreeOnImage.SuspendLayout();
            desagreeOnImage.Source = new FileReference();
            desagreeOnImage.Source.Path = "Resources\\Buttons\\unlike_on.png";
            desagreeOnImage.RenderBackColor = null;
            desagreeOnImage.ScaleMode = enumScaleMode.smCrop;
            desagreeOnImage.InstanceName = "elberoDesagreeOn";
            desagreeOnImage.Layout.Col = 2;
            desagreeOnImage.Layout.Width = 20;
            desagreeOnImage.Layout.Height = 20;
            desagreeOnImage.RowInteraction = true;
            desagreeOnImage.ResumeLayout(true);
            actionsGrid.Children.Add(desagreeOnImage);

            ImageView desagreeOffImage = new ImageView();
            desagreeOffImage.SuspendLayout();
            desagreeOffImage.Source = new FileReference();
            desagreeOffImage.Source.Path = "Resources\\Buttons\\unlike_off.png";
            desagreeOffImage.RenderBackColor = null;
            desagreeOffImage.ScaleMode = enumScaleMode.smCrop;
            desagreeOffImage.InstanceName = "elberoDesagreeOff";
            desagreeOffImage.Layout.Col = 2;
            desagreeOffImage.Layout.Width = 20;
            desagreeOffImage.Layout.Height = 20;
            desagreeOffImage.RowInteraction = true;
            desagreeOffImage.ResumeLayout(true);
            actionsGrid.Children.Add(desagreeOffImage);

            TextView desagreeText = new TextView();
            desagreeText.SuspendLayout();
            desagreeText.Text = "9999";
            desagreeText.AutoSize = false;
            desagreeText.InstanceName = "txtDesagree";
            desagreeText.Layout.Col = 3;
            desagreeText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            desagreeText.Style.ForeColor2 = null;
            desagreeText.Style.HintColor = null;
            desagreeText.Style.Opacity = 1;
            desagreeText.Style.TextAlignment = TextAlignment.Left;
            desagreeText.Style.FontSize = 6;
            desagreeText.Style.FontWeight = enumFontWeights.fwBold;
            desagreeText.RowInteraction = true;
            desagreeText.ResumeLayout(true);
            actionsGrid.Children.Add(desagreeText);

            TextView shareText = new TextView();
            shareText.SuspendLayout();
            shareText.Text = "SHARE";
            shareText.AutoSize = false;
            shareText.InstanceName = "txtShare";
            shareText.Layout.Col = 4;
            // The share text and share icon start invisible, and no code in this class changes
            // their visibility.
            shareText.Layout.Visibility = Visibility.Invisible;
            shareText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            shareText.Style.ForeColor2 = null;
            shareText.Style.HintColor = null;
            shareText.Style.Opacity = 1;
            shareText.Style.TextAlignment = TextAlignment.Right;
            shareText.Style.FontSize = 6;
            shareText.Style.FontWeight = enumFontWeights.fwBold;
            shareText.RowInteraction = true;
            shareText.ResumeLayout(true);
            actionsGrid.Children.Add(shareText);

            ImageView shareImage = new ImageView();
            shareImage.SuspendLayout();
            shareImage.Source = new FileReference();
            shareImage.Source.Path = "Resources\\Buttons\\share.png";
            shareImage.RenderBackColor = null;
            shareImage.ScaleMode = enumScaleMode.smCrop;
            shareImage.InstanceName = "elberoShare";
            shareImage.Layout.Col = 5;
            shareImage.Layout.Width = 20;
            shareImage.Layout.Height = 20;
            shareImage.Layout.Visibility = Visibility.Invisible;
            shareImage.RowInteraction = true;
            shareImage.ResumeLayout(true);
            actionsGrid.Children.Add(shareImage);

            // The grid is named "gvActions" for the constructor lookup; no handler is attached to
            // the grid itself.
            actionsGrid.InstanceName = "gvActions";
            actionsGrid.Layout.Height = 30;
            actionsGrid.Layout.Margin.Top = 20;
            actionsGrid.ResumeLayout(true);
            contentLayout.Children.Add(actionsGrid);

            contentLayout.Layout.Margin.Top = 5;
            contentLayout.Layout.Margin.Right = 20;
            contentLayout.Layout.Margin.Bottom = 5;
            contentLayout.Layout.Margin.Left = 20;
            contentLayout.ResumeLayout(true);
            mainLayout.Children.Add(contentLayout);

            mainLayout.Layout.Margin.Bottom = 2;
            mainLayout.Style.ForeColor2 = null;
            mainLayout.Style.HintColor = null;
            mainLayout.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            mainLayout.Style.Opacity = 1;
            mainLayout.ResumeLayout(true);
            // The main layout is the single child of the root; every named view lives inside it.
            RootView.Children.Add(mainLayout);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            RootView.Style.Opacity = 1;
            // Row interaction and dynamic height are set again on RootView, alongside the same
            // flags on the widget set at the top of this method.
            RootView.RowInteraction = true;
            RootView.RowDynamicHeight = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }

	}
}
