/*
 * Shows one VitaPostItem as a list row: title, elapsed-time date, a comment cut to 120 characters
 * with a "more" label, a square image loaded in the background, and agree, disagree and share
 * controls. OnCreate must run before any update, because it builds measureText and attaches the
 * click handlers. Setting DataContext detaches handlers from the previous item, drops its share
 * request, resets the expanded-text flag and calls UpdateUI to fill every part of the row. Vote
 * clicks toggle local flags, redraw the counts and send a vote request; share runs a request
 * through ParentView and passes the returned URL to the platform share service.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowVitaImageChanged : CustomWidget
    {
        /// <summary>
        /// The bound post, null until DataContext is set; every handler reads it.
        /// </summary>
        VitaPostItem pItem;
        KMClient pKMClient;
        /// <summary>
        /// Current image-load result; its handlers are detached before it is replaced, so a load
        /// started for an earlier item no longer updates this row.
        /// </summary>
        ILResult pILResultPostElbero;
        /// <summary>
        /// Created on the first share and discarded when a new item is bound.
        /// </summary>
        httpShareVitaPost HTTPShareVitaPost;
        /// <summary>
        /// Reusable two-part text for ftvText: Parts[0] holds the comment body and Parts[1] the
        /// "more" label.
        /// </summary>
        FText measureText;
        /// <summary>
        /// Set when the user taps the text and reset to false for each newly bound item.
        /// </summary>
        bool pVisibleFullText;

        #region Widget Tree References
        protected TextView tvDate;
        protected ImageView ivImageBackground;
        protected ImageView ivImage;
        protected ActivityIndicator aiLoadingImage;
        protected TextView tvTitle;
        protected TextView tvHashtag;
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

		#endregion

        /// <summary>
        /// CreateViewComponents must run before the lookups, since the views are found by their
        /// instance names in the built tree.
        /// </summary>
        public rowVitaImageChanged()
        {
            CreateViewComponents();
            tvDate = this.FindViewByInstanceName<TextView>("tvDate");
            ivImageBackground = this.FindViewByInstanceName<ImageView>("ivImageBackground");
            ivImage = this.FindViewByInstanceName<ImageView>("ivImage");
            aiLoadingImage = this.FindViewByInstanceName<ActivityIndicator>("aiLoadingImage");
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            tvHashtag = this.FindViewByInstanceName<TextView>("tvHashtag");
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
		/// The parts are added in the order textStyle then otherStyle, which is what SetText relies
		/// on when it indexes Parts[0] and Parts[1].
		/// </summary>
		public override void OnCreate()
		{
            pKMClient = KMCore.GetClient();

            measureText = new FText();
            measureText.FontName = "Roboto";
            measureText.FontSize = 10;
            measureText.AddStyle("textStyle", "Avenir", enumFontWeights.fwNormal, 8, ARGBColor.DarkGray);
            measureText.AddStyle("otherStyle", "Avenir", enumFontWeights.fwBold, 8, ARGBColor.DarkGray);
            measureText.AddText("", "textStyle");
            measureText.AddText("", "otherStyle");
            AttachEvents();
        }

        /// <summary>
        /// Share responds to both its icon and its label; agree and disagree respond only to their
        /// icons.
        /// </summary>
        void AttachEvents()
        {
            elberoAgreeOff.Click += BtnAgree_Click;
            elberoAgreeOn.Click += BtnAgree_Click;
            elberoDesagreeOff.Click += BtnDesagree_Click;
            elberoDesagreeOn.Click += BtnDesagree_Click;
            elberoShare.Click += btnShare_Click;
            txtShare.Click += btnShare_Click;
            ftvText.Click += FtvText_Click;
        }
        /// <summary>
        /// This only expands the text; it is collapsed again only when a new item is bound.
        /// </summary>
        void FtvText_Click(object sender, EventArgs e)
        {
            pVisibleFullText = true;
            SetText();
        }



        /// <summary>
        /// Toggles disagree and always clears agree, so at most one flag is set. Example: Agree=1,
        /// Desagree=0 becomes Desagree=1, Agree=0 after one tap.
        /// </summary>
        void BtnDesagree_Click(object sender, EventArgs e)
        {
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
        /// Mirror of the disagree handler: toggles agree and clears disagree.
        /// </summary>
        void BtnAgree_Click(object sender, EventArgs e)
        {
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

		void btnShare_Click(object sender, EventArgs e)
        {
            StartShareVitaPost();
        }

		/// <summary>
		/// The request object is reused, and OnComplete is subscribed only when it is created, so
		/// repeated shares don't attach the handler twice.
		/// </summary>
		void StartShareVitaPost()
        {
            if (HTTPShareVitaPost == null)
            {
                HTTPShareVitaPost = new httpShareVitaPost();
                HTTPShareVitaPost.OnComplete += HTTPShareVitaPost_OnComplete;
            }
            HTTPShareVitaPost.PostID = pItem.ID;
            ParentView.StartTask(HTTPShareVitaPost, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading")));
        }

        /// <summary>
        /// Only a successful result is shared, with Result.Data used as the URL; other states do
        /// nothing.
        /// </summary>
        private void HTTPShareVitaPost_OnComplete(object sender)
        {
            if (HTTPShareVitaPost.Result.State == EXAHTTPResultState.Success)
            {
                ZALVONOApplication.GetInstance().Services.SharedApplications.Share(new SharedItem()
                {
                    WindowTitle = CommonGetTText("Share_via"),
                    Url = HTTPShareVitaPost.Result.Data
                });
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
                // Rebinding the same instance is a no-op, so no redraw happens.
                if (pItem == value)
                    return;

                if (pItem != null)
                {
                    pItem.PropertyChanged -= PItem_PropertyChanged;
                }

                // Dropping the request means a share still pending for the previous item won't
                // reach this row.
                if (HTTPShareVitaPost != null)
                {
                    HTTPShareVitaPost.OnComplete -= HTTPShareVitaPost_OnComplete;
                    HTTPShareVitaPost = null;
                }
                pItem = (VitaPostItem)value;
                if (pILResultPostElbero != null)
                {
                    pILResultPostElbero.OnCompletationEvent -= pILResultPostElbero_OnCompletationEvent;
                    pILResultPostElbero.OnDownloadError -= PILResultPostElbero_OnDownloadError;
                }

                // When the value is null, nothing is redrawn and no handler is attached.
                if (pItem != null)
                {
                    pVisibleFullText = false;
                    UpdateUI();
                    pItem.PropertyChanged += PItem_PropertyChanged;
                }
            }
        }

        private void PItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateUI();
        }
        /// <summary>
        /// Title, date and votes are set on the UI thread. The image lookup runs on the calling
        /// thread: a result already Ready is drawn at once without subscribing; otherwise a
        /// placeholder is shown, the handlers are attached and the load is started.
        /// </summary>
        void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                if (pItem == null) return;
                tvTitle.Text = pItem.Title;
                tvDate.Text =  ViewHelper.ElapsedTimeString(this, pItem.Date);
                UpdateVote(false);
            });
            SetText();
            var wm = ZALVONOApplication.GetInstance().DeviceInfo.VSizeMultiplier;
            var hm = ZALVONOApplication.GetInstance().DeviceInfo.HSizeMultiplier;
            if (pILResultPostElbero != null)
            {
                pILResultPostElbero.OnCompletationEvent -= pILResultPostElbero_OnCompletationEvent;
                pILResultPostElbero.OnDownloadError -= PILResultPostElbero_OnDownloadError;
            }
            // When GetILResult returns null, no image is set here, so the image views keep
            // whatever they showed before.
            pILResultPostElbero = ImageLoaderManager.GetInstance(this.ParentView).GetILResult(ViewHelper.PostImageUrl(pItem, "square"));
            
            if (pILResultPostElbero != null)
            {
                if (pILResultPostElbero.State == CurrentState.Ready)
                {
                    RunOnUIThread(() =>
                    {
                        aiLoadingImage.Layout.Visibility = Visibility.Invisible;
                        this.ivImageBackground.SetBitmap(pILResultPostElbero.Resource);
                        this.ivImage.SetBitmap(pILResultPostElbero.Resource);
                    });
                    return;
                }
                // The placeholder goes up before Start so the row has an image while the load
                // runs.
                SetDefaultImage();

                pILResultPostElbero.OnCompletationEvent += pILResultPostElbero_OnCompletationEvent;
                pILResultPostElbero.OnDownloadError += PILResultPostElbero_OnDownloadError;
                pILResultPostElbero.Start();
            }
        }


        /// <summary>
        /// Example: a 150-character comment shows its first 120 characters plus "... " and the
        /// localized "evo_more" label in the bold style. A comment of 120 characters or fewer, or
        /// an expanded one, is shown whole with an empty second part.
        /// </summary>
        void SetText()
        {
            RunOnUIThread(() =>
            {
                if (pItem == null) return;
                if (pItem.Comment.Length > 120 && !pVisibleFullText)
                {
                    measureText.Parts[0].Text = pItem.Comment.Substring(0, 120) + "... ";
                    measureText.Parts[1].Text = CommonGetTText("evo_more");
                }
                else
                {
                    measureText.Parts[0].Text = pItem.Comment;
                    measureText.Parts[1].Text = "";
                }
                ftvText.FormattedText = measureText;

                // Tells the layout that the text size may have changed, so the row can be measured
                // again.
                ftvText.NotifyLayoutChanges();
            });
        }
        /// <summary>
        /// A shown count is the item's count plus one when the user's flag is set. Example:
        /// AgreeVotes 7 with Agree 1 shows "8". UpdateUI passes false to redraw only; the click
        /// handlers pass true to also send the vote.
        /// </summary>
        void UpdateVote(bool UpdateServer)
        {
            if (pItem.Agree == 0)
            {
                txtAgree.Text = pItem.AgreeVotes.ToString();
                elberoAgreeOff.Layout.Visibility = Visibility.Visible;
                elberoAgreeOn.Layout.Visibility = Visibility.Invisible;
            }
            else
            {
                txtAgree.Text = (pItem.AgreeVotes+1).ToString();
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
                txtDesagree.Text = (pItem.DesagreeVotes+1).ToString();
                elberoDesagreeOff.Layout.Visibility = Visibility.Invisible;
                elberoDesagreeOn.Layout.Visibility = Visibility.Visible;
            }
            
            if (UpdateServer)
            {
				// Sends ParentID, PriorityID and both flags. No completion handler is attached, so
				// the local flags stay as they are whatever the server returns.
				httpVotePost httpVotePost = new httpVotePost(pItem.ParentID, pItem.PriorityID, pItem.Agree, pItem.Desagree);
				httpVotePost.Start();
			}
          
        }

        /// <summary>
        /// Falls back to the placeholder through SetDefaultImage, which also shows the spinner.
        /// </summary>
        private void PILResultPostElbero_OnDownloadError(ILResult result, Exception ex)
        {
            SetDefaultImage();
        }

		/// <summary>
		/// Uses the result passed in rather than the field, and hides the spinner once the bitmap
		/// is set.
		/// </summary>
		private void pILResultPostElbero_OnCompletationEvent(ILResult result)
		{
            RunOnUIThread(() =>
            {
                aiLoadingImage.Layout.Visibility = Visibility.Invisible;
                this.ivImageBackground.SetBitmap(result.Resource);
                this.ivImage.SetBitmap(result.Resource);
            });

        }

        /// <summary>
        /// Both image views get the same placeholder path, and the spinner is made visible.
        /// </summary>
        void SetDefaultImage()
        {
            RunOnUIThread(() =>
            {
                aiLoadingImage.Layout.Visibility = Visibility.Visible;
                this.ivImageBackground.Source.Path = @"Resources\Images\news_placeholder.png";
                this.ivImage.Source.Path = @"Resources\Images\news_placeholder.png";
            });
        }
    }
    
}
