// Stand-in for Android.Graphics.Rect: an integer rectangle.
namespace Android.Graphics
{
	public sealed class Rect : Java.Lang.Object
	{
		internal Rect(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Rect() { }

		public Rect(int left, int top, int right, int bottom) { Set(left, top, right, bottom); }

		/// <summary>
		/// A null rectangle throws here; Android gives an all-zero one.
		/// </summary>
		public Rect(Rect r) { Set(r.Left, r.Top, r.Right, r.Bottom); }

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public int Width() { return Right - Left; }
		public int Height() { return Bottom - Top; }
		public int CenterX() { return (Left + Right) >> 1; }
		public int CenterY() { return (Top + Bottom) >> 1; }

		public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

		public bool Contains(int x, int y) { return Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom; }
	}
}
