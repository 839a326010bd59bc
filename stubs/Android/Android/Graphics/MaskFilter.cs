// Stand-in for Android.Graphics.MaskFilter: an alpha mask effect for a Paint.
namespace Android.Graphics
{
	public class MaskFilter : Java.Lang.Object
	{
	}
}
