// Stand-in for Android.Graphics.PathEffect: a stroke effect for a Paint.
namespace Android.Graphics
{
	public class PathEffect : Java.Lang.Object
	{
	}
}
