// Stand-in for Android.Views.IViewParent: what holds a view.
namespace Android.Views
{
	public interface IViewParent : Android.Runtime.IJavaObject
	{
		IViewParent Parent { get; }

		void RequestLayout();

		void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
	}
}
