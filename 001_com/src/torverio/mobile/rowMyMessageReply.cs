/*
 * Shows the user's own message that replied to a story: the message, its time and, when it
 * applies, a thumbnail of the story. Binding a new message drops the previous request and any
 * running download. The cached story is kept only if its ID matches; otherwise the story is read
 * from the local database, falling back to an HTTP request whose result is then saved locally. The
 * thumbnail comes from a disk cache keyed by the story URL. When the image is absent, a
 * placeholder is shown, and a tap downloads the image into the cache and repaints. Videos and
 * stories older than one day hide the media panel.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace com.torverio.mobile
{
    public partial class rowMyMessageReply : CustomWidget
    {
        //Variables locales
        private KMClient pKMClient;
        /// <summary>
        /// The request object is created lazily, reused across requests, and unhooked whenever the
        /// row is rebound.
        /// </summary>
        private httpGetReplyStory HTTPGetReplyStory;
        private SocialMessageItem pItem;
        private CultureInfo pCultureInfo = null;
        /// <summary>
        /// The story for the bound message. It survives a rebind only when its ID equals the new
        /// item's ReplyStoryID.
        /// </summary>
        private RepliedStory pStory = null;
        /// <summary>
        /// This is non-null while a tap-started download exists, and it blocks a second download.
        /// </summary>
        private CancellationTokenSource pCancellationToken = null;
        /// <summary>
        /// This is true while the placeholder is shown because the image is not cached. Taps act
        /// only in that state.
        /// </summary>
        private bool pImageIsToLoad = false;

        //Componentes graficos
        protected RoundedPanel panelMedia;
        protected ImageView ivStoryMedia;
        protected TextView tvMessage;
        protected TextView tvDate;

        public rowMyMessageReply()
        {
            CreateViewComponents();
            panelMedia = this.FindViewByInstanceName<RoundedPanel>("panelMedia");
            ivStoryMedia = this.FindViewByInstanceName<ImageView>("ivStoryMedia");
            tvMessage = this.FindViewByInstanceName<TextView>("tvMessage");
            tvDate = this.FindViewByInstanceName<TextView>("tvDate");
        }

        //Eventos del componente
        public override void OnCreate()
        {
            // The client provides the local database used by LoadRepliedStory and by the HTTP
            // completion handler.
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            ivStoryMedia.Click += IvStoryMedia_Click;
        }

        /// <summary>
        /// A tap is ignored unless the placeholder is showing, the story is an image and no
        /// download has been started.
        /// </summary>
        private async void IvStoryMedia_Click(object sender, EventArgs e)
        {
            if (pImageIsToLoad == false)
            {
                return;
            }
            if (pStory.MediaType != enumStoryMediaType.Image)
            {
                return;
            }

            if (pCancellationToken != null)
            {
                return;
            }
            
            // If the image is not cached, it is downloaded into the cache and the row repaints
            // through UpdateUI, which then finds the stream. On failure the placeholder stays.
            if (!DiskCache.CheckKey(pStory.URL, false))
            {
                pCancellationToken = new CancellationTokenSource();
                if (await DownloadStoryMedia(pStory.URL, pCancellationToken.Token))
                {
                    RunOnUIThread(() =>
                    {
                        UpdateUI();
                    });
                }
            }
            else
            {
                using (var stream = DiskCache.GetFileStream(pStory.URL))
                {
                    if (stream != null)
                    {
                        // Clearing the flag first makes later taps do nothing for this story.
                        pImageIsToLoad = false;

                        ivStoryMedia.SetBitmapFromStream(pStory.URL, stream);

                        stream.Close();
                        stream.Dispose();
                    }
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
                // Dropping the old handler stops a late reply for the previous message from being
                // applied to this row.
                if(HTTPGetReplyStory != null)
                {
                    HTTPGetReplyStory.OnComplete -= HTTPGetReplyStory_OnComplete;
                    HTTPGetReplyStory = null;
                }

                // Cancelling fires the callback registered in DownloadStoryMedia, which calls
                // CancelAsync on its client.
                if(pCancellationToken != null)
                {
                    pCancellationToken.Cancel();
                    pCancellationToken = null;
                }

                pItem = (SocialMessageItem)value;
                if (pItem != null)
                {
                    if (pCultureInfo == null)
                    {
                        pCultureInfo = ViewHelper.GetCultureInfoAccordingToDictionary();
                    }

                    // On row reuse the story is kept only when the IDs match. For example,
                    // rebinding the same message skips the database lookup.
                    if(pStory != null && pStory.ID != pItem.ReplyStoryID)
                    {
                        pStory = null;
                    }

                    // This runs before loading, so the text and time appear at once. With no story
                    // yet, it returns after setting them.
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
            // ReplyStoryID is nullable and its Value is read, so a bound item without an ID throws
            // InvalidOperationException.
            var drRepliedStory = pKMClient.KMLocalDB.GetRepliedStory(pItem.ReplyStoryID.Value);
            if(drRepliedStory == null)
            {
                // The panel stays hidden until the server answer arrives.
                panelMedia.Layout.Visibility = Visibility.Collapse;
                StartHTTPGetReplyStory();
                return;
            }

            pStory = RepliedStory.FromDR(drRepliedStory);
            UpdateUI();
        }

        private void UpdateUI()
        {
            tvMessage.Text = pItem.Text;
            tvDate.Text = pItem.Date.ToLocalTime().ToString(pCultureInfo.DateTimeFormat.ShortTimePattern);
            if (pStory == null)
            {
                return;
            }
            // Example: a story dated 30 hours ago is earlier than now minus 24 hours, so the panel
            // collapses.
            if(pStory.MediaType == enumStoryMediaType.Video || DateTime.Now - TimeSpan.FromDays(1) > pStory.Date)
            {
                panelMedia.Layout.Visibility = Visibility.Collapse; 
            }
            else
            {
                panelMedia.Layout.Visibility = Visibility.Visible;
                // A null stream means the URL is not in the disk cache.
                using (var stream = DiskCache.GetFileStream(pStory.URL))
                {
                    if (stream != null)
                    {
                        pImageIsToLoad = false;

                        ivStoryMedia.SetBitmapFromStream(pStory.URL, stream);

                        stream.Close();
                        stream.Dispose();
                    }
                    else
                    {
                        pImageIsToLoad = true;
                        // This is the same placeholder as the layout default, and it marks the
                        // tap-to-download state.
                        ivStoryMedia.Source.Path = "Resources\\Social\\download_from_cloud.png";
                    }
                }
            }
        }

        //Region "Carga de medios no cacheados"
        private void StartHTTPGetReplyStory()
        {
            // The handler is subscribed only when the object is created. Later calls just set a
            // new StoryID and start again.
            if (HTTPGetReplyStory == null)
            {
                HTTPGetReplyStory = new httpGetReplyStory();
                HTTPGetReplyStory.OnComplete += HTTPGetReplyStory_OnComplete;
            }

            HTTPGetReplyStory.StoryID = pItem.ReplyStoryID.Value;
            HTTPGetReplyStory.Start();
        }

        /// <summary>
        /// Only a successful HTTP state with RETURN_SUCCESS fills the story. Another result code
        /// collapses the panel, and a failed HTTP state changes nothing.
        /// </summary>
        private void HTTPGetReplyStory_OnComplete(object sender)
        {
            var http = (httpGetReplyStory)sender;
            if (http.Result.State == EXAHTTPResultState.Success)
            {
                var jWsResponse = http.Result.Data;
                if (jWsResponse.Result == enumGetReplyStory.RETURN_SUCCESS)
                {
                    var story = jWsResponse.Story;
                    // The story is stored before the repaint is posted, so UpdateUI on the UI
                    // thread sees it.
                    pStory = story;

                    RunOnUIThread(() =>
                    {
                        UpdateUI();
                    });

                    // Saving it lets the next binding of this message find the story in
                    // LoadRepliedStory without a request.
                    pKMClient.KMLocalDB.SaveRepliedStory(story.ID, story.Date, story.MediaType, story.URL);
                }
                else
                {
                    RunOnUIThread(() =>
                    {
                        panelMedia.Layout.Visibility = Visibility.Collapse;
                    });
                }
            }
        }

        //Download story Media
        private async Task<bool> DownloadStoryMedia(string downloadURL, CancellationToken CToken)
        {
            // Returns true once the bytes are cached or already were. Any exception is logged and
            // reported as false.
            try
            {
                using (var wc = new WebClientEx())
                {
                    CToken.Register(() =>
                    {
                        wc.CancelAsync();
                        Console.WriteLine("Request cancelled!");
                    });

                    var bImage = await Task.Run(() => wc.DownloadData(downloadURL));
                    // The cache is checked again because the key may have been filled during the
                    // download. The first stored entry is kept.
                    if (!DiskCache.CheckKey(downloadURL, false))
                    {
                        DiskCache.Put(downloadURL, bImage);
                    }
                    bImage = null;
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }
    }
}
