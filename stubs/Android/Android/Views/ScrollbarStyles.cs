// Stand-in for Android.Views.ScrollbarStyles: how scrollbars are drawn.
namespace Android.Views
{
	public enum ScrollbarStyles
	{
		InsideOverlay = 0,
	}
}
