// Stand-in for Android.Views.Gravity: places a box of a given size inside a container by gravity flags.
namespace Android.Views
{
	public class Gravity : Java.Lang.Object
	{
		public static void Apply(GravityFlags gravity, int w, int h, Android.Graphics.Rect container, Android.Graphics.Rect outRect)
		{
			int g = (int)gravity, x = container.Left, y = container.Top;
			if ((g & 0x7) == (int)GravityFlags.CenterHorizontal)
				x += (container.Width() - w) / 2;
			else if ((g & 0x7) == (int)GravityFlags.Right)
				x = container.Right - w;
			if ((g & 0x70) == (int)GravityFlags.CenterVertical)
				y += (container.Height() - h) / 2;
			else if ((g & 0x70) == (int)GravityFlags.Bottom)
				y = container.Bottom - h;
			outRect.Set(x, y, x + w, y + h);
		}
	}
}
