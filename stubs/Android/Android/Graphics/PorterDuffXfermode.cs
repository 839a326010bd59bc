// Stand-in for Android.Graphics.PorterDuffXfermode: a blend mode for a Paint.
namespace Android.Graphics
{
	public class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode(PorterDuff.Mode mode) { }
	}
}
