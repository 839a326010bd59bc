using Android.Graphics;
using Android.Text;
using Android.Text.Style;


namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Span that puts the given typeface on the paint for both measuring and drawing, so measured
    /// widths match the drawn text.
    /// </summary>
    public class CustomTypefaceSpan : Android.Text.Style.TypefaceSpan
    {
        private readonly Android.Graphics.Typeface newType;


        public CustomTypefaceSpan(string family, Android.Graphics.Typeface type) : base(family)
        {
            newType = type;
        }

        public override void UpdateDrawState(Android.Text.TextPaint ds)
        {
            applyCustomTypeFace(ds, newType);
        }

        public override void UpdateMeasureState(Android.Text.TextPaint paint)
        {
            applyCustomTypeFace(paint, newType);
        }
        private static void applyCustomTypeFace(Android.Graphics.Paint paint, Android.Graphics.Typeface tf)
        {
            Android.Graphics.TypefaceStyle oldStyle;
            Android.Graphics.Typeface old = paint.Typeface;
            if (old == null)
            {
                oldStyle = Android.Graphics.TypefaceStyle.Normal;
            }
            else
            {
                oldStyle = old.Style;
            }

            // The typeface is replaced outright, whatever the paint held before.
            paint.SetTypeface(tf);
        }
    }
}
