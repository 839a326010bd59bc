// Stand-in for Android.Graphics.ColorMatrixColorFilter: a colour-matrix filter (named by the bindings).
namespace Android.Graphics
{
	public class ColorMatrixColorFilter : ColorFilter
	{
	}
}
