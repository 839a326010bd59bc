// Stand-in for Android.Views.ISurfaceHolder: holds a SurfaceView's surface.
namespace Android.Views
{
	public interface ISurfaceHolder : Android.Runtime.IJavaObject
	{
		Surface Surface { get; }
	}
}
