// Stand-in for Android.Graphics.Movie: an animated GIF with the size from its header; draws nothing.
using System.IO;

namespace Android.Graphics
{
	public class Movie : Java.Lang.Object
	{
		int width, height;

		public static Movie DecodeStream(Stream @is)
		{
			Bitmap b = BitmapFactory.DecodeStream(@is);
			return b == null ? null : new Movie { width = b.Width, height = b.Height };
		}

		public int Width() { return width; }

		public int Height() { return height; }

		public int Duration() { return 0; }

		public bool SetTime(int relativeMilliseconds) { return true; }

		public void Draw(Canvas canvas, float x, float y) { }
	}
}
