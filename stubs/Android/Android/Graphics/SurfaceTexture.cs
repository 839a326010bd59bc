// Stand-in for Android.Graphics.SurfaceTexture: the target of a camera or video stream (a TextureView's; the frames are blank and not kept).
namespace Android.Graphics
{
	public class SurfaceTexture : Java.Lang.Object
	{
		protected SurfaceTexture(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		internal SurfaceTexture() { }

		public void SetDefaultBufferSize(int width, int height) { }

		public interface IOnFrameAvailableListener : Android.Runtime.IJavaObject
		{
			void OnFrameAvailable(SurfaceTexture surfaceTexture);
		}
	}
}
