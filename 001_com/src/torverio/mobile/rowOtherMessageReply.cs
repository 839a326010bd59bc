/*
 * A list-row widget that shows a message sent in reply to one of the user's stories: a caption, a
 * rounded thumbnail of the story, the message text and its local time. Setting DataContext cancels
 * pending work and refreshes the text. When the story isn't known yet, the row looks it up in the
 * local database, or else requests it over HTTP and saves the answer locally. The thumbnail is
 * read from DiskCache. On a cache miss a placeholder is shown, and tapping it downloads the media
 * into DiskCache and redraws. pStory, pImageIsToLoad and pCancellationToken are shared by the
 * binding, the tap handler and the callbacks.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace com.torverio.mobile
{
    public class rowOtherMessageReply : CustomWidget
    {
        /// <summary>
        /// Set in OnCreate and used by LoadRepliedStory and the HTTP callback for the local
        /// database, so OnCreate must run before an item is bound.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Created on the first server lookup and reused; the DataContext setter unsubscribes and
        /// drops it so a late answer for the old item can't update this row.
        /// </summary>
        private httpGetReplyStory HTTPGetReplyStory;
        private SocialMessageItem pItem;
        private CultureInfo pCultureInfo;
        /// <summary>
        /// The replied-to story; it survives a rebind only when its ID equals the new item's
        /// ReplyStoryID.
        /// </summary>
        private RepliedStory pStory;
        /// <summary>
        /// Set when a tap starts a download; while it is non-null, further taps are ignored, and
        /// the DataContext setter cancels and clears it.
        /// </summary>
        private CancellationTokenSource pCancellationToken;
        /// <summary>
        /// True only after UpdateUI found no cached media and showed the placeholder, which is the
        /// one case where a tap loads anything.
        /// </summary>
        private bool pImageIsToLoad;

        protected RoundedPanel panelMedia;
        protected ImageView ivStoryMedia;
        protected TextView tvMessage;
        protected TextView tvDate;

        /// <summary>
        /// The tree is built first, then each field is found by the InstanceName given in
        /// CreateViewComponents, so those names must stay in step.
        /// </summary>
        public rowOtherMessageReply()
        {
            CreateViewComponents();
            panelMedia = this.FindViewByInstanceName<RoundedPanel>("panelMedia");
            ivStoryMedia = this.FindViewByInstanceName<ImageView>("ivStoryMedia");
            tvMessage = this.FindViewByInstanceName<TextView>("tvMessage");
            tvDate = this.FindViewByInstanceName<TextView>("tvDate");
        }

        /// <summary>
        /// Builds the row in code: a vertical layout holding a caption, a media panel with the
        /// thumbnail, and a message bubble with text and time. Each control is suspended while
        /// configured and resumed before it is added.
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
            RowDynamicHeight = true;

            LinearLayout rootLayout = new LinearLayout();
            rootLayout.SuspendLayout();
            rootLayout.Orientation = Orientation.Vertical;

            TextView tvRepliedTo = new TextView();
            tvRepliedTo.SuspendLayout();
            tvRepliedTo.Text = "replied_to_your_story";
            tvRepliedTo.AutoSize = false;
            tvRepliedTo.MultiLanguage = true;
            tvRepliedTo.Layout.Margin.Top = 5d;
            tvRepliedTo.Layout.Margin.Right = 20d;
            tvRepliedTo.Layout.Margin.Left = 20d;
            tvRepliedTo.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            tvRepliedTo.Style.ForeColor2 = null;
            tvRepliedTo.Style.HintColor = null;
            tvRepliedTo.Style.Opacity = 1d;
            tvRepliedTo.Style.FontSize = 7;
            tvRepliedTo.ResumeLayout(true);
            rootLayout.Children.Add(tvRepliedTo);

            RoundedPanel mediaPanel = new RoundedPanel();
            mediaPanel.SuspendLayout();

            ImageView mediaImage = new ImageView();
            mediaImage.SuspendLayout();
            mediaImage.Source = new FileReference();
            // The same placeholder UpdateUI restores whenever the story's media is not in
            // DiskCache.
            mediaImage.Source.Path = "Resources\\Social\\download_from_cloud.png";
            mediaImage.RenderBackColor = null;
            mediaImage.ScaleMode = enumScaleMode.smScale;
            mediaImage.MaskMode = enumMaskMode.mmRoundedRect;
            mediaImage.InstanceName = "ivStoryMedia";
            mediaImage.Layout.Width = 100d;
            mediaImage.Layout.Height = 180d;
            mediaImage.Style.ForeColor2 = null;
            mediaImage.Style.HintColor = null;
            mediaImage.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            mediaImage.Style.Opacity = 1d;
            mediaImage.ResumeLayout(true);
            mediaPanel.Children.Add(mediaImage);

            mediaPanel.InstanceName = "panelMedia";
            mediaPanel.Layout.Height = 180d;
            mediaPanel.Layout.Margin.Top = 3d;
            mediaPanel.Layout.Margin.Left = 20d;
            mediaPanel.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            mediaPanel.Style.ForeColor2 = null;
            mediaPanel.Style.HintColor = null;
            mediaPanel.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            mediaPanel.Style.Opacity = 1d;
            mediaPanel.Style.CornerRadius = 12;
            mediaPanel.ResumeLayout(true);
            rootLayout.Children.Add(mediaPanel);

            Panel messagePanel = new Panel();
            messagePanel.SuspendLayout();

            TextView messageText = new TextView();
            messageText.SuspendLayout();
            messageText.Text = "Text";
            messageText.NoWrap = false;
            messageText.InstanceName = "tvMessage";
            messageText.Layout.Margin.Top = 7d;
            messageText.Layout.Margin.Right = 5d;
            messageText.Layout.Margin.Bottom = 7d;
            messageText.Layout.Margin.Left = 5d;
            messageText.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            messageText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            messageText.Style.ForeColor2 = null;
            messageText.Style.HintColor = null;
            messageText.Style.Opacity = 1d;
            messageText.ResumeLayout(true);
            messagePanel.Children.Add(messageText);

            TextView dateText = new TextView();
            dateText.SuspendLayout();
            dateText.Text = "10:00";
            dateText.AutoSize = false;
            dateText.InstanceName = "tvDate";
            dateText.Layout.Margin.Right = 5d;
            dateText.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            dateText.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            dateText.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            dateText.Style.ForeColor2 = null;
            dateText.Style.HintColor = null;
            dateText.Style.Opacity = 1d;
            dateText.Style.TextAlignment = TextAlignment.Right;
            dateText.Style.FontSize = 7;
            dateText.ResumeLayout(true);
            messagePanel.Children.Add(dateText);

            messagePanel.Layout.Col = 1;
            messagePanel.Layout.MinWidth = 100d;
            messagePanel.Layout.MinHeight = 44d;
            messagePanel.Layout.Margin.Top = 5d;
            messagePanel.Layout.Margin.Right = 60d;
            messagePanel.Layout.Margin.Bottom = 5d;
            messagePanel.Layout.Margin.Left = 20d;
            messagePanel.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            messagePanel.Style.ForeColor2 = null;
            messagePanel.Style.HintColor = null;
            messagePanel.Style.BackColor = new ARGBColor(255, 229, 225, 220);
            messagePanel.Style.Opacity = 1d;
            messagePanel.Style.CornerRadius = 12;
            messagePanel.RowDynamicHeight = true;
            messagePanel.ResumeLayout(true);
            rootLayout.Children.Add(messagePanel);

            rootLayout.RowDynamicHeight = true;
            rootLayout.ResumeLayout(true);
            RootView.Children.Add(rootLayout);
            RootView.RowInteraction = true;
            RootView.RowDynamicHeight = true;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Gets the client and hooks the tap handler; pKMClient must be set here before
        /// LoadRepliedStory can run.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            ivStoryMedia.Click += IvStoryMedia_Click;
        }

        /// <summary>
        /// An async void event handler that only acts for an image story whose thumbnail is still
        /// the placeholder and when no download was started.
        /// </summary>
        private async void IvStoryMedia_Click(object sender, EventArgs e)
        {
            if (!pImageIsToLoad) return;
            if (pStory.MediaType != enumStoryMediaType.Image) return;
            if (pCancellationToken != null) return;

            // Cache miss: the media is downloaded into DiskCache, then UpdateUI runs on the UI
            // thread, finds the file and clears pImageIsToLoad.
            if(!DiskCache.CheckKey(pStory.URL, false))
            {
                pCancellationToken = new CancellationTokenSource();
                if(await DownloadStoryMedia(pStory.URL, pCancellationToken.Token))
                {
                    // The continuation after await may not be on the UI thread, so the redraw is
                    // marshalled.
                    RunOnUIThread(() => {
                        UpdateUI();
                    });
                }
            }
            else
            {
                // Cache hit, for example stored by another row since the last bind: the bitmap is
                // set straight from the cached stream.
                FileStream fs = null;

                fs = DiskCache.GetFileStream(pStory.URL);
                if (fs != null)
                {
                    pImageIsToLoad = false;

                    ivStoryMedia.SetBitmapFromStream(pStory.URL, fs);

                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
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
                // Detaching the old request first keeps its completion from setting pStory for the
                // wrong item.
                if(HTTPGetReplyStory != null)
                {
                    HTTPGetReplyStory.OnComplete -= HTTPGetReplyStory_OnComplete;
                    HTTPGetReplyStory = null;
                }
                if(pCancellationToken != null)
                {
                    pCancellationToken.Cancel();
                    pCancellationToken = null;
                }

                // A value that is not a SocialMessageItem throws here; null skips all updates and
                // leaves the previous text on screen.
                pItem = (SocialMessageItem)value;
                if (pItem != null)
                {
                    if (pCultureInfo == null)
                    {
                        pCultureInfo = ViewHelper.GetCultureInfoAccordingToDictionary();
                    }

                    // Example: a row that showed story 7 and is rebound to an item with
                    // ReplyStoryID 9 drops story 7 and looks up 9, while a rebind to ID 7 keeps it
                    // and skips the lookup.
                    if(pStory != null && pStory.ID != pItem.ReplyStoryID)
                    {
                        pStory = null;
                    }

                    // Runs before any lookup so text and time appear at once; with pStory null it
                    // stops after the text.
                    UpdateUI();   

                    if (pStory == null)
                    {
                        LoadRepliedStory();
                    }
                }
            }
        }

        private void LoadRepliedStory()
        {
            // ReplyStoryID is read with .Value, so an item without a story ID throws here.
            DataRow row = pKMClient.KMLocalDB.GetRepliedStory(pItem.ReplyStoryID.Value);
            if (row == null)
            {
                // The panel stays hidden until the server answers; UpdateUI shows it again for a
                // non-video story.
                panelMedia.Layout.Visibility = Visibility.Collapse;
                StartHTTPGetReplyStory();
            }
            else
            {
                pStory = RepliedStory.FromDR(row);
                UpdateUI();
            }
        }

        /// <summary>
        /// Needs pItem and pCultureInfo set, which the DataContext setter ensures before calling
        /// it.
        /// </summary>
        private void UpdateUI()
        {
            tvMessage.Text = pItem.Text;
            // The stored date is converted to local time and formatted with the culture's short
            // time pattern, for example "14:05".
            tvDate.Text = pItem.Date.ToLocalTime().ToString(pCultureInfo.DateTimeFormat.ShortTimePattern);

            if (pStory == null) return;

            // Video stories never get a thumbnail; the panel stays collapsed.
            if(pStory.MediaType == enumStoryMediaType.Video)
            {
                panelMedia.Layout.Visibility = Visibility.Collapse;
            }
            else
            {
                panelMedia.Layout.Visibility = Visibility.Visible;

                FileStream fs = null;

                // A null stream means the media isn't cached; the placeholder is shown and a tap
                // is armed.
                fs = DiskCache.GetFileStream(pStory.URL);
                if(fs != null)
                {
                    pImageIsToLoad = false;

                    ivStoryMedia.SetBitmapFromStream(pStory.URL, fs);

                    // The stream is closed right after the bitmap is set.
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
                else
                {
                    pImageIsToLoad = true;

                    ivStoryMedia.Source.Path = "Resources\\Social\\download_from_cloud.png";
                }

            }
        }

        /// <summary>
        /// Subscribes only when the request object is first created, so repeated lookups reuse one
        /// handler.
        /// </summary>
        private void StartHTTPGetReplyStory()
        {
            if(HTTPGetReplyStory == null)
            {
                HTTPGetReplyStory = new httpGetReplyStory();
                HTTPGetReplyStory.OnComplete += HTTPGetReplyStory_OnComplete;
            }
            HTTPGetReplyStory.StoryID = pItem.ReplyStoryID.Value;
            HTTPGetReplyStory.Start();
        }

        /// <summary>
        /// The completion may arrive off the UI thread, so view changes go through RunOnUIThread.
        /// When the HTTP state isn't Success, nothing is done and the panel stays collapsed.
        /// </summary>
        private void HTTPGetReplyStory_OnComplete(object sender)
        {
            httpGetReplyStory res = (httpGetReplyStory)sender;
            if(res.Result.State == EXAHTTPResultState.Success)
            {
                if(res.Result.Data.Result == enumGetReplyStory.RETURN_SUCCESS)
                {
                    RepliedStory story = res.Result.Data.Story;
                    pStory = story;
                    RunOnUIThread(() => {
                        UpdateUI();
                    });
                    // Saving the story means the next bind of this item finds it in the local
                    // database.
                    pKMClient.KMLocalDB.SaveRepliedStory(story.ID, story.Date, story.MediaType, story.URL);
                }
                else
                {
                    // The server answered without a story, so the thumbnail area stays hidden.
                    RunOnUIThread(() => {
                        panelMedia.Layout.Visibility = Visibility.Collapse;
                    });
                }
            }
        }

        /// <summary>
        /// Downloads the URL's bytes on a worker thread and stores them in DiskCache. It returns
        /// true when no exception occurs and false after logging one.
        /// </summary>
        private async Task<bool> DownloadStoryMedia(string downloadURL, CancellationToken CToken)
        {
            try
            {
                WebClientEx wc = new WebClientEx();
                using (wc)
                {
                    // Cancelling the token calls CancelAsync on the client and logs the
                    // cancellation.
                    CToken.Register(() => { wc.CancelAsync(); Console.WriteLine("Request cancelled!"); });

                    byte[] bytes = await Task.Run(() => wc.DownloadData(downloadURL));

                    // Checked again because another row may have cached the same URL during the
                    // download; Put is skipped then.
                    if(!DiskCache.CheckKey(downloadURL, false))
                        DiskCache.Put(downloadURL, bytes);

                    bytes = null;

                }
                return true;
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }
    }


}
