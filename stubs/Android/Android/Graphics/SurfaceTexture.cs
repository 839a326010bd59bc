// Stand-in for Android.Graphics.SurfaceTexture: the target of a camera or video stream (no frames arrive here).
namespace Android.Graphics
{
	public class SurfaceTexture : Java.Lang.Object
	{
		protected SurfaceTexture(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public void SetDefaultBufferSize(int width, int height) { }

		public interface IOnFrameAvailableListener : Android.Runtime.IJavaObject
		{
			void OnFrameAvailable(SurfaceTexture surfaceTexture);
		}
	}
}
