// Stand-in for Android.Views.IWindowManager: gives the screen's display.
namespace Android.Views
{
	public interface IWindowManager : Android.Runtime.IJavaObject
	{
		Display DefaultDisplay { get; }
	}
}
