// Stand-in for Android.Graphics.PorterDuffColorFilter: a colour tint with a blend mode.
namespace Android.Graphics
{
	public class PorterDuffColorFilter : ColorFilter
	{
		public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { Color = color; }

		public Color Color { get; private set; }
	}
}
