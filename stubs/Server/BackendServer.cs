// Stand-in for the app's backend server: the listener on 127.0.0.1 and the routes read from ServiceUrl.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using com.torverio.mobile;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class BackendServer
    {
        /// <summary>Every API path is served under this prefix; the service-host paths at the root.</summary>
        public const string ApiPrefix = "/v2";

        private class Route { public Func<Call, JObject> Handler; public int Auth; }

        private readonly Dictionary<string, Route> pRoutes = new Dictionary<string, Route>(StringComparer.OrdinalIgnoreCase);
        private readonly List<KeyValuePair<Regex, Route>> pPatterns = new List<KeyValuePair<Regex, Route>>();
        private HttpListener pListener;

        public Store Store { get; }
        public int Port { get; }

        public BackendServer(int port, string seedPath = null)
        {
            Port = port;
            Store = new Store(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
            AccountApi.Map(this);
            PetApi.Map(this);
            SocialApi.Map(this);
        }

        /// <summary>
        /// The path of an app URL on this server: an ApiUrlCommon URL goes under ApiPrefix, a
        /// RenronixServiceUrl URL stays at the root; the query is dropped.
        /// </summary>
        public static string ApiPath(string url)
        {
            string path = url.StartsWith(ServiceUrl.ApiUrlCommon) ? ApiPrefix + url.Substring(ServiceUrl.ApiUrlCommon.Length)
                : url.StartsWith(ServiceUrl.RenronixServiceUrl) ? url.Substring(ServiceUrl.RenronixServiceUrl.Length) : url;
            int q = path.IndexOf('?');
            return q < 0 ? path : path.Substring(0, q);
        }

        /// <summary>
        /// Routes an app URL to a handler. auth is the code sent when the caller has no session
        /// (0 = no session needed). A URL with {0}, {1} placeholders matches any segment there.
        /// </summary>
        public void Map(string url, Func<Call, JObject> handler, int auth = 301)
        {
            string path = ApiPath(url);
            var route = new Route { Handler = handler, Auth = auth };
            if (path.Contains('{')) pPatterns.Add(new KeyValuePair<Regex, Route>(new Regex("^" + Regex.Replace(Regex.Escape(path), @"\\\{\d}", "([^/]+)") + "$", RegexOptions.IgnoreCase), route));
            else pRoutes[path] = route;
        }

        public void Start()
        {
            pListener = new HttpListener();
            pListener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            pListener.Start();
            var listener = pListener;
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { break; }
                    Task.Run(() => Serve(ctx));
                }
            }) { IsBackground = true }.Start();
            Console.WriteLine("Backend stand-in listening on http://127.0.0.1:" + Port + " (API under " + ApiPrefix + ")");
        }

        public void Stop()
        {
            pListener?.Close();
            pListener = null;
        }

        private void Serve(HttpListenerContext ctx)
        {
            var res = ctx.Response;
            try
            {
                var c = new Call(ctx.Request, Store);
                Route route;
                if (!pRoutes.TryGetValue(c.Path, out route))
                {
                    foreach (var p in pPatterns)
                    {
                        var m = p.Key.Match(c.Path);
                        if (m.Success) { route = p.Value; c.Route = m; break; }
                    }
                }
                JObject reply;
                if (route == null) reply = c.NotFound();
                else
                {
                    lock (Store)
                    {
                        c.User = Store.Auth(c.S("app_code"), c.S("app_verification_code"), c.Sid ?? c.S("sessionId"));
                        reply = route.Auth != 0 && c.User == null ? Call.Ret(route.Auth) : route.Handler(c);
                    }
                }
                if (c.NewSid != null) res.AppendHeader("Set-Cookie", "PHPSESSID=" + c.NewSid + "; Path=/");
                if (c.Location != null) res.RedirectLocation = c.Location;
                byte[] body = reply != null ? Encoding.UTF8.GetBytes(reply.ToString(Newtonsoft.Json.Formatting.None)) : c.Out;
                res.StatusCode = reply != null ? 200 : c.Status;
                res.ContentType = reply != null ? "application/json; charset=utf-8" : c.OutType;
                Console.WriteLine(c.Method + " " + c.Path + " -> " + (reply?["return"] ?? c.Status).ToString());
                res.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Backend stand-in error: " + ex);
                res.StatusCode = 500;
            }
            finally
            {
                res.Close();
            }
        }
    }
}
