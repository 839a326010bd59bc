// Stand-in for Android.Graphics.Drawables.AnimatedImageDrawable: an animated image with its size; Start/Stop only flip IsRunning.
namespace Android.Graphics.Drawables
{
	public class AnimatedImageDrawable : Drawable
	{
		readonly int width, height;

		internal AnimatedImageDrawable(int width, int height) { this.width = width; this.height = height; }

		public bool IsRunning { get; private set; }

		public override int IntrinsicWidth { get { return width; } }

		public override int IntrinsicHeight { get { return height; } }

		public void Start() { IsRunning = true; }

		public void Stop() { IsRunning = false; }

		/// <summary>
		/// Draws nothing; Android draws the current frame.
		/// </summary>
		public override void Draw(Canvas canvas) { }

		public override int Opacity { get { return -3; } }

		public override void SetAlpha(int alpha) { }

		public override void SetColorFilter(ColorFilter colorFilter) { }
	}
}
