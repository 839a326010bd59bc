// Stand-in for Android.Graphics.Drawables.StateListDrawable: a drawable per view state (named by the bindings).
namespace Android.Graphics.Drawables
{
	public class StateListDrawable : Drawable
	{
		protected StateListDrawable(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public override void Draw(Canvas canvas) { }

		public override int Opacity { get { return -3; } }

		public override void SetAlpha(int alpha) { }

		public override void SetColorFilter(ColorFilter colorFilter) { }
	}
}
