// Stand-in for Android.Views.TextAlignment: how a view aligns its text.
namespace Android.Views
{
	public enum TextAlignment
	{
		Inherit = 0,
		Gravity = 1,
		TextStart = 2,
		TextEnd = 3,
		Center = 4,
	}
}
