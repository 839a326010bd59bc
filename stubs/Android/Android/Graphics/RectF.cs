// Stand-in for Android.Graphics.RectF: a float rectangle.
namespace Android.Graphics
{
	public class RectF : Java.Lang.Object
	{
		protected RectF(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public RectF() { }

		public RectF(float left, float top, float right, float bottom) { Set(left, top, right, bottom); }

		/// <summary>
		/// A null source throws in these copies; Android gives an all-zero rectangle.
		/// </summary>
		public RectF(RectF r) { Set(r.Left, r.Top, r.Right, r.Bottom); }

		public RectF(Rect r) { Set(r.Left, r.Top, r.Right, r.Bottom); }

		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }

		public float Width() { return Right - Left; }
		public float Height() { return Bottom - Top; }
		public float CenterX() { return (Left + Right) * 0.5f; }
		public float CenterY() { return (Top + Bottom) * 0.5f; }

		public void Set(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

		public void Set(RectF src) { Set(src.Left, src.Top, src.Right, src.Bottom); }
	}
}
