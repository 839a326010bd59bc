// Stand-in for Android.Webkit.WebChromeClient: what a web view asks of the app's chrome (new windows, full-screen views).
namespace Android.Webkit
{
	public class WebChromeClient : Java.Lang.Object
	{
		public virtual bool OnCreateWindow(WebView view, bool isDialog, bool isUserGesture, Android.OS.Message resultMsg) { return false; }

		public virtual void OnShowCustomView(Android.Views.View view, ICustomViewCallback callback) { }

		public interface ICustomViewCallback : Android.Runtime.IJavaObject
		{
			void OnCustomViewHidden();
		}
	}
}
