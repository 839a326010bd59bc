/*
 * Represents one download request handled by ImageLoaderManager and OperationThread. It carries
 * the URL, what the caller wants back (a bitmap Resource by default, or raw Data and/or a Stream),
 * the cache opt-out and free Tag slots. The worker stores results on it and raises completion,
 * error and progress events through it. Start asks the manager to run it unless it is already
 * downloading. Stop either removes it from the manager's queue or cancels the token the worker
 * stored for the running download.
 */
using System;
using System.IO;
using System.Threading;

namespace com.zalvono.ui
{
    public class ILResult
    {
        ImageLoaderManager pManager;

        private CancellationTokenSource pDownloadCancellationToken;
        public CancellationTokenSource DownloadCancellationToken
        {
            get { return pDownloadCancellationToken; }
            set
            {
                // Assigned by OperationThread when a network download begins; Stop cancels through
                // it.
                if (pDownloadCancellationToken == value)
                    return;
                pDownloadCancellationToken = value;
            }
        }
    
        public event OnCompletationHandler OnCompletationEvent;


        public event OnDownloadErrorHandler OnDownloadError;

        private double pDownloadProgress;
        public event OnDownloadProgressHandler OnDownloadProgress;
        public double DownloadProgress
        {
            get
            {
                return pDownloadProgress;
            }
            set
            {
                // OnDownloadProgress fires only when the value actually changes and passes the new
                // value, a percentage as computed in OperationThread.
                if (pDownloadProgress != value)
                {
                    pDownloadProgress = value;
                    if (OnDownloadProgress != null)
                    {
                        OnDownloadProgress.Invoke(this, pDownloadProgress);
                    }
                }
            }
        }


        public CurrentState State { get; set; }

        public string Url { get; set; }

        /// <summary>
        /// Data
        /// </summary>
        public byte[] Data { get; set; }

        public Stream Stream { get; set; }

        /// <summary>
        /// Si es true al terminar la descarga rellenará la propiedad Stream con el contenido de la descarga
        /// </summary>
        public bool RequestForStream { get; set; }

        /// <summary>
        /// Si es true al terminar la descarga rellenará la propiedad Data con el contenido binario de la descarga
        /// </summary>
        public bool RequestForData { get; set; }

        public ZALVONOResourceResult<object> Resource { get; set; }
        public object Tag { get; set; }
        public object Tag2 { get; set; }
        public object Tag3 { get; set; }

        /// <summary>
        /// When true, a downloaded payload is not written to DiskCache; a payload that is already
        /// cached is still served from it.
        /// </summary>
        public bool NoCache { get; set; }

        /// <summary>
        /// Hidden so that every request is tied to a manager and a URL.
        /// </summary>
        private ILResult()
        {

        }

        public ILResult(ImageLoaderManager Manager, string url)
        {
            this.Url = url;
            // New requests start as NotReady, the state in which Stop removes them from the
            // manager's queue.
            this.State = CurrentState.NotReady;

            pManager = Manager;
        }

        public BaseView CurrentView { get { return pManager.CurrentView; } }

        public void ReleaseMemory()
        {
            pManager.ReleaseMemory(this);
        }

        /// <summary>
        /// Disparará el evento OnCompletation.
        /// </summary>
        internal void RaiseOnCompletation()
        {
            if (OnCompletationEvent != null)
            {
                OnCompletationEvent(this);
            }

        }

        internal void RaiseOnError(Exception ex)
        {
            if (OnDownloadError != null)
            {
                OnDownloadError(this, ex);
            }
        }

        /// <summary>
        /// A queued (NotReady) request is removed from the queue, and an InDownload request is cancelled
        /// through its token. In any other state, this does nothing.
        /// </summary>
        public void Stop()
        {
            if (this.State == CurrentState.NotReady)
            {
                pManager.RemoveFromThreadQueue(this);
            }

            if (this.State == CurrentState.InDownload)
            {
                if (pDownloadCancellationToken != null)
                {
                    if (pDownloadCancellationToken.IsCancellationRequested == false)
                    {
                        if (pDownloadCancellationToken.Token.CanBeCanceled)
                        {
                            pDownloadCancellationToken.Cancel();
                        }
                    }
                }
            }
        }

        public void Start()
        {
            // Calls made while InDownload are ignored; in any other state, including Ready, the
            // manager decides whether the download can start.
            if (this.State == CurrentState.InDownload)
            {
                return;
            }
            else
            {
                pManager.CheckIfDownloadCanStart(this);
            }
        }
    }


}
