using System;
using System.Net;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// WebClient that sends the session cookies of the app's requests (EXAHTTPTask2Manager), so
    /// media that only the logged-in user may see can be downloaded.
    /// </summary>
    public class WebClientEx : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest r = base.GetWebRequest(address);
            HttpWebRequest request = r as HttpWebRequest;
            if (request != null)
                request.CookieContainer = EXAHTTPTask2Manager.GetCookieContainer();
            return r;
        }
    }
}
