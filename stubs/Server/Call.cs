// Stand-in for the app's backend server: one request, its parameters, and the reply helpers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class Call
    {
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public string Method, Path, BaseUrl, Sid;
        /// <summary>JSON body, form fields and query string merged (the body wins).</summary>
        public JObject P = new JObject();
        /// <summary>Files of a multipart body (field name → bytes and content type), or the raw body.</summary>
        public Dictionary<string, Store.FileItem> Files = new Dictionary<string, Store.FileItem>();
        public Match Route;
        public Store Store;
        public Store.User User;
        public string NewSid;
        public byte[] Out;
        public string OutType, Location;
        public int Status = 200;
        /// <summary>True when the caller names what it accepts, as a browser or curl does (the app's HttpClient calls do not).</summary>
        public bool Browser;

        public Call(HttpListenerRequest r, Store store)
        {
            Store = store;
            Method = r.HttpMethod;
            Path = r.Url.AbsolutePath;
            BaseUrl = "http://" + r.Url.Authority;
            Sid = r.Cookies["PHPSESSID"]?.Value;
            Browser = r.AcceptTypes != null;
            byte[] raw;
            using (var ms = new MemoryStream()) { r.InputStream.CopyTo(ms); raw = ms.ToArray(); }
            string type = r.ContentType ?? "";
            string text = Encoding.UTF8.GetString(raw).Trim();
            if (type.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase)) ReadMultipart(raw, type);
            else if (text.StartsWith("{")) P = JObject.Load(new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None });
            else if (text.Contains('=')) Merge(HttpUtility.ParseQueryString(text));
            else if (raw.Length > 0) Files["file"] = new Store.FileItem { Data = raw, Type = type };
            Merge(r.QueryString);
        }

        private void Merge(System.Collections.Specialized.NameValueCollection values)
        {
            foreach (string k in values.AllKeys.Where(k => k != null && P[k] == null)) P[k] = values[k];
        }

        /// <summary>Splits a multipart/form-data body: file parts go to Files, the other fields to P.</summary>
        private void ReadMultipart(byte[] raw, string type)
        {
            var form = new System.Collections.Specialized.NameValueCollection();
            string body = Encoding.Latin1.GetString(raw);
            string boundary = "--" + type.Split("boundary=")[1].Trim('"');
            foreach (string part in body.Split(boundary).Skip(1).Where(s => !s.StartsWith("--")))
            {
                int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0) continue;
                string head = part.Substring(0, split), data = part.Substring(split + 4);
                if (data.EndsWith("\r\n")) data = data.Substring(0, data.Length - 2);
                string name = Regex.Match(head, "name=\"([^\"]*)\"").Groups[1].Value;
                var ct = Regex.Match(head, "Content-Type: *([^\r\n]+)", RegexOptions.IgnoreCase);
                if (head.Contains("filename=")) Files[name] = new Store.FileItem { Data = Encoding.Latin1.GetBytes(data), Type = ct.Success ? ct.Groups[1].Value : "application/octet-stream" };
                else form[name] = Encoding.UTF8.GetString(Encoding.Latin1.GetBytes(data));
            }
            Merge(form);
        }

        public string S(string key)
        {
            var t = P[key] as JValue;
            return t == null || t.Value == null ? null : Convert.ToString(t.Value, Inv);
        }

        public int I(string key, int def = 0) { return double.TryParse(S(key), NumberStyles.Any, Inv, out var v) ? (int)v : def; }
        public int? IN(string key) { return double.TryParse(S(key), NumberStyles.Any, Inv, out var v) ? (int?)v : null; }
        public double D(string key) { return double.TryParse(S(key), NumberStyles.Any, Inv, out var v) ? v : 0; }
        public bool B(string key) { return bool.TryParse(S(key), out var b) ? b : I(key) != 0; }
        public bool Has(string key) { return !string.IsNullOrEmpty(S(key)); }

        /// <summary>A request date: ISO-8601 from .NET dates, or "yyyy-MM-dd HH:mm[:ss]" read as UTC.</summary>
        public DateTime? Date(string key)
        {
            return DateTime.TryParse(S(key), Inv, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var d) ? d : (DateTime?)null;
        }

        public static JObject Ret(object code) { return new JObject { ["return"] = JToken.FromObject(code) }; }
        public static string Iso(DateTime utc) { return utc.ToString("yyyy-MM-ddTHH:mm:ssZ", Inv); }
        public static long Unix(DateTime utc) { return new DateTimeOffset(utc, TimeSpan.Zero).ToUnixTimeSeconds(); }
        public static long Now() { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }

        /// <summary>The URL the image loader and players fetch a stored file from.</summary>
        public string FileUrl(int id) { return BaseUrl + BackendServer.ApiPath(com.torverio.mobile.ServiceUrl.UDDownloadFile) + "?file_id=" + id + "&file_format=small"; }

        public JObject Reply(byte[] data, string type, int status = 200) { Out = data; OutType = type; Status = status; return null; }
        public JObject Html(string title, string body) { return Reply(Encoding.UTF8.GetBytes("<html><head><title>" + WebUtility.HtmlEncode(title) + "</title></head><body><h1>" + WebUtility.HtmlEncode(title) + "</h1>" + body + "</body></html>"), "text/html; charset=utf-8"); }
        public JObject NotFound() { return Reply(new byte[0], "text/plain", 404); }
        public JObject Redirect(string url) { Location = url; return Reply(new byte[0], "text/plain", 302); }
    }
}
