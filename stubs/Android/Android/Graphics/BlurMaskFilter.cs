// Stand-in for Android.Graphics.BlurMaskFilter: a blur mask.
namespace Android.Graphics
{
	public class BlurMaskFilter : MaskFilter
	{
		public BlurMaskFilter(float radius, Blur style) { }

		public sealed class Blur : Java.Lang.Object
		{
			public static readonly Blur Solid = new Blur();
		}
	}
}
