// Stand-in for Android.Media.ImageReader: receives camera frames (none arrive here).
using Android.Runtime;

namespace Android.Media
{
	public class ImageReader : Java.Lang.Object
	{
		ImageReader() { }

		public static ImageReader NewInstance(int width, int height, Android.Graphics.ImageFormatType format, int maxImages) { return new ImageReader(); }

		/// <summary>The surface a camera would deliver frames into.</summary>
		public Android.Views.Surface Surface { get; } = new Android.Views.Surface((Android.Graphics.SurfaceTexture)null);

		public void SetOnImageAvailableListener(IOnImageAvailableListener listener, Android.OS.Handler handler) { }

		/// <summary>Null: no frame is waiting.</summary>
		public Image AcquireNextImage() { return null; }

		public void Close() { }

		public interface IOnImageAvailableListener : IJavaObject
		{
			void OnImageAvailable(ImageReader reader);
		}
	}
}
