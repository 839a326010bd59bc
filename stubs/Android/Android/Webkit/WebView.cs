// Stand-in for Android.Webkit.WebView: keeps the pages it was given; each load gives a blank page (started, then finished) through its client; a web page is fetched only to follow its server's redirect.
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Webkit
{
	public class WebView : ViewGroup
	{
		readonly List<string> history = new List<string>();
		readonly Dictionary<string, Java.Lang.Object> scriptObjects = new Dictionary<string, Java.Lang.Object>();
		WebViewClient client = new WebViewClient();

		public WebView(Context context) : base(context) { }

		public WebView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public WebSettings Settings { get; } = new WebSettings();

		public WebChromeClient WebChromeClient { get; private set; }

		public string Url { get { return history.Count == 0 ? null : history[history.Count - 1]; } }

		public int Progress { get; private set; }

		public void SetWebViewClient(WebViewClient client) { this.client = client ?? new WebViewClient(); }

		public void SetWebChromeClient(WebChromeClient client) { WebChromeClient = client; }

		public void AddJavascriptInterface(Java.Lang.Object @object, string name) { scriptObjects[name] = @object; }

		public void LoadUrl(string url)
		{
			history.Add(url);
			Load(url);
		}

		public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			string url = string.IsNullOrEmpty(baseUrl) ? "about:blank" : baseUrl;
			history.Add(url);
			Load(url);
		}

		void Load(string url)
		{
			Progress = 0;
			var handler = new Handler(Looper.MainLooper);
			System.Threading.Tasks.Task.Run(() =>
			{
				string next = RedirectOf(url);
				handler.Post(() =>
				{
					if (next != null)
					{
						// A server redirect is offered to the client first, as the device does.
						if (!client.ShouldOverrideUrlLoading(this, new Request { Url = Android.Net.Uri.Parse(next) }))
						{
							history.Add(next);
							Load(next);
						}
						return;
					}
					client.OnPageStarted(this, url, null);
					Progress = 100;
					client.OnPageFinished(this, url);
				});
			});
		}

		/// <summary>Where the server sends the page on (an HTTP redirect), or null.</summary>
		static string RedirectOf(string url)
		{
			if (!url.StartsWith("http://") && !url.StartsWith("https://"))
				return null;
			try
			{
				using (var http = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = false }) { Timeout = System.TimeSpan.FromSeconds(10) })
				using (var reply = http.GetAsync(url).Result)
					return (int)reply.StatusCode / 100 == 3 && reply.Headers.Location != null ? new System.Uri(new System.Uri(url), reply.Headers.Location).ToString() : null;
			}
			catch (System.Exception)
			{
				// A failed fetch counts as no redirect, so the page still loads blank;
				// OnReceivedError is not called, while Android reports the error.
				return null;
			}
		}

		class Request : Java.Lang.Object, IWebResourceRequest
		{
			public Android.Net.Uri Url { get; set; }
		}

		public bool CanGoBack() { return history.Count > 1; }

		public void GoBack()
		{
			if (!CanGoBack())
				return;
			history.RemoveAt(history.Count - 1);
			Load(Url);
		}

		/// <summary>
		/// Does nothing here; a load already started still reports its page.
		/// </summary>
		public void StopLoading() { }

		public void ClearCache(bool includeDiskFiles) { }

		protected override void OnLayout(bool changed, int l, int t, int r, int b) { }
	}
}
