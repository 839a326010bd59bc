/*
 * Runs one ILResult request on a worker. If DiskCache already holds the URL, the bytes come from
 * disk; otherwise a web client downloads them asynchronously. Either way, the bytes become a
 * bitmap Resource unless the request asked for Data or a Stream. The outcome is reported through
 * OnDownloadComplete or OnDownloadError together with the request. Downloaded payloads are added
 * to DiskCache unless NoCache is set, and progress is pushed into ILResult.DownloadProgress.
 */
using System;
using System.Threading;
using System.Net;
using System.IO;

namespace com.zalvono.ui
{
    public class OperationThread
    {

        ImageLoaderManager pImageLoaderManager;



        public ManualResetEvent _doneEvent { get; set; }

        public event OnDownloadComplete OnDownloadComplete;
        public event OnDownloadError OnDownloadError;

        public OperationThread(ImageLoaderManager ImageLoaderManager, ManualResetEvent doneEvent)
        {
            pImageLoaderManager = ImageLoaderManager;
            _doneEvent = doneEvent;

        }

        public OperationThread(ImageLoaderManager ImageLoaderManager)
        {
            pImageLoaderManager = ImageLoaderManager;
        }

        public async void ThreadPoolCallback(Object threadContext)
        {
            // The thread context must be an ILResult; anything else throws InvalidCastException.
            ILResult lstParams = (ILResult)threadContext;

            if (DiskCache.CheckKey(lstParams.Url, true))
            {
                Exception fail = null;
                try
                {
                // A cache hit is marked Ready before the bytes are read.
                lstParams.State = CurrentState.Ready;
                byte[] data = DiskCache.Get(lstParams.Url);

                // Resource, Data and Stream are independent: a request for both data and a stream
                // gets both, and a bitmap is built only when neither was asked for.
                if (!lstParams.RequestForData && !lstParams.RequestForStream)
                {
                    lstParams.Resource = ZALVONOApplication.GetInstance().ResourceManager.GetBitmap(pImageLoaderManager.CurrentView, lstParams.Url, data);
                }
                if (lstParams.RequestForData)
                {
                    lstParams.Data = data;
                }

                if (lstParams.RequestForStream)
                {
                    lstParams.Stream = new MemoryStream(data);
                }
                }
                catch (Exception ex)
                {
                    fail = ex;
                }

                // Events are raised after the try block, so an exception thrown by a completion
                // handler is not reported as a download error.
                if (fail == null)
                {
                    if (this.OnDownloadComplete != null)
                    {
                        OnDownloadComplete(this, lstParams);
                    }
                }
                else if (this.OnDownloadError != null)
                {
                    OnDownloadError(this, lstParams, fail);
                }
            }
            else
            {


                try
                {
                    // The source is stored on the request so that ILResult.Stop can cancel this
                    // download; cancelling calls CancelAsync on the client.
                    CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                    lstParams.DownloadCancellationToken = cancellationTokenSource;

                    // Cookies and the authentication header come from ImageLoaderManager's static
                    // members, so every download shares them.
                    using (var wc = new ILWebClient(ImageLoaderManager.CookieContainer, ImageLoaderManager.AuthenticationHeader))
                    {
                        cancellationTokenSource.Token.Register(() => wc.CancelAsync());


                        wc.ILResult = lstParams;

                        wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                   
                        wc.DownloadDataCompleted += Wc_DownloadDataCompleted;
                        wc.DownloadDataAsync(new Uri(lstParams.Url), cancellationTokenSource.Token);


                    }
                }
                catch (Exception ex)
                {
                    // Only failures while setting up the request land here; failures during the
                    // transfer itself arrive in Wc_DownloadDataCompleted.
                    if (OnDownloadError != null)
                    {
                        OnDownloadError(this, lstParams, ex);
                    }
                }

            }
        }







        

        private void Wc_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            var wc = (ILWebClient)sender;
            // The request is read from the client that raised the event.
            var iLResult = wc.ILResult;

            if (e.Error != null)
            {
                if (this.OnDownloadError != null)
                {
                    OnDownloadError(this, iLResult, e.Error);
                }
            }
            else
            {
                Exception fail = null;
                try
                {



                    // Reading Result throws if the download was cancelled, and the catch below
                    // turns that into an error event.
                    byte[] data = e.Result;

                    // Responses under 50 bytes are reported as an error, so they are neither
                    // returned nor cached; this matches the 50-byte floor in DiskCache.Put.
                    if (data.Length < 50)
                    {
                        throw new Exception("Not auth");
                    }

                    if (!iLResult.RequestForData && !iLResult.RequestForStream)
                    {
                        // Bitmaps from the network use the resource manager of the view's context,
                        // while cache hits in ThreadPoolCallback use the application's.
                        var resourceManager = (ZALVONOResourceManager)(iLResult.CurrentView.Context.ResourceManager);
                        iLResult.Resource = resourceManager.GetBitmap(iLResult.CurrentView, iLResult.Url, data);
                    }
                    else
                    {
                        if (iLResult.RequestForData)
                        {
                            iLResult.Data = data;
                        }

                        if (iLResult.RequestForStream)
                        {
                            iLResult.Stream = new MemoryStream(data);
                        }

                    }



                    // Caching happens after the results are stored on the request; if Put throws,
                    // the request is still reported as failed.
                    if (!iLResult.NoCache)
                    {
                        DiskCache.Put(iLResult.Url, data);
                    }

                    data = null;
                }
                catch (Exception ex)
                {
                    fail = ex;
                }

                if (fail == null)
                {
                    if (this.OnDownloadComplete != null)
                    {
                        OnDownloadComplete(this, iLResult);
                    }
                }
                else
                {
                    if (this.OnDownloadError != null)
                    {
                        OnDownloadError(this, iLResult, fail);
                    }
                }
            }
        }

        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {


            var iLResult = ((ILWebClient)sender).ILResult;

            // Without a known total length, the client's own percentage is used; otherwise, 2,500
            // of 10,000 bytes gives 2500 / 10000 * 100 = 25.
            if (e.TotalBytesToReceive <= 0)
            {
                iLResult.DownloadProgress = e.ProgressPercentage;
            }
            else
            {
                iLResult.DownloadProgress = (double)e.BytesReceived / (double)e.TotalBytesToReceive * 100;
            }
        }
    }
}
