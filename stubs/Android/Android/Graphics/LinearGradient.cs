// Stand-in for Android.Graphics.LinearGradient: a linear gradient shader.
namespace Android.Graphics
{
	public class LinearGradient : Shader
	{
		public LinearGradient(float x0, float y0, float x1, float y1, int color0, int color1, TileMode tile) { }

		public LinearGradient(float x0, float y0, float x1, float y1, int[] colors, float[] positions, TileMode tile) { }
	}
}
