/*
 * Subclasses supply three hooks that are called in a fixed order on each attempt:
 * BeforeSendRequest fills a fresh request, ValidateResponse judges the body, and DecodeResponse
 * runs only once a reply is judged valid. Each run of Async replaces Result with a new object and
 * pCancellation with a new token source, and Timeout and Stop use that source to cancel the run in
 * flight. A run tries a re-login at most once and a retry at most three times, and the two limits
 * are counted separately.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace com.zalvono.ui
{
    /// <summary>
    /// A request task. Async builds the request (BeforeSendRequest), sends it, lets
    /// ValidateResponse judge the reply, retries or logs in again as it asks, and decodes a valid
    /// reply into Result.Data. A failure sets Result.State and raises OnError; OnComplete follows
    /// in every case.
    /// </summary>
    public abstract class EXAHTTPTask2<T> : ZALVONOTask2
    {
        /// <summary>
        /// The check retries++ &lt; MAX_RETRY lets the counts 0, 1 and 2 through, so a reply that
        /// keeps asking for a retry is sent four times in all before the run fails with
        /// InvalidResponse.
        /// </summary>
        private const int MAX_RETRY = 3;
        private const int RETRY_DELAY_MS = 1000;

        private CancellationTokenSource pCancellation;

        public TaskResult<T> Result { get; private set; }
        public bool IsWorking { get; private set; }

        public EXAHTTPTask2()
        {
            // Set here so that Result is not null before the first run.
            Result = new TaskResult<T>() { State = EXAHTTPResultState.Idle };
        }

        public abstract void BeforeSendRequest(EXAHTTPRequest request);

        public abstract T DecodeResponse(string HTTPData);

        /// <summary>
        /// By default any body is valid.
        /// </summary>
        public virtual void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            // A null body, which Send returns for an HTTP error status, and an empty body are both
            // invalid.
            validator.IsValid = !String.IsNullOrEmpty(validator.HTTPData);
        }

        public override void PreAsync()
        {
            IsWorking = true;
        }

        public override async Task Async()
        {
            CancellationTokenSource cancellation = new CancellationTokenSource();
            pCancellation = cancellation;
            // Each run gets a new result; Fail and the success path write to this local, so a
            // result a caller kept from an earlier run is not changed.
            TaskResult<T> result = new TaskResult<T>() { State = EXAHTTPResultState.Idle };
            Result = result;
            try
            {
                int retries = 0;
                bool loginDone = false;
                while (true)
                {
                    // The request is rebuilt on every pass, so a pass made after a re-login gets a
                    // new request from BeforeSendRequest.
                    EXAHTTPRequest request = new EXAHTTPRequest();
                    BeforeSendRequest(request);
                    EXAHTTPResponseValidator validator = new EXAHTTPResponseValidator();
                    validator.HTTPData = await EXAHTTPTask2Manager.Send(request, cancellation.Token);
                    ValidateResponse(this, validator);

                    if (validator.DoLogin)
                    {
                        // A login is tried only if none has been done in this run; a second
                        // DoLogin, a failed login or a missing hook ends the run with
                        // AuthenticationError.
                        if (!loginDone && await EXAHTTPTask2Manager.AuthenticationRequest(this, new EXAHTTPRequest()))
                        {
                            loginDone = true;
                            continue;
                        }
                        Fail(result, EXAHTTPResultState.AuthenticationError, EXAHTTPTask2Manager.PUMAGenericError);
                        return;
                    }
                    if (validator.RetryCall)
                    {
                        if (retries++ < MAX_RETRY)
                        {
                            // The delay uses the run's token, so a Stop or Timeout during the wait
                            // ends the run through the cancellation catch.
                            await Task.Delay(RETRY_DELAY_MS, cancellation.Token);
                            continue;
                        }
                        Fail(result, EXAHTTPResultState.InvalidResponse, EXAHTTPTask2Manager.PUMAGenericError);
                        return;
                    }
                    if (!validator.IsValid)
                    {
                        Fail(result, EXAHTTPResultState.InvalidResponse, EXAHTTPTask2Manager.PUMAGenericError);
                        return;
                    }
                    // An exception thrown while decoding is caught below and recorded as
                    // GenericError with that exception.
                    result.Data = DecodeResponse(validator.HTTPData);
                    result.State = EXAHTTPResultState.Success;
                    return;
                }
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
                // Stopped or timed out: Stop and Timeout have already set the state.
            }
            catch (HttpRequestException)
            {
                // A failed connection is recorded with the shared NetworkUnavailable exception
                // instead of the exception that was thrown.
                Fail(result, EXAHTTPResultState.GenericError, EXAHTTPTask2Manager.NetworkUnavailable);
            }
            catch (Exception ex)
            {
                // This also catches an OperationCanceledException that did not come from this
                // run's token, since the filter above lets it through.
                Fail(result, EXAHTTPResultState.GenericError, ex);
            }
            finally
            {
                // Cleared on every exit, including the early returns and the cancelled case.
                IsWorking = false;
            }
        }

        public override void Timeout()
        {
            base.Timeout();
            // The state is written before cancelling, so the cancelled run finds Timeout already
            // set and leaves it as it is.
            Result.State = EXAHTTPResultState.Timeout;
            pCancellation?.Cancel();
        }

        /// <summary>
        /// Cancels the request in flight; the run then ends without a result.
        /// </summary>
        public void Stop()
        {
            // Unlike Timeout, this leaves Result.State unchanged, so a run stopped before it
            // finishes keeps the Idle state it started with.
            pCancellation?.Cancel();
        }

        private void Fail(TaskResult<T> result, EXAHTTPResultState state, Exception ex)
        {
            result.State = state;
            result.Exception = ex;
            // OnError is raised with the same exception that is stored in Result.Exception.
            RaiseOnError(this, ex);
        }
    }
}
