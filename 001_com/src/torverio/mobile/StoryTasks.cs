/*
 * Issues the network calls for stories: loading a story's views and likes, sharing, recording a
 * view or like, downloading a shareable media file, and uploading a story file. The three http
 * classes follow one pattern: BeforeSendRequest sets the URL and a JSON parameter string,
 * ValidateResponse accepts any non-empty body and asks for a retry on an empty one, and
 * DecodeResponse turns the body into the result. taskDownloadShareStory runs one sequence: fetch
 * the share URL, optionally ask for watermark creation, poll with HEAD until the file exists, then
 * stream it to OutputPath while CompletationPerc climbs toward 100. taskUploadStory opens the file
 * with retries, uploads it while relaying transfer progress, then merges the returned story into
 * the parent's list.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace com.torverio.mobile
{
    /// <summary>
    /// Story must be assigned before the task runs, because BeforeSendRequest reads its StoryID and
    /// DecodeResponse fills its ViewsLikesList.
    /// </summary>
    public class httpLoadStoryViewsAndLikes : com.zalvono.ui.EXAHTTPTask2<enumLoadStoryViewsAndLikes>
    {
        public StoryItem Story { get; set; }

        private KMClient pKMClient;
        public httpLoadStoryViewsAndLikes() : base()
        {
            // The client is captured once here, but the session codes are read from it only when
            // the request is built.
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(com.zalvono.ui.EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.StoryLoadViewsAndLikes;
            JObject j = new JObject();
            j["app_code"] = pKMClient.KMSession.AppCode;
            j["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            j["app_identity"] = pKMClient.AppIdentity;
            // The story id is sent as a string here, while the other story requests in this file
            // send it as a number.
            j["story_id"] = Story.StoryID.ToString();
            request.Parameters = j.ToString();
        }

        public override void ValidateResponse(object sender, com.zalvono.ui.EXAHTTPResponseValidator validator)
        {
            // Validity only means a non-empty body arrived; a failure code inside the JSON still
            // passes here and is returned by DecodeResponse.
            if (!string.IsNullOrEmpty(validator.HTTPData))
                validator.IsValid = true;
            else
                validator.RetryCall =  true;
        }

        public override enumLoadStoryViewsAndLikes DecodeResponse(string HTTPData)
        {
            JObject o = JObject.Parse(HTTPData);
            // The body must carry an integer "return" field; it is cast straight to the enum, and
            // a missing field makes the cast throw.
            enumLoadStoryViewsAndLikes r = (enumLoadStoryViewsAndLikes)(int)o["return"];
            if (r == enumLoadStoryViewsAndLikes.RETURN_SUCCESS)
            {


                // A success response must carry a "views_likes" array. The edit is opened before
                // any merge and closed after the loop, even when the array is empty.
                Story.ViewsLikesList.BeginEdit(true);
                if (((JArray)o["views_likes"]).Count > 0)
                {
                    JArray a = ((JArray)o["views_likes"]);
                    for (int i=0;i< a.Count;i++)
                    {
                        // Each array entry is parsed by StoryViewLikeItem.FromJObject and handed
                        // to AddOrMerge.
                        Story.ViewsLikesList.AddOrMerge(StoryViewLikeItem.FromJObject((JObject)a[i]));
                    }
                }
                Story.ViewsLikesList.EndEdit();
            }
            // The code is returned on every path; a non-success code leaves the list untouched.
            return r;
        }


    }

    /// <summary>
    /// Sends only story_id, without the session fields the other requests add; DecodeResponse
    /// ignores the body and always yields null.
    /// </summary>
    public class httpShareStory : com.zalvono.ui.EXAHTTPTask2<object>
    {
        private long StoryID { get; set; }

        public httpShareStory(long StoryID) : base()
        {
            this.StoryID = StoryID;
        }


        public override void BeforeSendRequest(com.zalvono.ui.EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.StoryShare;
            JObject j = new JObject();
            j["story_id"] = StoryID;
            request.Parameters = j.ToString();
        }

        public override void ValidateResponse(object sender, com.zalvono.ui.EXAHTTPResponseValidator validator)
        {
            if (!string.IsNullOrEmpty(validator.HTTPData))
                validator.IsValid = true;
            else
                validator.RetryCall = true;
        }

        public override object DecodeResponse(string HTTPData)
        {
            return null;
        }
    }

    /// <summary>
    /// The three flags are sent exactly as given to the constructor. Since DecodeResponse always
    /// returns true, a true result only means a non-empty reply was accepted.
    /// </summary>
    public class httpViewOrLikeStory : com.zalvono.ui.EXAHTTPTask2<bool>
    {
        private long pStoryID { get; set; }
        private bool pSetLike { get; set; }
        private bool pLiked { get; set; }
        private bool pNotInterested { get; set; }
        private KMClient pKMClient;
        public httpViewOrLikeStory(long storyID, bool setLike, bool liked, bool notInterested ) : base()
        {
            this.pKMClient = KMCore.GetClient();
            this.pStoryID = storyID;
            this.pSetLike = setLike;
            this.pLiked = liked;
            this.pNotInterested = notInterested;
        }

        public override void BeforeSendRequest(com.zalvono.ui.EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.StoryInteractions;
            JObject j = new JObject();
            j["app_code"] = pKMClient.KMSession.AppCode;
            j["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            j["app_identity"] = pKMClient.AppIdentity;
            j["story_id"] = pStoryID;
            j["set_like"] = pSetLike;
            j["liked"] = pLiked;
            j["not_interested"] = pNotInterested;

            request.Parameters = j.ToString();
        }

        public override void ValidateResponse(object sender, com.zalvono.ui.EXAHTTPResponseValidator validator)
        {
            if (!string.IsNullOrEmpty(validator.HTTPData))
                validator.IsValid = true;
            else
                validator.RetryCall = true;
        }

        public override bool DecodeResponse(string HTTPData)
        {
            return true;
        }
    }

    /// <summary>
    /// /Download the watermark and write to disk an image and an associated json informations
    /// </summary>
    public class taskDownloadShareStory : com.zalvono.ui.ZALVONOTask2
    {


        /// <summary>
        /// Raised from the CompletationPerc setter, once for each actual change of value.
        /// </summary>
        public event EventHandler OnCompletationPercChanged;
        /// <summary>
        /// Stays null until the download phase starts, so Timeout and OnTaskError cancel only an
        /// active download.
        /// </summary>
        private System.Threading.CancellationTokenSource pDownloadCancellationToken;

        /// <summary>
        /// Set from the share-URL response; decides whether RequestWatermarkCreation runs.
        /// </summary>
        private bool pRequestWatermarkCreation;
        /// <summary>
        /// The URL that is both polled with HEAD and downloaded.
        /// </summary>
        private string pShareCloudURL;

        private double pCompletationPerc;
        public double CompletationPerc
        {
            get { return pCompletationPerc; }
            private set {  
                // Writing an equal value raises no event: setting 15 after the watermark step has
                // already left 15 stays silent.
                if (pCompletationPerc == value) return;
                pCompletationPerc = value;
                if (OnCompletationPercChanged != null)
                    OnCompletationPercChanged(this, EventArgs.Empty);
            
            }
        }

        public long StoryID { get; set; }
        public string OutputPath { get; set; }
        public MediaShareTarget Target { get; set; }
        
        public taskDownloadShareStory() : base()
        {
            // Ninety seconds for the whole task.
            TimeToTimeout = 90 * 1000;
        }

        public override void OnTaskError(Exception ex)
        {
            // The checks keep a missing or already cancelled source from being touched when error
            // and timeout both fire.
            if (pDownloadCancellationToken != null && !pDownloadCancellationToken.IsCancellationRequested)
                 pDownloadCancellationToken.Cancel();      
            
            base.OnTaskError(ex);
        }

        public override void Timeout()
        {
            if (pDownloadCancellationToken != null && !pDownloadCancellationToken.IsCancellationRequested)
                pDownloadCancellationToken.Cancel();

            base.Timeout();
        }

        public override async Task Async()
        {
            // The helpers are waited on synchronously; a false result has already raised an error,
            // so the task just stops.
            if (!RequestShareURL().GetAwaiter().GetResult()) return;
            // Progress milestones: 5 after the share URL, 15 after the optional watermark step, 15
            // to 75 while polling, and 75 to 100 during the download.
            CompletationPerc = 5;
            if (pRequestWatermarkCreation)
            {
                if (!RequestWatermarkCreation().GetAwaiter().GetResult()) return;
            }
            CompletationPerc = 15;
            
   

            // Each failed check waits 1.5 s and adds 1, so going from 15 to 75 takes 60 checks,
            // about 90 s, the same span as TimeToTimeout.
            while (!CheckFileIsReady())
            {
                await Task.Delay(1500);
                CompletationPerc++;
                // Reaching 75 while still polling counts as failure: an error is raised and
                // nothing is downloaded.
                if (CompletationPerc >= 75)
                {
                    RaiseOnError(this, new Exception("Too many time to get resource ready"));
                    return;
                }

            }
            // Resets to exactly 75 as the base of the download range, whatever value polling
            // stopped at.
            CompletationPerc = 75;

            pDownloadCancellationToken = new System.Threading.CancellationTokenSource();

            // DownloadFile blocks on its own calls, so the task ends only after the file is
            // written or an exception escapes.
            DownloadFile(pDownloadCancellationToken.Token);
        }

        /// <summary>
        /// Any success status on the HEAD request counts as ready; a non-success status such as 404
        /// means keep polling, while network exceptions propagate.
        /// </summary>
        private bool CheckFileIsReady()
        {
            using (HttpClient hcl = new HttpClient())
            {
                HttpRequestMessage r = new HttpRequestMessage(HttpMethod.Head, pShareCloudURL);
                return hcl.SendAsync(r).Result.IsSuccessStatusCode;

            }
        }

        /// <summary>
        /// On a non-success status the method returns without creating the file and without raising
        /// an error.
        /// </summary>
        private void DownloadFile(System.Threading.CancellationToken token)
        {
            using (HttpClient http = new HttpClient())
            {
                var response = http.GetAsync(pShareCloudURL).Result;

                if (response.IsSuccessStatusCode)
                {
                    // Without a Content-Length header the size is -1 and progress stays at 75
                    // until the task ends.
                    var sizeOn127 = response.Content.Headers.ContentLength.HasValue ? response.Content.Headers.ContentLength.Value : -1L;
                    var canReportProgress = sizeOn127 != -1;

                    using (var stream = response.Content.ReadAsStreamAsync().Result)
                    {

                        
                        var totalRead = 0L;
                        var buffer = new byte[4096];
                        var shouldRead = true;
                        using (FileStream output = new FileStream(OutputPath, FileMode.Create, FileAccess.Write))
                        {
                            do
                            {
                                // Cancellation is checked before every read and also passed into
                                // ReadAsync.
                                token.ThrowIfCancellationRequested();

                                var dataRead = stream.ReadAsync(buffer, 0, buffer.Length, token).Result;
                                // A zero-byte read marks the end of the stream.
                                if (dataRead == 0) //end of file
                                    shouldRead = false;
                                else
                                {

                                    var pViewed = new byte[dataRead]; // Vytvoríme kópiu načítaných dát
                                    System.Linq.Enumerable.ToList(buffer).CopyTo(0, pViewed, 0, dataRead);

                                    // Only the dataRead bytes reach the file, so leftovers from an
                                    // earlier, longer read in the shared buffer are never written.
                                    output.Write(pViewed, 0, pViewed.Length);
                                    totalRead += dataRead;

                                    if (canReportProgress)
                                    {
                                          // Maps bytes read onto 75 to 100: for a 1,000,000-byte
                                          // file, after 500,000 bytes the value is 75 + 0.5 × 25 =
                                          // 87.5.
                                          double _Perc = 75 + (totalRead * 1.0 / (sizeOn127 * 1.0)) * 25;
                                        
                                        CompletationPerc = _Perc;
                                       

                                    }
                                }
                            } while (shouldRead);
                            output.Flush();
                            output.Close();
                        }
                    }

                   
                }
            }
        }

        /// <summary>
        /// Uses the shared cookie container, so this call carries the same session cookies as the
        /// EXAHTTPTask2 requests. It posts story_id to ServiceUrl.RequestWatermark and returns
        /// false after raising an error on any failure.
        /// </summary>
        private async Task<bool> RequestShareURL()
        {
            using (HttpClientHandler handler = new HttpClientHandler() { CookieContainer = com.zalvono.ui.EXAHTTPTask2Manager.GetCookieContainer() })
            {
                using (HttpClient client = new HttpClient(handler))
                {
                    StringContent shareParams = new StringContent(new JObject()
                    {
                        ["story_id"] = this.StoryID
                    }.ToString(),
                    Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.PostAsync(ServiceUrl.RequestWatermark, shareParams);
                    if (response.IsSuccessStatusCode)
                    {
                        string result = await response.Content.ReadAsStringAsync();
                        JObject jR = JObject.Parse(result);
                        // Only a return code of 0 is a success here; any other code raises an
                        // error and returns false.
                        if ((int)jR["return"] == 0)
                        {
                            // A success body must carry both "request" and "shareCloudURL"; the
                            // casts throw if either is absent.
                            pRequestWatermarkCreation = (bool)jR["request"];
                            pShareCloudURL = (string)jR["shareCloudURL"];
                            return true;
                        }
                        else
                        {
                            RaiseOnError(this, new System.Exception("Share URL return : " + jR["return"]?.ToString()));
                            return false;
                        }
                    }
                    else
                    {
                        // An HTTP failure is reported both as a task error and on the console.
                        RaiseOnError(this, new System.Exception(response.ReasonPhrase));
                        Console.WriteLine("Unsucces request: " + response.ReasonPhrase);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike RequestShareURL, this client has no cookie container, and the story id goes under
        /// the key "id".
        /// </summary>
        private async Task<bool> RequestWatermarkCreation()
        {
            using (HttpClient client = new HttpClient())
            {
                StringContent shareParams = new StringContent(new JObject()
                {
                    ["id"] = this.StoryID
                }.ToString(),
                    Encoding.UTF8, "application/json");
                HttpResponseMessage response = await client.PostAsync(ServiceUrl.AWS_WATERMARK, shareParams);
                if (response.IsSuccessStatusCode)
                {
                    string result = await response.Content.ReadAsStringAsync();
                    JObject jR = JObject.Parse(result);
                    int iVal = (int)jR["return"];
                    // Codes 0 and 1 wait ten times 1.5 s (15 s), raising progress by 1 each time,
                    // from 5 to 15; code 2 returns at once; any other code fails.
                    if (iVal == 0 || iVal == 1)
                    {
                        for (int i = 0; i < 10; i++) {
                            CompletationPerc++;
                            await Task.Delay(1500);
                        }
                        return true;
                    }
                        
                    else if (iVal == 2)
                    {                        
                        return true;
                    }
                    else
                    {
                        // The message uses the "result" field, not the "return" field tested
                        // above.
                        RaiseOnError(this, new System.Exception("AWS API return : " + jR["result"]?.ToString()));
                        Console.WriteLine("AWS API return : " + jR["result"]?.ToString());
                        return false;
                    }
                }
                else
                {
                    RaiseOnError(this, new System.Exception(response.ReasonPhrase));
                    Console.WriteLine("Unsucces request: " + response.ReasonPhrase);
                    return false;
                }
            }
        }

    }

    /// <summary>
    /// Filename must be set before the task runs; the uploaded story is merged into the parent's
    /// Stories list.
    /// </summary>
    public class taskUploadStory : com.zalvono.ui.ZALVONOTask2
    {

        public event EventHandler OnUploadStarted;
        public event UploadProgressEventHadler OnUploadProgressChanged;
        public event EventHandler OnUploadError;
        public event UploadSuccessEventHadler OnUploadSuccess;


        /// <summary>
        /// Fetched lazily in PreAsync, so it is null until the task starts.
        /// </summary>
        private KMClient pKMClient;
        private UserStories pParent;
        private Stream pFileStream;
        private StoryItem pStory;


        public string Filename { get; set; }


        public taskUploadStory(UserStories parent) : base()
        {
            this.pParent = parent;
            this.TimeToTimeout = 1* 100 * 1000; //1.66 min
        }

        /// <summary>
        /// Converts the byte counts to a percentage: 512 of 2048 bytes gives 25. With totalbytes of
        /// 0 the float division yields infinity or NaN instead of throwing.
        /// </summary>
        private void KMMedia_KMMediaDataTransfer(long sentbytes, long totalbytes)
        {
            if (OnUploadProgressChanged != null)
                OnUploadProgressChanged((float)sentbytes * (float)100.0 / (float)totalbytes);

        }

        /// <summary>
        /// Subscribes to transfer progress before the upload; AfterAsync and Timeout remove the
        /// handler.
        /// </summary>
        public override void PreAsync()
        {
            if (pKMClient == null)
                pKMClient = KMCore.GetClient();
            pKMClient.KMMedia.KMMediaDataTransfer += KMMedia_KMMediaDataTransfer;
            if (OnUploadStarted != null)
                OnUploadStarted(this, EventArgs.Empty);
        }


        public override async Task Async()
        {
            int iTryCount = 0;
            bool bStreamReady = false;
   
            // Up to five attempts, each retry after a 1 s pause, about 4 s of waiting in all; open
            // failures are swallowed and only counted.
            while (!bStreamReady && iTryCount<5)
            {
                try
                {
                    if (iTryCount > 0)  await Task.Delay(1000);
                    pFileStream = File.OpenRead(Filename);
                    bStreamReady = true;
                }
                catch (System.Exception)
                {

                    iTryCount++;
                }
            }

            // After five failed opens pFileStream is still null and the task fails with an
            // exception.
            if (pFileStream != null)
                pStory =  pKMClient.KMMedia.UploadStory(pFileStream, Filename, pKMClient.WorkSpace.SelectedPetRenronix.ID, pParent);
            else throw new System.Exception("Unable to read file");
        }

        public override void OnTaskError(Exception ex)
        {
            // The stream is nulled after closing so the close blocks in AfterAsync and Timeout
            // skip it.
            if (pFileStream != null)
            {
                pFileStream.Close();
                pFileStream = null;
            }

                

            if (OnUploadError != null)
                OnUploadError(this, EventArgs.Empty);
        }

        public override void AfterAsync()
        {
            if (pFileStream != null)
            {
                pFileStream.Close();
                pFileStream = null;
            }

            pKMClient.KMMedia.KMMediaDataTransfer -= KMMedia_KMMediaDataTransfer;
            // A null story raises OnUploadError; otherwise the story is merged between BeginEdit
            // and EndEdit, and the success handler receives its URL.
            if (pStory != null)
            {
                pParent.Stories.BeginEdit(false);
                pParent.Stories.AddOrMerge(pStory);
                pParent.Stories.EndEdit();

                if (OnUploadSuccess != null)
                    OnUploadSuccess(pStory.URL);
            }
            else
                if (OnUploadError != null)
                OnUploadError(this, EventArgs.Empty);
        }

        /// <summary>
        /// On timeout the stream is closed, the progress handler removed and OnUploadError raised.
        /// </summary>
        public override void Timeout()
        {
            if (pFileStream != null)
            {
                pFileStream.Close();
                pFileStream = null;
            }
            pKMClient.KMMedia.KMMediaDataTransfer -= KMMedia_KMMediaDataTransfer;
            if (OnUploadError != null)
                OnUploadError(this, EventArgs.Empty);
        }

    }

}
