/*
 * Extends WebClient so that every HTTP request it makes uses one caller-supplied cookie container
 * and, when an authentication value was given, carries a Bearer Authorization header.
 */
using System;
using System.Net;

namespace com.zalvono.ui
{
    class ILWebClient : WebClient
    {
        CookieContainer m_container;
        private System.Net.Http.Headers.AuthenticationHeaderValue authHeader = null;

        public ILWebClient(CookieContainer cc, System.Net.Http.Headers.AuthenticationHeaderValue auth)
        {
            m_container = cc;
            authHeader = auth;
        }
        public ILResult ILResult { get; set; }
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest r = base.GetWebRequest(address);
            var request = r as HttpWebRequest;
            if (authHeader != null && request != null)
            {
                // Only the Parameter of the supplied header is used; its Scheme is ignored and
                // "Bearer" is always written in front of it.
                request.Headers.Add("Authorization", "Bearer " + authHeader.Parameter);
            }
            if (request != null)
            {
                request.CookieContainer = m_container;
            }
            return r;
        }
    }
}
