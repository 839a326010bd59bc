using System;
using System.Threading.Tasks;

namespace com.zalvono.ui
{
    public static class AsyncHelpers
    {
        /// <summary>
        /// Runs the async function on a pool thread and waits for its result. A failure comes out
        /// as an AggregateException whose InnerException is the original one.
        /// </summary>
        public static T RunSync<T>(Func<Task<T>> task)
        {
            return Task.Run(task).Result;
        }
    }
}
