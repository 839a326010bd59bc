// Stand-in for Android.Widget.ImageView: shows a bitmap or drawable and wants its size.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
	public class ImageView : View
	{
		public ImageView(Context context) : base(context) { }

		public ImageView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public Drawable Drawable { get; private set; }

		public void SetImageDrawable(Drawable drawable) { Drawable = drawable; RequestLayout(); }

		public void SetImageBitmap(Bitmap bm) { SetImageDrawable(bm == null ? null : new BitmapDrawable(bm)); }

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// Intrinsic size plus padding only: Android's adjustViewBounds and its maximum and
			// minimum sizes are not applied here.
			int w = Drawable == null ? 0 : System.Math.Max(0, Drawable.IntrinsicWidth), h = Drawable == null ? 0 : System.Math.Max(0, Drawable.IntrinsicHeight);
			SetMeasuredDimension(ResolveSize(w + PaddingLeft + PaddingRight, widthMeasureSpec), ResolveSize(h + PaddingTop + PaddingBottom, heightMeasureSpec));
		}
	}
}
