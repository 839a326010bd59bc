/*
 * Delegates for a flow: start, progress toward a target, finish with an action, error with a
 * message, and a generic event. Each one passes the sender, an origin string and an additional
 * information string.
 */
using com.zalvono.ui;
using com.zalvono.ui.Base;

namespace com.zalvono.ui.android.controls
{
    public delegate void OnFlowError(object sender, string origin, string error, string additionalInformation);
    public delegate void OnFlowDidStart(object sender, string origin, string additionalInformation);
    public delegate void OnFlowProgress(object sender, string origin, string target, string additionalInformation);
    public delegate void OnFlowDidFinish(object sender, string origin, string action, string additionalInformation);
    public delegate void OnEvent(object sender, string origin, string action, string additionalInformation);
}
