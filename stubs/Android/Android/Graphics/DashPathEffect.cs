// Stand-in for Android.Graphics.DashPathEffect: a dashed stroke.
namespace Android.Graphics
{
	public class DashPathEffect : PathEffect
	{
		public DashPathEffect(float[] intervals, float phase) { }
	}
}
