// Stand-in for Android.Views.TextureView: a view that shows a SurfaceTexture; no texture becomes available here, so the listener is never called.
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
	public class TextureView : View
	{
		public TextureView(Context context) : base(context) { }

		public TextureView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public TextureView(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }

		public ISurfaceTextureListener SurfaceTextureListener { get; set; }

		public bool IsAvailable { get { return false; } }

		public SurfaceTexture SurfaceTexture { get { return null; } }

		public void SetTransform(Matrix transform) { }

		public interface ISurfaceTextureListener : Android.Runtime.IJavaObject
		{
			void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height);

			bool OnSurfaceTextureDestroyed(SurfaceTexture surface);

			void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height);

			void OnSurfaceTextureUpdated(SurfaceTexture surface);
		}
	}
}
