// Stand-in for Android.Views.ScrollbarPosition: where a vertical scrollbar sits.
namespace Android.Views
{
	public enum ScrollbarPosition
	{
		Default = 0,
		Left = 1,
		Right = 2,
	}
}
