/*
 * Shows one VitaPostItem as a list row: a header with a logo and elapsed time, then the title, an
 * optional info line, a comment cut to 120 characters until tapped, and agree, disagree and share
 * controls. The constructor builds the view tree in code and then looks up the named views.
 * OnCreate prepares the two-part formatted text and wires the click handlers. Binding an item
 * through DataContext redraws every view and listens to the item's PropertyChanged, so later edits
 * redraw the row. Vote taps flip the item's Agree or Desagree flag, redraw the counts and send an
 * httpVotePost; share taps run httpShareVitaPost and pass the returned URL to the platform share
 * service.
 */
using System;
using System.ComponentModel;
using com.zalvono.ui;
using com.zalvono.ui.Services;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// One instance is reused for whichever item is bound through DataContext. Per-item state
    /// therefore lives on pItem, while per-row state (measureText and the share request) is
    /// rewritten or reset on each bind.
    /// </summary>
    public class rowVitaPostText : CustomWidget
    {
        /// <summary>
        /// Item currently bound; it is null until DataContext is first set. Every handler below
        /// reads it without a null check, so they rely on an item having been bound.
        /// </summary>
        private VitaPostItem pItem;
        private KMClient pKMClient;
        /// <summary>
        /// Share request created on the first share tap and reused for later taps; DataContext
        /// unhooks it and drops it when a different item is bound.
        /// </summary>
        private httpShareVitaPost HTTPShareVitaPost;

        /// <summary>
        /// Formatted text shared by every SetText call: part 0 holds the comment in textStyle and
        /// part 1 the optional trailing text in the bold otherStyle. SetText reaches the parts by
        /// index, so the order of the AddText calls in OnCreate fixes which part is which.
        /// </summary>
        private FText measureText;

        /// <summary>
        /// Each field is looked up by name in the constructor, so every name used there must match
        /// the InstanceName given to the view in CreateViewComponents.
        /// </summary>
        protected TextView tvDate;
        protected TextView tvTitle;
        protected TextView tvInfo;
        protected FormattedTextView ftvText;
        protected GridView gvActions;
        /// <summary>
        /// The on and off images of each vote share one grid cell, and UpdateVote makes exactly one
        /// of each pair visible.
        /// </summary>
        protected ImageView elberoAgreeOn;
        protected ImageView elberoAgreeOff;
        protected TextView txtAgree;
        protected ImageView elberoDesagreeOn;
        protected ImageView elberoDesagreeOff;
        protected TextView txtDesagree;
        protected TextView txtShare;
        protected ImageView elberoShare;

        public rowVitaPostText()
        {
            // Must run before the lookups below, because the views only receive their instance
            // names when CreateViewComponents builds them.
            CreateViewComponents();

            tvDate = this.FindViewByInstanceName<TextView>("tvDate");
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

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            // Created here and not in the constructor. The lambda that SetText posts writes into
            // it, so it has to exist before that lambda runs.
            measureText = new FText();
            measureText.FontName = "Roboto";
            measureText.FontSize = 10;
            measureText.AddStyle("textStyle", "Avenir", enumFontWeights.fwNormal, 8, ColorsUtils.Primary);
            measureText.AddStyle("otherStyle", "Avenir", enumFontWeights.fwBold, 8, ColorsUtils.Primary);
            // The empty parts exist only so that indexes 0 and 1 are valid; SetText replaces their
            // text on every call.
            measureText.AddText("", "textStyle");
            measureText.AddText("", "otherStyle");

            // Handlers are attached once here. Rebinding swaps the item but keeps these
            // subscriptions, so each handler acts on whatever pItem holds at the moment of the
            // click.
            AttachEvents();
        }

        private void AttachEvents()
        {
            // Both images of a pair get the same handler, so a tap on whichever one is visible
            // toggles the vote.
            elberoAgreeOff.Click +=BtnAgree_Click;
            elberoAgreeOn.Click +=BtnAgree_Click;

            elberoDesagreeOff.Click += BtnDesagree_Click;
            elberoDesagreeOn.Click += BtnDesagree_Click;

            // The share text and the share icon both start the same request.
            elberoShare.Click += btnShare_Click;
            txtShare.Click += btnShare_Click;

            ftvText.Click += FtvText_Click;
        }

        private void FtvText_Click(object sender, EventArgs e)
        {
            // The flag is stored on the item, not on the row, so the comment stays expanded if the
            // same item is bound again later.
            pItem.ForceVisibleFullText = true;
            SetText();
        }

        private void BtnDesagree_Click(object sender, EventArgs e)
        {
            // Toggles the flag: 0 becomes 1, and any other value becomes 0. Clearing Agree
            // afterwards keeps the two votes exclusive: with Agree 1 and Desagree 0, a tap here
            // leaves Agree 0 and Desagree 1.
            if (pItem.Desagree == 0)
            {
                pItem.Desagree = 1;
            }else
            {
                pItem.Desagree = 0;
            }
            pItem.Agree = 0;
            // true makes UpdateVote send the new flag pair after it redraws.
            UpdateVote(true);
        }

        private void BtnAgree_Click(object sender, EventArgs e)
        {
            // Mirror of the disagree toggle. Desagree is cleared below, so agreeing removes an
            // earlier disagree vote.
            if (pItem.Agree == 0)
            {
                pItem.Agree = 1;
            }else
            {
                pItem.Agree = 0;
            }
            pItem.Desagree = 0;
            UpdateVote(true);
        }

        private void btnShare_Click(object sender, EventArgs e)
        {
            StartShareVitaPost();
        }

        private void StartShareVitaPost()
        {

            // Created lazily and subscribed once; the null check stops repeated taps from adding
            // the completion handler again.
            if (HTTPShareVitaPost == null)
            {
                HTTPShareVitaPost = new httpShareVitaPost();
                HTTPShareVitaPost.OnComplete += HTTPShareVitaPost_OnComplete; ;
            }
            // PostID is rewritten before each start, so a reused request targets the item bound at
            // the time of the tap.
            HTTPShareVitaPost.PostID = pItem.ID;
            // The task runs under the parent view, with the internal-operation dialog option built
            // from the "loading" text.
            this.ParentView.StartTask(HTTPShareVitaPost, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading")));

        }

        private void HTTPShareVitaPost_OnComplete(object sender)
        {
            // Only a Success result leads to sharing; any other state ends here with nothing
            // shown.
            if (HTTPShareVitaPost.Result.State == EXAHTTPResultState.Success)
            {
                SharedItem tItem = new SharedItem();
                tItem.WindowTitle = CommonGetTText("Share_via");
                // The server's Result.Data is used as the URL to share, under the window title
                // looked up for "Share_via".
                tItem.Url = HTTPShareVitaPost.Result.Data;
                com.zalvono.ui.ZALVONOApplication.GetInstance().Services.SharedApplications.Share(tItem);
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
                // Setting the same instance again does nothing, which avoids a redundant redraw
                // and a second PropertyChanged subscription.
                if (pItem == value)
                    return;

                if (pItem != null)
                {
                    // Unsubscribing first stops edits to the old item from redrawing this row once
                    // it shows another item.
                    pItem.PropertyChanged -= PItem_PropertyChanged; ;
                }

                // Dropping the request also removes its completion handler, so a share started for
                // the old item no longer opens the share sheet from this row. The next tap creates
                // a fresh request.
                if (HTTPShareVitaPost != null)
                {
                    HTTPShareVitaPost.OnComplete -= HTTPShareVitaPost_OnComplete;
                    HTTPShareVitaPost = null;
                }

                // The value must be a VitaPostItem or null; any other type makes the cast throw
                // InvalidCastException.
                pItem= (VitaPostItem)value;

                // The row is drawn before subscribing. Binding null skips both steps, so the views
                // keep the previous item's values.
                if (pItem != null)
                {
                    UpdateUI();
                    pItem.PropertyChanged += PItem_PropertyChanged; ;
                }
            }
        }

        private void PItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change, whatever e.PropertyName says, redraws the whole row,
            // including the comment text and the vote counts.
            UpdateUI();
        }

        private void UpdateUI()
        {
            // View updates are posted to the UI thread because this method also runs from
            // PropertyChanged, whose thread depends on the code that changed the item.
            this.RunOnUIThread(() =>
            {
                tvTitle.Text = pItem.Title;
                // Null or empty Info hides the line; the old text stays in the view but is not
                // shown.
                if (!String.IsNullOrEmpty(pItem.Info))
                {
                    tvInfo.Text = pItem.Info;
                    tvInfo.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                }else
                {
                    tvInfo.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                }

                // Elapsed text is computed from Date at draw time and is only refreshed on the
                // next UpdateUI.
                tvDate.Text = ViewHelper.ElapsedTimeString(this, pItem.Date);
                // false redraws the vote views without sending anything, because a bind or a
                // property change is not a vote.
                UpdateVote(false);
            });

            // SetText posts its own UI-thread work, so it is called outside the lambda above.
            SetText();
        }

        private void SetText()
        {
            this.RunOnUIThread(() =>
            {
                // Unless the item was expanded, comments longer than 120 characters are cut. A
                // 200-character comment shows its first 120 characters plus "... " in part 0 and
                // the text for "evo_more" in part 1. A comment of exactly 120 characters is shown
                // whole, with an empty part 1.
                if (pItem.ForceVisibleFullText == false)
                {
                    if (pItem.Comment.Length > 120)
                    {
                        measureText.Parts[0].Text = pItem.Comment.Substring(0, 120) + "... ";
                        measureText.Parts[1].Text = CommonGetTText("evo_more");
                    }else
                    {
                        measureText.Parts[0].Text = pItem.Comment;
                        measureText.Parts[1].Text = "";
                    }
                }else
                {
                    measureText.Parts[0].Text = pItem.Comment;
                    measureText.Parts[1].Text = "";
                }

                // The same measureText object is assigned again and then NotifyLayoutChanges is
                // called, so the view lays out the new text, which can change the row's height.
                ftvText.FormattedText = measureText;
                ftvText.NotifyLayoutChanges();
            });
        }

        /// <summary>
        /// Redraws both vote pairs from the item's flags and, when UpdateServer is true, sends
        /// them. A shown count adds one when its flag is set: AgreeVotes 12 shows 12 with Agree 0
        /// and 13 with Agree 1.
        /// </summary>
        private void UpdateVote(Boolean UpdateServer)
        {
            if (pItem.Agree == 0)
            {
                txtAgree.Text = pItem.AgreeVotes.ToString();
                elberoAgreeOff.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                elberoAgreeOn.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            }else
            {
                txtAgree.Text = (pItem.AgreeVotes + 1).ToString();
                elberoAgreeOff.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                elberoAgreeOn.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
            }

            // Same rule for disagree: DesagreeVotes 4 with Desagree 1 shows 5, with the on image
            // visible.
            if (pItem.Desagree == 0)
            {
                txtDesagree.Text = pItem.DesagreeVotes.ToString();
                elberoDesagreeOff.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                elberoDesagreeOn.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            }else
            {
                txtDesagree.Text = (pItem.DesagreeVotes + 1).ToString();
                elberoDesagreeOff.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                elberoDesagreeOn.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
            }

            if (UpdateServer == true)
            {
                // A new request is built for each vote from ParentID, PriorityID and both flags,
                // then started; the row keeps no reference to it.
                httpVotePost TVotePost = new httpVotePost(pItem.ParentID, pItem.PriorityID, pItem.Agree, pItem.Desagree);
                TVotePost.Start();
            }
        }

        /// <summary>
        /// Builds the view tree: RootView holds a vertical container with a header grid (logo,
        /// date) and a vertical body (title, info, comment, actions grid). Each view is set up
        /// between its SuspendLayout and ResumeLayout(true) and resumed before it is added to its
        /// parent. The InstanceName values set here are the keys the constructor looks up.
        /// </summary>
        private void CreateViewComponents()
        {
            // RootView stays suspended until the end of this method, after every child has been
            // added.
            RootView.SuspendLayout();

            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";

            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            // The row's height is dynamic because SetText can change the comment's length after an
            // expand tap; RootView gets the same setting near the end.
            RowDynamicHeight = true;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(15, 57, 65, 55);
            Style.Opacity = 1;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            LinearLayout container = new LinearLayout();
            container.SuspendLayout();
            container.ClipChildren = true;
            container.Orientation = Orientation.Vertical;
            container.IsLoading = false;
            container.CloseKeyboardOnTap = true;
            container.LoadingPerc = 0;

            // Header: logo and elapsed time
            GridView headerGrid = new GridView();
            headerGrid.SuspendLayout();
            headerGrid.ShowCellGrid = false;
            // Two header columns: a fixed 100 DependantPixel column that matches the logo's width
            // of 100, and a star column that gives the date the remaining width.
            ColDefinition logoColumn = new ColDefinition();
            logoColumn.Width = new GridLength(100, GridLengthType.DependantPixel);
            headerGrid.ColDefinitions.Add(logoColumn);
            ColDefinition dateColumn = new ColDefinition();
            dateColumn.Width = new GridLength(1, GridLengthType.Star);
            headerGrid.ColDefinitions.Add(dateColumn);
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
            // UpdateUI overwrites this text with the elapsed time once an item is bound.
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

            headerGrid.Layout.Margin.Top = 15;
            headerGrid.Layout.Margin.Right = 20;
            headerGrid.Layout.Margin.Bottom = 5;
            headerGrid.Layout.Margin.Left = 20;
            headerGrid.ResumeLayout(true);
            container.Children.Add(headerGrid);

            // Body: title, tags, text and actions
            LinearLayout body = new LinearLayout();
            body.SuspendLayout();
            body.ClipChildren = true;
            body.Orientation = Orientation.Vertical;
            body.IsLoading = false;
            body.CloseKeyboardOnTap = true;
            body.LoadingPerc = 0;

            TextView titleText = new TextView();
            titleText.SuspendLayout();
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
            body.Children.Add(titleText);

            TextView infoText = new TextView();
            infoText.SuspendLayout();
            // UpdateUI either replaces this text with Info or hides the view when Info is empty.
            infoText.Text = "#Renronix #Free";
            infoText.InstanceName = "tvInfo";
            infoText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            infoText.Style.ForeColor2 = null;
            infoText.Style.HintColor = null;
            infoText.Style.Opacity = 1;
            infoText.Style.FontSize = 6;
            infoText.Style.FontWeight = enumFontWeights.fwBold;
            infoText.ResumeLayout(true);
            body.Children.Add(infoText);

            // No text is set here; SetText assigns measureText as the FormattedText later.
            FormattedTextView commentText = new FormattedTextView();
            commentText.SuspendLayout();
            commentText.NoWrap = false;
            commentText.InstanceName = "ftvText";
            commentText.TrackAction = true;
            commentText.Layout.VerticalAlignment = VerticalAlignment.Top;
            commentText.Style.ForeColor2 = null;
            commentText.Style.HintColor = null;
            commentText.Style.Opacity = 1;
            commentText.Style.FontSize = 10;
            commentText.RowInteraction = true;
            commentText.ResumeLayout(true);
            body.Children.Add(commentText);

            GridView actionsGrid = new GridView();
            actionsGrid.SuspendLayout();
            actionsGrid.ShowCellGrid = false;
            // Six columns, indexed 0 to 5: agree icon 20, agree count 35, disagree icon 20,
            // disagree count 35, a star column for the share text, and the share icon 20.
            ColDefinition agreeIconColumn = new ColDefinition();
            agreeIconColumn.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(agreeIconColumn);
            ColDefinition agreeCountColumn = new ColDefinition();
            agreeCountColumn.Width = new GridLength(35, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(agreeCountColumn);
            ColDefinition desagreeIconColumn = new ColDefinition();
            desagreeIconColumn.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(desagreeIconColumn);
            ColDefinition desagreeCountColumn = new ColDefinition();
            desagreeCountColumn.Width = new GridLength(35, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(desagreeCountColumn);
            ColDefinition shareTextColumn = new ColDefinition();
            shareTextColumn.Width = new GridLength(1, GridLengthType.Star);
            actionsGrid.ColDefinitions.Add(shareTextColumn);
            ColDefinition shareIconColumn = new ColDefinition();
            shareIconColumn.Width = new GridLength(20, GridLengthType.DependantPixel);
            actionsGrid.ColDefinitions.Add(shareIconColumn);
            actionsGrid.ClipChildren = true;
            actionsGrid.IsLoading = false;
            actionsGrid.CloseKeyboardOnTap = true;
            actionsGrid.LoadingPerc = 0;

            // Neither agree image sets Layout.Col, so both share the same cell; UpdateVote makes
            // one of them visible at a time.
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
            // UpdateVote overwrites this with the item's count.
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

            // Both disagree images use column 2 and overlap like the agree pair.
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
            // The share text and icon start Invisible, although AttachEvents still hooks their
            // clicks.
            shareText.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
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
            shareImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            shareImage.RowInteraction = true;
            shareImage.ResumeLayout(true);
            actionsGrid.Children.Add(shareImage);

            // This name must match the gvActions lookup in the constructor.
            actionsGrid.InstanceName = "gvActions";
            actionsGrid.Layout.Height = 30;
            actionsGrid.Layout.Margin.Top = 20;
            actionsGrid.ResumeLayout(true);
            body.Children.Add(actionsGrid);

            body.Layout.Margin.Top = 5;
            body.Layout.Margin.Right = 20;
            body.Layout.Margin.Bottom = 15;
            body.Layout.Margin.Left = 20;
            body.ResumeLayout(true);
            container.Children.Add(body);

            // The bottom margin leaves a gap under the container, where RootView's own BackColor
            // shows.
            container.Layout.Margin.Bottom = 2;
            container.Style.ForeColor2 = null;
            container.Style.HintColor = null;
            container.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            container.Style.Opacity = 1;
            container.ResumeLayout(true);
            RootView.Children.Add(container);

            // RootView gets its final style and RowDynamicHeight here, just before its layout
            // resumes.
            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            RootView.Style.Opacity = 1;
            RootView.RowDynamicHeight = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
    }
}
