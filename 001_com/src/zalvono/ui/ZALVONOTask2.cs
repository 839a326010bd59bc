using System;
using System.Threading.Tasks;
using Android.OS;

namespace com.zalvono.ui
{
    /// <summary>
    /// A task in stages: PreAsync on the caller's thread, Async on a worker thread, then
    /// AfterAsync, back on the main thread when the task was started there (as an await begun on
    /// the device's main thread resumes there). Every event is raised on the main thread. Each run ends with OnBeforeComplete
    /// and OnComplete, and State tells how it ended: InComplete, InTaskError or InTaskTimeout.
    /// </summary>
    public class ZALVONOTask2
    {
        // Async runs longer than this are reported through OnLongAsync.
        private const int LONG_ASYNC_MS = 500;
        private static readonly Handler pMainHandler = new Handler(Looper.MainLooper);

        public event OnPreAsyncEventHandler OnPreAsync;
        public event OnAsyncEventHandler OnAsync;
        public event OnLongAsyncEventHandler OnLongAsync;
        public event OnAfterAsyncEventHandler OnAfterAsync;
        public event OnTimeoutEventHandler OnTimeout;
        public event OnErrorEventHandler OnError;
        public event OnBeforeCompleteEventHandler OnBeforeComplete;
        public event OnCompleteEventHandler OnComplete;

        public ZALVONOTask2UIOptions BaseViewOptions { get; set; }
        public TaskState State { get; private set; }
        /// <summary>
        /// Milliseconds the Async stage may take; 0 means no limit.
        /// </summary>
        public int TimeToTimeout { get; set; }
        public Exception LastException { get; private set; }

        public ZALVONOTask2()
        {
            TimeToTimeout = 30000;
            State = TaskState.InComplete;
        }

        public virtual void PreAsync()
        {
        }

        public virtual Task Async()
        {
            return Task.CompletedTask;
        }

        public virtual void AfterAsync()
        {
        }

        public virtual void Timeout()
        {
        }

        public virtual void OnTaskError(Exception ex)
        {
        }

        /// <summary>
        /// A timed-out Async is left to finish on its own; what it reports afterwards is ignored.
        /// </summary>
        public async Task Start()
        {
            LastException = null;
            bool fromMain = Looper.MainLooper.IsCurrentThread;
            try
            {
                State = TaskState.InPreAsync;
                Post(() => OnPreAsync?.Invoke(this));
                PreAsync();

                State = TaskState.InAsync;
                Post(() => OnAsync?.Invoke(this));
                Task limit = Task.Delay(TimeToTimeout > 0 ? TimeToTimeout : -1);
                Task work = Task.Run(Async);
                if (await Task.WhenAny(work, Task.Delay(LONG_ASYNC_MS)) != work && State == TaskState.InAsync)
                {
                    State = TaskState.InLongAsync;
                    Post(() => OnLongAsync?.Invoke(this));
                }

                if (await Task.WhenAny(work, limit) != work)
                {
                    State = TaskState.InTaskTimeout;
                    Timeout();
                    Post(() => OnTimeout?.Invoke(this));
                }
                else
                {
                    await work;
                    if (State != TaskState.InTaskError)
                    {
                        State = TaskState.InAfterAsync;
                        if (fromMain)
                            await OnMainThread(AfterAsync);
                        else
                            AfterAsync();
                        Post(() => OnAfterAsync?.Invoke(this));
                        State = TaskState.InComplete;
                    }
                }
            }
            catch (Exception ex)
            {
                RaiseOnError(this, ex);
            }
            Post(() => OnBeforeComplete?.Invoke(this));
            Post(() => OnComplete?.Invoke(this));
        }

        /// <summary>
        /// Ends the run in error. Ignored once the run has timed out or completed.
        /// </summary>
        protected void RaiseOnError(object sender, Exception ex)
        {
            if (State == TaskState.InTaskTimeout || State == TaskState.InComplete || State == TaskState.InTaskError)
                return;
            State = TaskState.InTaskError;
            LastException = ex;
            OnTaskError(ex);
            Post(() => OnError?.Invoke(sender, ex));
        }

        private static void Post(Action a)
        {
            pMainHandler.Post(a);
        }

        /// <summary>
        /// Runs the action on the main thread; the task ends when it has run, with its exception.
        /// </summary>
        private static Task OnMainThread(Action a)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(() =>
            {
                try
                {
                    a();
                    done.SetResult(true);
                }
                catch (Exception ex)
                {
                    done.SetException(ex);
                }
            });
            return done.Task;
        }
    }
}
