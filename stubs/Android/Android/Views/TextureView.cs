// Stand-in for Android.Views.TextureView: a view that shows a SurfaceTexture; the texture becomes available once the view has a size, and the listener is told on the main queue.
using Android.Content;
using Android.Graphics;
using Android.OS;

namespace Android.Views
{
	public class TextureView : View
	{
		SurfaceTexture texture;

		public TextureView(Context context) : base(context) { }

		public TextureView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		/// <summary>
		/// defStyleAttr is ignored, though Android applies it.
		/// </summary>
		public TextureView(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }

		public ISurfaceTextureListener SurfaceTextureListener { get; set; }

		public bool IsAvailable { get { return texture != null; } }

		public SurfaceTexture SurfaceTexture { get { return texture; } }

		/// <summary>
		/// Empty; Android applies the matrix to the shown texture.
		/// </summary>
		public void SetTransform(Matrix transform) { }

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);
			if (w <= 0 || h <= 0)
				return;
			bool first = texture == null;
			if (first)
				texture = new SurfaceTexture();
			new Handler(Looper.MainLooper).Post(() =>
			{
				if (first)
					SurfaceTextureListener?.OnSurfaceTextureAvailable(texture, w, h);
				else
					SurfaceTextureListener?.OnSurfaceTextureSizeChanged(texture, w, h);
			});
		}

		public interface ISurfaceTextureListener : Android.Runtime.IJavaObject
		{
			void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height);

			bool OnSurfaceTextureDestroyed(SurfaceTexture surface);

			void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height);

			void OnSurfaceTextureUpdated(SurfaceTexture surface);
		}
	}
}
