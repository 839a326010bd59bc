// Stand-in for Android.Graphics.Shader: a fill pattern for a Paint (nothing is drawn here).
namespace Android.Graphics
{
	public class Shader : Java.Lang.Object
	{
		public void SetLocalMatrix(Matrix localM) { }

		public sealed class TileMode : Java.Lang.Object
		{
			public static readonly TileMode Clamp = new TileMode();
			public static readonly TileMode Mirror = new TileMode();
		}
	}
}
