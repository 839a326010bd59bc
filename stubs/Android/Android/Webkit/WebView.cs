// Stand-in for Android.Webkit.WebView: keeps the pages it was given; each load gives a blank page at once (started, then finished) through its client, as nothing is fetched.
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
			new Handler(Looper.MainLooper).Post(() =>
			{
				client.OnPageStarted(this, url, null);
				Progress = 100;
				client.OnPageFinished(this, url);
			});
		}

		public bool CanGoBack() { return history.Count > 1; }

		public void GoBack()
		{
			if (!CanGoBack())
				return;
			history.RemoveAt(history.Count - 1);
			Load(Url);
		}

		public void StopLoading() { }

		public void ClearCache(bool includeDiskFiles) { }

		protected override void OnLayout(bool changed, int l, int t, int r, int b) { }
	}
}
