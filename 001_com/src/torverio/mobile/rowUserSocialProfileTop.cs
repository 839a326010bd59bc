/*
 * Draws the header of a user's social profile: a background strip, a round user photo, the name,
 * the distance, story and like counters, and a message button. After the constructor builds and
 * looks up the views, OnCreate fetches the KMClient and hooks the button. Assigning DataContext
 * binds a SocialUserItem, subscribes to its DetailsChanged event and renders it. Every render
 * refills the texts on the UI thread and issues a fresh image request, whose handlers are tracked
 * in pILResult so they can be detached on the next render or rebind. The button hands the bound
 * user to vcConversation.OtherUser and opens wndConversation.
 */
namespace com.torverio.mobile
{
    using System;
    using com.zalvono.ui;
    using com.zalvono.ui.Widgets;

    public class rowUserSocialProfileTop : CustomWidget
    {
        /// <summary>
        /// Assigned only in OnCreate, and read in UpdateUI for the length unit used in the distance
        /// text.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// The bound user; the setter keeps a single DetailsChanged subscription on it.
        /// </summary>
        private SocialUserItem pItem;
        /// <summary>
        /// The latest render's image request; its handlers are removed before it is replaced or the
        /// user is unbound.
        /// </summary>
        private ILResult pILResult;

        protected ImageView ivUserImage;
        protected TextView tvName;
        protected TextView tvDistance;
        protected TextView tvPostedStories;
        protected TextView tvReceivedLikes;
        protected Button btnMessage;

        public rowUserSocialProfileTop()
        {
            // CreateViewComponents must run before the lookups, which find the views by the
            // InstanceName strings it sets.
            CreateViewComponents();
            ivUserImage = this.FindViewByInstanceName<ImageView>("ivUserImage");
            tvName = this.FindViewByInstanceName<TextView>("tvName");
            tvDistance = this.FindViewByInstanceName<TextView>("tvDistance");
            tvPostedStories = this.FindViewByInstanceName<TextView>("tvPostedStories");
            tvReceivedLikes = this.FindViewByInstanceName<TextView>("tvReceivedLikes");
            btnMessage = this.FindViewByInstanceName<Button>("btnMessage");
        }

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            // Hooked once in OnCreate; the handler reads pItem at click time, so it acts on
            // whichever user is bound when the button is pressed.
            btnMessage.Click += new EventHandler(BtnMessage_Click);
        }

        private void BtnMessage_Click(object sender, EventArgs e)
        {
            // The user is stored in vcConversation.OtherUser before wndConversation is opened; if
            // no user is bound, this stores null.
            vcConversation.OtherUser = pItem;
            ParentView.OpenWindow(typeof(wndConversation));
        }

        public override object DataContext
        {
            get
            {
                return pItem;
            }

            set
            {
                // Reassigning the same user returns here, so it causes no re-render and no new
                // image request.
                if (pItem == value)
                {
                    return;
                }

                // The old user's DetailsChanged handler and its pending image request are both
                // unhooked, so neither can redraw this header once it shows someone else.
                if (pItem != null)
                {
                    pItem.DetailsChanged -= PItem_DetailsChanged;
                    if (pILResult != null)
                    {
                        pILResult.OnCompletationEvent -= PILResult_OnCompletationEvent;
                        pILResult.OnDownloadError -= PILResult_OnDownloadError;
                        pILResult = null;
                    }
                }

                // A value that is not a SocialUserItem throws InvalidCastException; null leaves
                // the previous texts and image on screen.
                pItem = (SocialUserItem)value;
                if (pItem != null)
                {
                    pItem.DetailsChanged += PItem_DetailsChanged;
                    UpdateUI();
                }

            }
        }

        /// <summary>
        /// The DataContext setter moves this subscription from user to user, so only the currently
        /// bound user's changes reach here.
        /// </summary>
        private void PItem_DetailsChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                // The lambda may run after a rebind to null, so pItem is checked again when the
                // lambda runs.
                if (pItem == null) return;
                // While Details is still null, the name and counters keep their previous text,
                // which for a fresh row is the single space set in CreateViewComponents.
                if (pItem.Details != null)
                {
                    // Fullname is used unless it is null, empty or only whitespace; for example, a
                    // Fullname of "  " shows the Nickname instead.
                    tvName.Text = !string.IsNullOrWhiteSpace(pItem.Details.Fullname) ? pItem.Details.Fullname : pItem.Nickname;
                    tvPostedStories.Text = pItem.Details.PostedStories.ToString();
                    tvReceivedLikes.Text = pItem.Details.ReceivedLikes.ToString();
                }

                if (pItem.DistanceMeters.HasValue)
                {
                    // DistanceToDescription turns the metre value into text using the session's
                    // length unit, and the result fills the single argument of the localized
                    // "distance_from_you" text.
                    tvDistance.Text = CommonGetTText("distance_from_you", [ViewHelper.DistanceToDescription(pItem.DistanceMeters.Value, 0, pKMClient.KMSession.AppSettings.LengthUnit)]);
                }
                else
                {
                    // No distance yet shows the localized "locating_renronix" text instead of a
                    // number.
                    tvDistance.Text = CommonGetTText("locating_renronix");
                }
            });

            // Called outside the lambda, on the calling thread, and on every render, so each
            // DetailsChanged event issues a new image request.
            LoadUserImage();
        }

        private void LoadUserImage()
        {
            // Without a ParentView nothing is requested, and the default user picture stays.
            if (ParentView != null)
            {
                // The previous request's handlers are detached before pILResult is overwritten
                // when UpdateUI runs again for the same user.
                if (pILResult != null)
                {
                    pILResult.OnCompletationEvent -= PILResult_OnCompletationEvent;
                    pILResult.OnDownloadError -= PILResult_OnDownloadError;
                }
                // The request is for the "small" size of the user's image, built from ImageID and
                // ImageCloudURL.
                pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.ImageUrl(pItem.ImageID, pItem.ImageCloudURL, "small"));

                if (pILResult.State == CurrentState.Ready)
                {
                    // The local copy keeps the queued lambda tied to this request even if a later
                    // render replaces pILResult first.
                    ILResult readyResult = pILResult;
                    RunOnUIThread(() =>
                    {
                        ivUserImage.SetBitmap(readyResult.Resource);
                    });
                }
                else
                {
                    // The handlers are attached before Start, so they are in place however soon
                    // the request completes.
                    pILResult.OnCompletationEvent += new OnCompletationHandler(PILResult_OnCompletationEvent);
                    pILResult.OnDownloadError += new OnDownloadErrorHandler(PILResult_OnDownloadError);
                    pILResult.Start();
                }
            }
        }
        /// <summary>
        /// A failed download is only written to the console; ivUserImage keeps the picture it
        /// already had, which on a first load is the default one.
        /// </summary>
        private void PILResult_OnDownloadError(ILResult result, Exception ex)
        {
            Console.WriteLine("viewPetRenronix - Error downloading user image.");
        }

        /// <summary>
        /// Uses the request passed in, not pILResult. Unlike the pet card there is no second image
        /// to hide, because the bitmap simply replaces the default.
        /// </summary>
        private void PILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivUserImage.SetBitmap(result.Resource);
            });
        }

        /// <summary>
        /// Builds the header: a background image 120 high pinned to the top of RootView, then a
        /// vertical LinearLayout with the photo, name, distance, the counter grid and the message
        /// button. Each view is set up between SuspendLayout and ResumeLayout(true) before it is
        /// added to its parent.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RowInteraction = true;

            ImageView elberoBackground = new ImageView();
            elberoBackground.SuspendLayout();
            elberoBackground.Source = new FileReference();
            elberoBackground.Source.Path = "Resources\\Social\\profile_top_back.jpg";
            elberoBackground.RenderBackColor = null;
            elberoBackground.ScaleMode = enumScaleMode.smStretch;
            elberoBackground.Layout.Height = 120;
            elberoBackground.Layout.VerticalAlignment = VerticalAlignment.Top;
            elberoBackground.ResumeLayout(true);
            RootView.Children.Add(elberoBackground);

            LinearLayout llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.Orientation = Orientation.Vertical;

            ImageView elberoUser = new ImageView();
            elberoUser.SuspendLayout();
            elberoUser.Source = new FileReference();
            elberoUser.Source.Path = "Resources\\Default\\default_user.png";
            elberoUser.RenderBackColor = null;
            elberoUser.ScaleMode = enumScaleMode.smCrop;
            elberoUser.MaskMode = enumMaskMode.mmCircle;
            elberoUser.InstanceName = "ivUserImage";
            elberoUser.Layout.Width = 100;
            elberoUser.Layout.Height = 100;
            // The round photo is 100 by 100 and is pushed down by a top margin of 40.
            elberoUser.Layout.Margin.Top = 40d;
            elberoUser.ResumeLayout(true);
            llContent.Children.Add(elberoUser);

            TextView txtName = new TextView();
            txtName.SuspendLayout();
            txtName.Text = " ";
            txtName.AutoSize = false;
            txtName.InstanceName = "tvName";
            txtName.Layout.Margin.Top = 20d;
            txtName.Style.ForeColor2 = null;
            txtName.Style.HintColor = null;
            txtName.Style.Opacity = 1d;
            txtName.Style.TextAlignment = TextAlignment.Center;
            txtName.Style.FontSize = 10;
            txtName.ResumeLayout(true);
            llContent.Children.Add(txtName);

            TextView txtDistance = new TextView();
            txtDistance.SuspendLayout();
            txtDistance.Text = " ";
            txtDistance.InstanceName = "tvDistance";
            txtDistance.Layout.Margin.Top = 8d;
            txtDistance.Style.ForeColor2 = null;
            txtDistance.Style.HintColor = null;
            txtDistance.Style.Opacity = 1d;
            txtDistance.Style.TextAlignment = TextAlignment.Center;
            txtDistance.Style.FontWeight = enumFontWeights.fwBold;
            txtDistance.ResumeLayout(true);
            llContent.Children.Add(txtDistance);

            // The two columns of 1 star each split the grid's width equally; a grid 350 wide would
            // give 175 to each.
            GridView gridCounters = new GridView();
            gridCounters.SuspendLayout();
            gridCounters.ShowCellGrid = false;
            ColDefinition colStories = new ColDefinition();
            colStories.Width = new GridLength(1d, GridLengthType.Star);
            gridCounters.ColDefinitions.Add(colStories);
            ColDefinition colLikes = new ColDefinition();
            colLikes.Width = new GridLength(1d, GridLengthType.Star);
            gridCounters.ColDefinitions.Add(colLikes);

            LinearLayout llStories = new LinearLayout();
            llStories.SuspendLayout();
            llStories.Orientation = Orientation.Vertical;

            TextView txtPostedStories = new TextView();
            txtPostedStories.SuspendLayout();
            txtPostedStories.Text = " ";
            txtPostedStories.AutoSize = false;
            txtPostedStories.InstanceName = "tvPostedStories";
            txtPostedStories.Style.ForeColor2 = null;
            txtPostedStories.Style.HintColor = null;
            txtPostedStories.Style.Opacity = 1d;
            txtPostedStories.Style.TextAlignment = TextAlignment.Center;
            txtPostedStories.Style.FontSize = 10;
            txtPostedStories.Style.FontWeight = enumFontWeights.fwBold;
            txtPostedStories.ResumeLayout(true);
            llStories.Children.Add(txtPostedStories);

            // Each counter is a bold number above a label whose Text is set with MultiLanguage
            // enabled.
            TextView txtStoriesLabel = new TextView();
            txtStoriesLabel.SuspendLayout();
            txtStoriesLabel.Text = "stories";
            txtStoriesLabel.AutoSize = false;
            txtStoriesLabel.MultiLanguage = true;
            txtStoriesLabel.Style.ForeColor2 = null;
            txtStoriesLabel.Style.HintColor = null;
            txtStoriesLabel.Style.Opacity = 1d;
            txtStoriesLabel.Style.TextAlignment = TextAlignment.Center;
            txtStoriesLabel.ResumeLayout(true);
            llStories.Children.Add(txtStoriesLabel);

            llStories.ResumeLayout(true);
            gridCounters.Children.Add(llStories);

            LinearLayout llLikes = new LinearLayout();
            llLikes.SuspendLayout();
            llLikes.Orientation = Orientation.Vertical;

            TextView txtReceivedLikes = new TextView();
            txtReceivedLikes.SuspendLayout();
            txtReceivedLikes.Text = " ";
            txtReceivedLikes.AutoSize = false;
            txtReceivedLikes.InstanceName = "tvReceivedLikes";
            txtReceivedLikes.Style.ForeColor2 = null;
            txtReceivedLikes.Style.HintColor = null;
            txtReceivedLikes.Style.Opacity = 1d;
            txtReceivedLikes.Style.TextAlignment = TextAlignment.Center;
            txtReceivedLikes.Style.FontSize = 10;
            txtReceivedLikes.Style.FontWeight = enumFontWeights.fwBold;
            txtReceivedLikes.ResumeLayout(true);
            llLikes.Children.Add(txtReceivedLikes);

            TextView txtLikesLabel = new TextView();
            txtLikesLabel.SuspendLayout();
            txtLikesLabel.Text = "stories_likes";
            txtLikesLabel.MultiLanguage = true;
            txtLikesLabel.Style.ForeColor2 = null;
            txtLikesLabel.Style.HintColor = null;
            txtLikesLabel.Style.Opacity = 1d;
            txtLikesLabel.Style.TextAlignment = TextAlignment.Center;
            txtLikesLabel.ResumeLayout(true);
            llLikes.Children.Add(txtLikesLabel);

            // Col = 1 puts the likes block in the second column; llStories sets no column.
            llLikes.Layout.Col = 1;
            llLikes.ResumeLayout(true);
            gridCounters.Children.Add(llLikes);

            gridCounters.Layout.Margin.Top = 8d;
            gridCounters.ResumeLayout(true);
            llContent.Children.Add(gridCounters);

            Button buttonMessage = new Button();
            buttonMessage.SuspendLayout();
            // The title is set on the button and again on its normal state, which also carries a
            // border of 1 on every side and a corner radius of 2.
            buttonMessage.Title = "message";
            buttonMessage.IconMargin.Top = 4d;
            buttonMessage.IconMargin.Right = 4d;
            buttonMessage.IconMargin.Bottom = 4d;
            buttonMessage.IconMargin.Left = 4d;
            buttonMessage.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            buttonMessage.ContentVerticalAlignment = VerticalAlignment.Stretch;
            buttonMessage.State = enumCurrentState.csNormal;
            buttonMessage.NormalState.Title = "message";
            buttonMessage.NormalState.Icon = null;
            buttonMessage.NormalState.Style.BorderColor = new ARGBColor(255, 57, 65, 55);
            buttonMessage.NormalState.Style.ForeColor2 = null;
            buttonMessage.NormalState.Style.HintColor = null;
            buttonMessage.NormalState.Style.Opacity = 1d;
            buttonMessage.NormalState.Style.BorderWidth = new Thickness();
            buttonMessage.NormalState.Style.BorderWidth.Top = 1d;
            buttonMessage.NormalState.Style.BorderWidth.Right = 1d;
            buttonMessage.NormalState.Style.BorderWidth.Bottom = 1d;
            buttonMessage.NormalState.Style.BorderWidth.Left = 1d;
            buttonMessage.NormalState.Style.TextAlignment = TextAlignment.Center;
            buttonMessage.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            buttonMessage.NormalState.Style.CornerRadius = 2;
            buttonMessage.DisabledState.Icon = null;
            buttonMessage.DisabledState.Style.ForeColor2 = null;
            buttonMessage.DisabledState.Style.HintColor = null;
            buttonMessage.DisabledState.Style.Opacity = 1d;
            buttonMessage.HighlightedState.Icon = null;
            buttonMessage.HighlightedState.Style.ForeColor2 = null;
            buttonMessage.HighlightedState.Style.HintColor = null;
            buttonMessage.HighlightedState.Style.Opacity = 1d;
            buttonMessage.SelectedState.Icon = null;
            buttonMessage.SelectedState.Style.ForeColor2 = null;
            buttonMessage.SelectedState.Style.HintColor = null;
            buttonMessage.SelectedState.Style.Opacity = 1d;
            buttonMessage.ImagePosition = enumImagePosition.ipTop;
            buttonMessage.IconScale = enumScaleMode.smScale;
            buttonMessage.ImageSize = 32;
            buttonMessage.ButtonStyle = enumButtonStyle.bsText;
            buttonMessage.InstanceName = "btnMessage";
            buttonMessage.Layout.MinWidth = 150;
            buttonMessage.Layout.Height = 30;
            buttonMessage.Layout.Margin.Top = 20d;
            buttonMessage.Layout.Margin.Bottom = 20d;
            buttonMessage.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            buttonMessage.ResumeLayout(true);
            llContent.Children.Add(buttonMessage);

            llContent.Style.ForeColor2 = null;
            llContent.Style.HintColor = null;
            llContent.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            llContent.Style.Opacity = 1d;
            llContent.ResumeLayout(true);
            RootView.Children.Add(llContent);

            // RowInteraction is set on RootView here as well as on the widget near the top of this
            // method.
            RootView.RowInteraction = true;
            RootView.ResumeLayout(true);
        }
    }
}
