// Stand-in for Android.Widget.ChoiceMode: how many rows of a list may be checked.
namespace Android.Widget
{
	public enum ChoiceMode
	{
		None = 0,
		Single = 1,
		Multiple = 2,
	}
}
