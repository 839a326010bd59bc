/*
 * Runs a delegate on a new thread and hands its int result to an optional callback, which runs on
 * the window's UI thread. Each Start call creates its own thread, so separate calls run side by
 * side with no set order between them.
 */
using System;

namespace com.zalvono.ui
{
    public class AsyncActionsQueue
    {
        private iZALVONOApplicationWindow pWindow;
        internal AsyncActionsQueue(iZALVONOApplicationWindow Window)
        {
            pWindow = Window;
        }

        public void Start(AsyncAction a)
        {
            Start(a, null);
        }
        public void Start(TaskAsyncAction a)
        {
            Start(a, null);
        }
        /// <summary>
        /// The task-returning delegate is awaited by RunSync, which blocks the worker thread until
        /// it finishes, so the callback gets the finished value.
        /// </summary>
        public void Start(TaskAsyncAction a, TaskAsyncActionResult r)
        {
            System.Threading.Thread trd = new System.Threading.Thread(delegate ()
            {
                int res;
                try
                {
                    res = AsyncHelpers.RunSync<int>(() => { return a(); });
                }
                catch (Exception ex)
                {
                    // The new message names the delegate's target and method, followed by the
                    // inner exception's message.
                    throw new Exception("ERROR IN " + a.Target.ToString() + " -> " + a.Method.Name + "\r\n" + ex.InnerException.Message, ex.InnerException);
                }
                // The callback is optional; without it the result is dropped once the work ends.
                if (r != null)
                {
                    pWindow.RunOnUIThread(new Action(delegate ()
                    {
                        r(res);
                    }));
                }
            });
            trd.Start();
        }
        /// <summary>
        /// Same flow for a plain delegate: it runs directly on the worker thread and no exception
        /// wrapping is done.
        /// </summary>
        public void Start(AsyncAction a, AsyncActionResult r)
        {
            System.Threading.Thread trd = new System.Threading.Thread(() => 
            {
                int res = a();
                if (r != null)
                {
                    pWindow.RunOnUIThread(new Action(delegate ()
                    {
                        r(res);
                    }));
                }
            });
            trd.Start();
        }
    }
}
