// Stand-in for Android.Graphics.Xfermode: how a Paint blends (nothing is drawn here).
namespace Android.Graphics
{
	public class Xfermode : Java.Lang.Object
	{
	}
}
