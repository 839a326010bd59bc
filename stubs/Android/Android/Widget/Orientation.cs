// Stand-in for Android.Widget.Orientation: the direction a LinearLayout stacks in.
namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}
}
