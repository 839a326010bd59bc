// Stand-in for Android.Webkit.IWebResourceRequest: a request a web page makes.
namespace Android.Webkit
{
	public interface IWebResourceRequest : Android.Runtime.IJavaObject
	{
		Android.Net.Uri Url { get; }
	}
}
