// Stand-in for Android.Webkit.WebViewClient: what a web view tells about its page loads.
namespace Android.Webkit
{
	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading(WebView view, string url) { return false; }

		public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) { return ShouldOverrideUrlLoading(view, request.Url == null ? null : request.Url.ToString()); }

		public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) { }

		public virtual void OnPageFinished(WebView view, string url) { }

		public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl) { }
	}
}
