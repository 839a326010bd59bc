// Stand-in for Android.Graphics.Picture: a recorded drawing with a size.
namespace Android.Graphics
{
	public class Picture : Java.Lang.Object
	{
		public int Width { get; private set; }

		public int Height { get; private set; }
	}
}
