// Stand-in for Android.Graphics.Canvas: accepts drawing calls and draws nothing; keeps its size and save depth.
namespace Android.Graphics
{
	public class Canvas : Java.Lang.Object
	{
		protected Canvas(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		int saveCount = 1;

		public Canvas() { }

		/// <summary>
		/// Takes the bitmap's size without checking it; Android throws when the bitmap is
		/// immutable.
		/// </summary>
		public Canvas(Bitmap bitmap) { Width = bitmap.Width; Height = bitmap.Height; }

		public virtual int Width { get; private set; }

		public virtual int Height { get; private set; }

		public int Save() { return saveCount++; }

		public void Restore() { if (saveCount > 1) saveCount--; }

		public void RestoreToCount(int count) { saveCount = count < 1 ? 1 : count; }

		/// <summary>
		/// Transforms here change nothing, unlike Android, which updates the canvas matrix.
		/// </summary>
		public void Translate(float dx, float dy) { }
		public void Rotate(float degrees) { }
		public void Rotate(float degrees, float px, float py) { }
		public void Scale(float sx, float sy) { }
		public void Scale(float sx, float sy, float px, float py) { }

		/// <summary>
		/// Every clip call returns true and stores no clip; Android returns false when the
		/// resulting clip is empty.
		/// </summary>
		public bool ClipRect(Rect rect) { return true; }
		public bool ClipRect(RectF rect) { return true; }
		public bool ClipRect(float left, float top, float right, float bottom) { return true; }
		public bool ClipRect(Rect rect, Region.Op op) { return true; }
		public bool ClipRect(RectF rect, Region.Op op) { return true; }
		public bool ClipRect(float left, float top, float right, float bottom, Region.Op op) { return true; }
		public bool ClipPath(Path path) { return true; }
		public bool ClipPath(Path path, Region.Op op) { return true; }

		/// <summary>
		/// Draw calls leave all pixels unchanged.
		/// </summary>
		public void DrawARGB(int a, int r, int g, int b) { }
		public void DrawColor(Color color) { }
		public void DrawColor(Color color, PorterDuff.Mode mode) { }
		public void DrawPaint(Paint paint) { }
		public void DrawRect(Rect r, Paint paint) { }
		public void DrawRect(RectF rect, Paint paint) { }
		public void DrawRect(float left, float top, float right, float bottom, Paint paint) { }
		public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
		public void DrawRoundRect(float left, float top, float right, float bottom, float rx, float ry, Paint paint) { }
		public void DrawCircle(float cx, float cy, float radius, Paint paint) { }
		public void DrawOval(RectF oval, Paint paint) { }
		public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
		public void DrawPath(Path path, Paint paint) { }
		public void DrawText(string text, float x, float y, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) { }
	}
}
