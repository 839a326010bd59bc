using System;
using System.Threading.Tasks;
using Android.OS;

namespace com.zalvono.ui
{
    /// <summary>
    /// The older task: Run goes on a worker thread between OnStartEvent and OnFinishEvent, or
    /// OnErrorEvent when it throws. Events are raised on the main thread.
    /// </summary>
    public class ZALVONOTask
    {
        // Runs longer than this are reported through OnLongRunEvent.
        private const int LONG_RUN_MS = 500;
        private static readonly Handler pMainHandler = new Handler(Looper.MainLooper);

        public event OnStartEventHandler OnStartEvent;
        public event OnRunEventHandler OnRunEvent;
        public event OnLongRunEventHandler OnLongRunEvent;
        public event OnFinishEventHandler OnFinishEvent;
        public event OnErrorEventHandler OnErrorEvent;

        public StateProcess State { get; private set; }

        /// <summary>
        /// The work of the task; subclasses override it.
        /// </summary>
        public virtual Task Run()
        {
            return Task.CompletedTask;
        }

        public async Task Start()
        {
            State = StateProcess.BeforeStart;
            pMainHandler.Post(() => OnStartEvent?.Invoke(this));
            try
            {
                State = StateProcess.Running;
                pMainHandler.Post(() => OnRunEvent?.Invoke(this));
                Task work = Task.Run(Run);
                if (await Task.WhenAny(work, Task.Delay(LONG_RUN_MS)) != work)
                {
                    State = StateProcess.InLongRun;
                    pMainHandler.Post(() => OnLongRunEvent?.Invoke(this));
                }
                await work;
                State = StateProcess.Finished;
                pMainHandler.Post(() => OnFinishEvent?.Invoke(this));
            }
            catch (Exception ex)
            {
                State = StateProcess.InError;
                pMainHandler.Post(() => OnErrorEvent?.Invoke(this, ex));
            }
        }
    }
}
