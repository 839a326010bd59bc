// Stand-in for Android.Media.Image: a camera frame, its encoded picture in one plane.
namespace Android.Media
{
	public class Image : Java.Lang.Object
	{
		readonly byte[] data;

		internal Image(byte[] data) { this.data = data; }

		public virtual Plane[] GetPlanes() { return new[] { new Plane(data) }; }

		public virtual void Close() { }

		public class Plane : Java.Lang.Object
		{
			readonly byte[] data;

			internal Plane(byte[] data) { this.data = data; }

			public virtual Java.Nio.ByteBuffer Buffer { get { return new Java.Nio.ByteBuffer(data); } }
		}
	}
}
