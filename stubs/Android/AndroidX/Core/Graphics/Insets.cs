// Stand-in for AndroidX.Core.Graphics.Insets: the space bars take on each side.
namespace AndroidX.Core.Graphics
{
	public sealed class Insets : Java.Lang.Object
	{
		public static readonly Insets None = new Insets(0, 0, 0, 0);

		Insets(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
	}
}
