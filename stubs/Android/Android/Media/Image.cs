// Stand-in for Android.Media.Image: a camera frame (no camera delivers one here).
namespace Android.Media
{
	public abstract class Image : Java.Lang.Object
	{
		public abstract Plane[] GetPlanes();

		public abstract void Close();

		public abstract class Plane : Java.Lang.Object
		{
			public abstract Java.Nio.ByteBuffer Buffer { get; }
		}
	}
}
