// Stand-in for Android.Graphics.ColorFilter: a colour filter for a Paint or Drawable.
namespace Android.Graphics
{
	public class ColorFilter : Java.Lang.Object
	{
	}
}
