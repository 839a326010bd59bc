/*
 * Result wrapper for a task: payload data, an optional exception, an error code and a request end
 * state.
 */
using System;
namespace com.zalvono.ui
{
    public class TaskResult<T>
    {
        public int ErrorCode { get; set; }
        /// <summary>
        /// How a request task ended; Idle until it has.
        /// </summary>
        public EXAHTTPResultState State { get; set; }
        /// <summary>
        /// Error depends only on Exception being set; ErrorCode and State do not change it.
        /// </summary>
        public bool Error { get { return Exception != null; } }
        public Exception Exception { get; set; }
        public T Data { get; set; }

        /// <summary>
        /// Null when no exception is stored.
        /// </summary>
        public string ErrorDescription { get { return Exception?.Message; } }

        public TaskResult()
        {
        }
        public TaskResult(T Data)
        {
            this.Data = Data;
        }
        /// <summary>
        /// Only the exception is set; Data keeps its type's default value.
        /// </summary>
        public TaskResult(Exception e)
        {
            this.Exception = e;
        }
    }
}
