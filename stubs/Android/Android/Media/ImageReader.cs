// Stand-in for Android.Media.ImageReader: receives camera frames; a capture into its surface brings a blank picture of its size, and its listener is told on its handler.
using System.Collections.Generic;
using System.IO;
using Android.Runtime;

namespace Android.Media
{
	public class ImageReader : Java.Lang.Object
	{
		static readonly List<ImageReader> open = new List<ImageReader>();

		readonly int width, height;
		readonly Queue<Image> images = new Queue<Image>();
		IOnImageAvailableListener listener;
		Android.OS.Handler handler;

		ImageReader(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public static ImageReader NewInstance(int width, int height, Android.Graphics.ImageFormatType format, int maxImages)
		{
			var reader = new ImageReader(width, height);
			lock (open)
				open.Add(reader);
			return reader;
		}

		/// <summary>The surface a camera delivers frames into.</summary>
		public Android.Views.Surface Surface { get; } = new Android.Views.Surface((Android.Graphics.SurfaceTexture)null);

		public void SetOnImageAvailableListener(IOnImageAvailableListener listener, Android.OS.Handler handler)
		{
			this.listener = listener;
			this.handler = handler;
		}

		/// <summary>The oldest picture waiting; null when none is.</summary>
		public Image AcquireNextImage()
		{
			lock (images)
				return images.Count > 0 ? images.Dequeue() : null;
		}

		public void Close()
		{
			lock (open)
				open.Remove(this);
		}

		/// <summary>A camera captured a frame into that surface: its reader, if it has one open, gets a blank picture.</summary>
		internal static void Expose(Android.Views.Surface surface)
		{
			ImageReader reader;
			lock (open)
				reader = open.Find(r => r.Surface == surface);
			if (reader == null)
				return;
			var picture = new MemoryStream();
			Android.Graphics.Bitmap.CreateBitmap(reader.width, reader.height, Android.Graphics.Bitmap.Config.Argb8888).Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, picture);
			lock (reader.images)
				reader.images.Enqueue(new Image(picture.ToArray()));
			if (reader.listener != null)
				(reader.handler ?? new Android.OS.Handler(Android.OS.Looper.MainLooper)).Post(() => reader.listener.OnImageAvailable(reader));
		}

		public interface IOnImageAvailableListener : IJavaObject
		{
			void OnImageAvailable(ImageReader reader);
		}
	}
}
