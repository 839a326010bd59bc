/*
 * Keeps one loader per view and caps how many downloads each loader runs at once. A request that
 * finds every slot busy is parked in a queue. Each finished or failed download then hands its slot
 * to the next waiting request, or gives the slot back when none is waiting. CheckILResult first
 * answers from the view's resource cache or the disk cache, and leaves the result NotReady when
 * neither has the URL. The ILResult state (NotReady, InDownload, Ready, InError) records where
 * each request is. The queue and the slot count are changed here only under one static lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;


#pragma warning disable 618, 2008, 0219, 0168
#region New Version
namespace com.zalvono.ui
{
    public class ImageLoaderManager
	{
		/// <summary>
		/// Copied into numberOfWorkingThreads when a manager is created; with 4, a fifth concurrent
		/// request waits in queueThreads.
		/// </summary>
		public const int NUMBER_OF_THREADS_AT_SAME_TIME = 4;

		public static System.Net.CookieContainer CookieContainer { get; set; }
        /// <summary>
        /// Static, so the managers of different views share one lock even though each has its own
        /// queue and slot count.
        /// </summary>
        private static object lckDoQueue = new object();
		private static int numberOfWorkingThreads;
        private BaseView pCurrentView = null;
        private static System.Net.Http.Headers.AuthenticationHeaderValue authHeader = null;
        public static void SetAuthorization(System.Net.Http.Headers.AuthenticationHeaderValue auth)
        {
            authHeader = auth;
        }
        public static System.Net.Http.Headers.AuthenticationHeaderValue AuthenticationHeader { get { return authHeader; } }

        public BaseView CurrentView { get { return pCurrentView; } }

        /// <summary>
        /// Slots in use by this manager; it rises when a download is handed to the thread pool and
        /// falls in DoQueue only when nothing is waiting.
        /// </summary>
        int usedThreads = 0;
        /// <summary>
        /// Requests waiting for a slot, each paired with an OperationThread created without event
        /// handlers; DoQueue attaches the handlers when it starts the request.
        /// </summary>
        public Dictionary<ILResult, OperationThread> queueThreads = new Dictionary<ILResult, OperationThread>();
        //in questa dictionary tengo tutte le masterpage attive
        private static Dictionary<iDestroyableObject, ImageLoaderManager> pImageLoaders = new Dictionary<iDestroyableObject, ImageLoaderManager>();

        private ImageLoaderManager(BaseView CurrentView)
        {
            this.pCurrentView = CurrentView;
        }
		
        /// <summary>
        /// Returns the manager already registered for the view or creates and registers one, so
        /// repeated calls for the same view share its queue and slots.
        /// </summary>
        public static ImageLoaderManager GetInstance(BaseView baseView)
		{
            ImageLoaderManager iLoader = null;
            if (pImageLoaders.ContainsKey(baseView))
            {
                iLoader = pImageLoaders[baseView];
            }
            if (iLoader == null)
            {
                numberOfWorkingThreads = NUMBER_OF_THREADS_AT_SAME_TIME;
                iLoader = new ImageLoaderManager(baseView);
                pImageLoaders.Add(baseView, iLoader);
            }
            return iLoader;
       }
		public void CheckIfDownloadCanStart(ILResult result){
            lock (lckDoQueue)
            {
            if (usedThreads == numberOfWorkingThreads)
            {
                // A request that is already waiting is not added again, so it is started at most
                // once from the queue.
                if (!queueThreads.ContainsKey(result))
                {
                    queueThreads.Add(result, new OperationThread(this, null));
                    result.State = CurrentState.NotReady;
                }
            }
            else
            {
                OperationThread ot = new OperationThread(this);
                ot.OnDownloadComplete += new OnDownloadComplete(downloadComplete_event);
                ot.OnDownloadError += new OnDownloadError(downloadError_event);
                ThreadPool.QueueUserWorkItem(new WaitCallback(ot.ThreadPoolCallback), result);
                // The slot is counted while the lock is still held, so a worker that finishes at
                // once blocks in DoQueue until the increment is done.
                usedThreads++;
                result.State = CurrentState.InDownload;
            }
            }
        }
        /// <summary>
        /// Marks the request Ready and raises its completion before DoQueue, so the caller is
        /// notified before the slot moves on.
        /// </summary>
        public void downloadComplete_event(Object sender, ILResult result)
        {
            result.State = CurrentState.Ready;
            result.RaiseOnCompletation();
            DoQueue();
        }
        /// <summary>
        /// Same hand-over as downloadComplete_event, so an error also passes on or frees the slot.
        /// </summary>
        private void downloadError_event(Object sender, ILResult result, Exception ex)
        {
            result.State = CurrentState.InError;
            result.RaiseOnError(ex);
            DoQueue();
        }
        /// <summary>
        /// Passes the finishing download's slot to a waiting request, or gives it back when the
        /// queue is empty. Example: limit 4, four running, two queued. Each of the next two
        /// completions starts one queued request and usedThreads stays 4. The third completion
        /// finds the queue empty and drops the count to 3.
        /// </summary>
        private void DoQueue() {
            lock (lckDoQueue)
            {
                if (queueThreads.Count > 0)
                {
                    try
                    {
                        // Takes whichever key the dictionary enumerates first; Dictionary makes no
                        // ordering promise, so waiting requests need not start in arrival order.
                        ILResult key = queueThreads.Keys.ToArray()[0];
                        OperationThread ot = null;
                        queueThreads.TryGetValue(key, out ot);
                        ot.OnDownloadComplete += new OnDownloadComplete(downloadComplete_event);
                        ot.OnDownloadError += new OnDownloadError(downloadError_event);
                        // Marked InDownload before it runs, so Stop cancels it and Start leaves it.
                        key.State = CurrentState.InDownload;
                        ThreadPool.QueueUserWorkItem(new WaitCallback(ot.ThreadPoolCallback), key);
                        queueThreads.Remove(key);
                        // Returning here skips the decrement below, because the slot now belongs
                        // to the request just started.
                        return;
                    }
                    catch (Exception)
                    {
                        // On any exception the slot is neither passed on nor given back, so
                        // usedThreads keeps counting it.
                        return;
                    }
                }
                usedThreads--;
            }
        }
		
		public ILResult GetILResult(string url)
		{
			return CheckILResult(url);
		}

        /// <summary>
        /// Removes only the disk cache entry; a resource still held by the view's resource manager
        /// is cleared through ReleaseMemory instead.
        /// </summary>
        public void ClearResultFor(string url)
        {
            DiskCache.Delete(url);
        }

        public ILResult GetILResultAsDataStream(string url)
		{
			return CheckILResult(url, true, false);
		}
		public ILResult GetILResultAsFileStream(string url)
		{
			return CheckILResult(url, false, true);
		}

		public ILResult CheckILResult(string url)
		{
			return CheckILResult(url, false, false);
		}
		/// <summary>
		/// Builds a fresh ILResult on each call and fills it from cache when it can; it never
		/// starts a download itself. Both flags may be true, which fills Data and Stream together.
		/// </summary>
		public ILResult CheckILResult(string url, bool AsDataStream, bool AsFileStream)
		{
            ILResult iILResult = new ILResult(this, url);
            iILResult.RequestForData = AsDataStream;
            iILResult.RequestForStream = AsFileStream;
            iILResult.State = CurrentState.NotReady;
            // Raw-data and stream requests read only the disk cache and skip the view's resource
            // cache.
            if (AsDataStream || AsFileStream)
            {
                if (DiskCache.CheckKey(url, true))
                {                    
                    if (AsDataStream)
                        iILResult.Data = DiskCache.Get(url);
                    if (AsFileStream)
                        iILResult.Stream = DiskCache.GetFileStream(url);
                    iILResult.State = CurrentState.Ready;
                }
            }
            else
            {
                // The view's resource manager is cast to ZALVONOResourceManager, so a context
                // using another manager type throws InvalidCastException here.
                ZALVONOResourceManager resmgr = (ZALVONOResourceManager)pCurrentView.Context.ResourceManager;
                ZALVONOResourceResult<object> r = resmgr.CachedResourceFor(pCurrentView, url);
                if (r != null)
                {
                    iILResult.Resource = r;
                    iILResult.State = CurrentState.Ready;
                }
                else if (DiskCache.CheckKey(url, true))
                {
                    // A disk hit is turned into a resource by GetBitmap from the cached bytes, so
                    // later lookups can use the resource manager.
                    iILResult.Resource = resmgr.GetBitmap(pCurrentView, url, DiskCache.Get(url));
                    iILResult.State = CurrentState.Ready;
                }
            }
            // When no cache had the URL, the result is still NotReady and holds no data.
            return iILResult;
        }

        public void ReleaseMemory(ILResult result)
        {
            pCurrentView.Context.ResourceManager.ClearCacheFor(pCurrentView, result.Url);
        }	

        /// <summary>
        /// Drops only a request that is still waiting; a download already handed to the thread pool
        /// keeps running and keeps its slot.
        /// </summary>
        public void StopDownload(ILResult result)
        {
            lock (lckDoQueue)
            {
                queueThreads.Remove(result);
            }
        }
        /// <summary>
        /// Same effect as StopDownload.
        /// </summary>
        public void RemoveFromThreadQueue(ILResult result)
        {
            lock (lckDoQueue)
            {
                queueThreads.Remove(result);
            }
        }
    }
}
#endregion New Version

#pragma warning restore
