// Stand-in for Android.Graphics.SweepGradient: a sweep gradient shader.
namespace Android.Graphics
{
	public class SweepGradient : Shader
	{
		public SweepGradient(float cx, float cy, int[] colors, float[] positions) { }
	}
}
