// Stand-in for Android.Widget.LayoutRules: the placement rules of a RelativeLayout child.
namespace Android.Widget
{
	public enum LayoutRules
	{
		AlignParentTop = 10,
		AlignParentBottom = 12,
	}
}
