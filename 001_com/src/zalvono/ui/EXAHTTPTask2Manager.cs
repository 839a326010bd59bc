using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace com.zalvono.ui
{
    /// <summary>
    /// Shared state of the request tasks: one cookie container for the session, certificate
    /// pinning for the listed hosts, the two errors the screens recognise, and the re-login hooks.
    /// </summary>
    public static class EXAHTTPTask2Manager
    {
        private static CookieContainer pCookieContainer = new CookieContainer();

        public static bool UseCertificatePinning;
        /// <summary>
        /// Host name and the hex of its certificate's public key.
        /// </summary>
        public static List<Tuple<string, string>> CertificatePinningHostPublicKey;

        public static readonly Exception NetworkUnavailable = new Exception("Network unavailable");
        public static readonly Exception PUMAGenericError = new Exception("Invalid response from server");

        /// <summary>
        /// Fills a login request (URL and body).
        /// </summary>
        public static Action<EXAHTTPRequest> AuthenticationRequestAction;
        /// <summary>
        /// Reads the login reply and stores the new session.
        /// </summary>
        public static Action<EXAHTTPResponseValidator> ValidateResponseLoginAction;

        public static CookieContainer GetCookieContainer()
        {
            return pCookieContainer;
        }

        public static void ResetCoockieContainer()
        {
            pCookieContainer = new CookieContainer();
        }

        /// <summary>
        /// Logs in again through the hooks; false when no hook is set or no reply came.
        /// </summary>
        public static async Task<bool> AuthenticationRequest(object sender, EXAHTTPRequest request)
        {
            if (AuthenticationRequestAction == null)
                return false;
            AuthenticationRequestAction(request);
            EXAHTTPResponseValidator validator = new EXAHTTPResponseValidator();
            try
            {
                validator.HTTPData = await Send(request, CancellationToken.None);
            }
            catch (HttpRequestException)
            {
                return false;
            }
            if (ValidateResponseLoginAction != null)
                ValidateResponseLoginAction(validator);
            return validator.IsValid;
        }

        /// <summary>
        /// Sends the request with the shared cookies; returns the body, or null for an HTTP error
        /// status. A failed connection throws HttpRequestException.
        /// </summary>
        internal static async Task<string> Send(EXAHTTPRequest request, CancellationToken token)
        {
            using (HttpClientHandler handler = new HttpClientHandler() { CookieContainer = pCookieContainer, ServerCertificateCustomValidationCallback = CheckCertificate })
            using (HttpClient client = new HttpClient(handler))
            {
                HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(request.Method.ToString().ToUpperInvariant()), request.URL);
                if (request.Parameters != null)
                    message.Content = new StringContent(request.Parameters, Encoding.UTF8, "application/json");
                HttpResponseMessage response = await client.SendAsync(message, token);
                if (!response.IsSuccessStatusCode)
                    return null;
                return await response.Content.ReadAsStringAsync();
            }
        }

        private static bool CheckCertificate(HttpRequestMessage message, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors errors)
        {
            if (errors != SslPolicyErrors.None)
                return false;
            if (!UseCertificatePinning || CertificatePinningHostPublicKey == null)
                return true;
            Tuple<string, string> pin = CertificatePinningHostPublicKey.Find(t => String.Equals(t.Item1, message.RequestUri.Host, StringComparison.OrdinalIgnoreCase));
            return pin == null || String.Equals(pin.Item2, certificate.GetPublicKeyString(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
