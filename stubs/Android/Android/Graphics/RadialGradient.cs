// Stand-in for Android.Graphics.RadialGradient: a radial gradient shader.
namespace Android.Graphics
{
	public class RadialGradient : Shader
	{
		/// <summary>
		/// The stub ignores every argument, while Android's constructor throws when the radius is
		/// zero or less.
		/// </summary>
		public RadialGradient(float centerX, float centerY, float radius, int centerColor, int edgeColor, TileMode tileMode) { }

		public RadialGradient(float centerX, float centerY, float radius, int[] colors, float[] stops, TileMode tileMode) { }
	}
}
