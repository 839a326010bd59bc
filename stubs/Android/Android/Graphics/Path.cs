// Stand-in for Android.Graphics.Path: accepts path calls and keeps nothing to draw.
namespace Android.Graphics
{
	public class Path : Java.Lang.Object
	{
		public Path() { }

		public void Reset() { }
		public void Close() { }
		public void MoveTo(float x, float y) { }
		public void LineTo(float x, float y) { }
		public void ArcTo(RectF oval, float startAngle, float sweepAngle) { }
		public void ArcTo(RectF oval, float startAngle, float sweepAngle, bool forceMoveTo) { }
		public void AddCircle(float x, float y, float radius, Direction dir) { }
		public void AddRoundRect(RectF rect, float rx, float ry, Direction dir) { }
		public void AddRoundRect(RectF rect, float[] radii, Direction dir) { }
		public void AddRoundRect(float left, float top, float right, float bottom, float rx, float ry, Direction dir) { }
		public void SetFillType(FillType ft) { }

		public sealed class Direction : Java.Lang.Object
		{
			public static readonly Direction Cw = new Direction();
			public static readonly Direction Ccw = new Direction();
		}

		public sealed class FillType : Java.Lang.Object
		{
			public static readonly FillType EvenOdd = new FillType();
		}
	}
}
