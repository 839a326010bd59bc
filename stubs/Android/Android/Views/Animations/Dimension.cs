// Stand-in for Android.Views.Animations.Dimension: how an animation's pivot or offset is measured.
namespace Android.Views.Animations
{
	public enum Dimension
	{
		Absolute = 0,
		RelativeToSelf = 1,
		RelativeToParent = 2,
	}
}
