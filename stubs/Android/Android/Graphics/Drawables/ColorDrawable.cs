// Stand-in for Android.Graphics.Drawables.ColorDrawable: a plain colour fill.
namespace Android.Graphics.Drawables
{
	public class ColorDrawable : Drawable
	{
		public ColorDrawable() { }

		public ColorDrawable(Color color) { Color = color; }

		public virtual Color Color { get; set; }

		public override void Draw(Canvas canvas) { }

		public override int Opacity { get { return Color.A == 255 ? -1 : Color.A == 0 ? -2 : -3; } }

		/// <summary>
		/// Replaces the colour's alpha outright, whereas Android scales the base colour's alpha by
		/// it.
		/// </summary>
		public override void SetAlpha(int alpha) { Color = new Color(Color.R, Color.G, Color.B, alpha); }

		public override void SetColorFilter(ColorFilter colorFilter) { }
	}
}
