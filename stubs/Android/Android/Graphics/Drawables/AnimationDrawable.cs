// Stand-in for Android.Graphics.Drawables.AnimationDrawable: a frame animation (draws nothing).
namespace Android.Graphics.Drawables
{
	public class AnimationDrawable : Drawable
	{
		public AnimationDrawable() { }

		public bool OneShot { get; set; }

		public override void Draw(Canvas canvas) { }

		public override int Opacity { get { return -3; } }

		public override void SetAlpha(int alpha) { }

		public override void SetColorFilter(ColorFilter colorFilter) { }
	}
}
