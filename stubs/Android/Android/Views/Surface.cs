// Stand-in for Android.Views.Surface: a drawing buffer fed by a camera, video or SurfaceTexture (nothing flows here).
namespace Android.Views
{
	public class Surface : Java.Lang.Object
	{
		protected Surface(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Surface(Android.Graphics.SurfaceTexture surfaceTexture) { }
	}
}
