// Stand-in for Android.Graphics.Drawables.Drawable: something drawable with bounds and an intrinsic size (draws nothing).
namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		protected Drawable(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		protected Drawable() { }

		public Rect Bounds { get; } = new Rect();

		public virtual int IntrinsicWidth { get { return -1; } }

		public virtual int IntrinsicHeight { get { return -1; } }

		/// <summary>
		/// Only stores the bounds; Android also calls OnBoundsChange and invalidates when they
		/// change.
		/// </summary>
		public void SetBounds(int left, int top, int right, int bottom) { Bounds.Set(left, top, right, bottom); }

		public abstract void Draw(Canvas canvas);

		public abstract int Opacity { get; }

		public abstract void SetAlpha(int alpha);

		public abstract void SetColorFilter(ColorFilter colorFilter);

		public void SetColorFilter(Color color, PorterDuff.Mode mode) { SetColorFilter(new PorterDuffColorFilter(color, mode)); }
	}
}
