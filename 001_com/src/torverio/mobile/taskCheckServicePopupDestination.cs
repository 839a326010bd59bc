/*
 * Fetches the service popup destination from a URL the session supplies and stores the parsed
 * result. Async makes a new cancellation source and clears ResultOK. When the URL is non-empty it
 * issues a GET, and a successful body becomes ResultItem with ResultOK set. Unless an exception
 * escapes, it then waits one second. Timeout cancels a pending GET through the shared cts, and
 * Async catches that as TaskCanceledException.
 */
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using static Android.Content.ClipData;

namespace com.torverio.mobile
{
    public class taskCheckServicePopupDestination : ZALVONOTask2
    {
        private KMClient pKMClient;
        private HttpClient pHttpClient;

        public CancellationTokenSource cts;
        public bool ResultOK { get; set; }

        public ServicePopupDestinationResultItem ResultItem { get; set; }

        public taskCheckServicePopupDestination()
        {
            pKMClient = KMCore.GetClient();
        }

        public async override Task Async()
        {
            cts = new CancellationTokenSource();

            // ResultOK is cleared before the URL lookup. A run that finds no URL, gets a
            // non-success status or is canceled therefore ends with ResultOK false, while
            // ResultItem keeps whatever it held.
            ResultOK = false;
            string url = await pKMClient.KMSession.GetServicePopupDestinationPageURL();

            if(!String.IsNullOrEmpty(url))
            {
                try
                {
                    pHttpClient = new HttpClient();

                    // Perform the HTTP GET request to retrieve the service popup destination
                    HttpResponseMessage response = await pHttpClient.GetAsync(url, cts.Token);

                    // Check if the HTTP response indicates success
                    if (response.IsSuccessStatusCode)
                    {
                        string responseString = await response.Content.ReadAsStringAsync();

                        ResultItem = ServicePopupDestinationResultItem.FromJObject(JObject.Parse(responseString));
                        ResultOK = true;
                    }
                }
                catch (TaskCanceledException)
                {
                    Console.WriteLine("HTTP Get request canceled.");
                }
            }

            // This delay does not use cts, so Timeout does not cut it short.
            await Task.Delay(1000);
        }

        override public void Timeout()
        {
            base.Timeout();
            cts.Cancel();
            pHttpClient = null;

        }



    }
}
