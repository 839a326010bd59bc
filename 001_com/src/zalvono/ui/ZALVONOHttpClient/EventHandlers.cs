/*
 * Delegates for completion, long async runs and timeouts, each passing only the sender, and a
 * progress delegate that adds a percentage and a state object.
 */
namespace com.zalvono.ui.ZALVONOHttpClient
{
    public delegate void OnCompleteEventHandler(object sender);
    public delegate void OnProgressEventHandler(object sender, double ProgressPerc, object ProgressState);
    public delegate void OnLongAsyncEventHandler(object sender);
    public delegate void OnTimeoutEventHandler(object sender);
}
