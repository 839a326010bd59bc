// Stand-in for Android.Graphics.Drawables.BitmapDrawable: a bitmap as a drawable, sized by the bitmap.
namespace Android.Graphics.Drawables
{
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }

		public Bitmap Bitmap { get; private set; }

		/// <summary>
		/// Raw bitmap size; Android scales it by density.
		/// </summary>
		public override int IntrinsicWidth { get { return Bitmap == null ? -1 : Bitmap.Width; } }

		public override int IntrinsicHeight { get { return Bitmap == null ? -1 : Bitmap.Height; } }

		public override void Draw(Canvas canvas) { }

		public override int Opacity { get { return -3; } }

		public override void SetAlpha(int alpha) { }

		public override void SetColorFilter(ColorFilter colorFilter) { }
	}
}
