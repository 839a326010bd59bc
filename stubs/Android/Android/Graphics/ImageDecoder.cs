// Stand-in for Android.Graphics.ImageDecoder: decodes an image file into a drawable with the image's size.
namespace Android.Graphics
{
	public sealed class ImageDecoder : Java.Lang.Object
	{
		public static Source CreateSource(Java.IO.File file) { return new Source { File = file }; }

		public static Android.Graphics.Drawables.Drawable DecodeDrawable(Source src)
		{
			using (var s = System.IO.File.OpenRead(src.File.AbsolutePath))
			{
				Bitmap b = BitmapFactory.DecodeStream(s);
				return new Android.Graphics.Drawables.AnimatedImageDrawable(b == null ? 0 : b.Width, b == null ? 0 : b.Height);
			}
		}

		public sealed class Source : Java.Lang.Object
		{
			internal Java.IO.File File;
		}
	}
}
