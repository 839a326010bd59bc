/*
 * Paints a Style's background and its per-side borders as a transparent ColorDrawable whose
 * drawing is sized by a target view, not by its own bounds. Draw fills the whole canvas, or a
 * rounded rectangle when CornerRadius is nonzero. The fill is a flat BackColor, or a top-to-bottom
 * gradient to BackColor2 when that is set. It then draws each border side whose width is positive
 * as a filled strip. SetStyle swaps the style that the next Draw reads and also sets up both
 * paints.
 */
using Android.Graphics.Drawables;
using com.zalvono.ui;
using Android.Graphics;
using Android.Views;

namespace com.zalvono.ui.android.controls
{
    public class DrawableBGWrapper : ColorDrawable
    {
        /// <summary>
        /// Style read on every Draw; a null style makes Draw paint nothing beyond the base
        /// transparent colour.
        /// </summary>
        private Style pStyle;
        /// <summary>
        /// Background paint; it carries either a gradient shader or a flat colour, depending on
        /// BackColor2.
        /// </summary>
        private Paint p; 
        /// <summary>
        /// Border paint, reused for all four side strips.
        /// </summary>
        private Paint b;
        /// <summary>
        /// The view whose Width and Height size the fill, gradient and borders in place of the
        /// drawable's bounds.
        /// </summary>
        private View pTargetView;

        public DrawableBGWrapper(View TargetView,Style Style)
        {
            this.Color = Android.Graphics.Color.Transparent;
            p = new Android.Graphics.Paint();
            b = new Android.Graphics.Paint(); 
            pStyle = Style;
            pTargetView = TargetView;
        }

        public  void SetStyle(Style s)
        {
            pStyle = s;
            p.AntiAlias = true;
            b.SetStyle(Android.Graphics.Paint.Style.Fill); 
        }

        public override void Draw(Android.Graphics.Canvas canvas)
        {
            base.Draw(canvas);

            if (this.pStyle==null)
                return; 

            // A missing BackColor becomes transparent, so a style with no background colour paints
            // nothing visible.
            Color mBack = UISupport.ToAndroidColor(pStyle.BackColor, Color.Transparent);

            Color mBack2;

            if (this.pStyle.BackColor2 != null)
            {     
                mBack2 = UISupport.ToAndroidColor(pStyle.BackColor2, Color.Transparent);
                
                // The gradient runs vertically from y=0 to the view's height; Mirror tiling
                // reflects it past those ends.
                p.SetShader(new LinearGradient(0, 0, 0, pTargetView.Height, mBack, mBack2, Shader.TileMode.Mirror));
            }
            else
            {
                   // Clears any shader left by an earlier gradient so the flat colour below takes
                   // effect.
                   p.SetShader(null); 
                   mBack2 = mBack;
                   p.Color = mBack;
            }

            // With no radius, DrawPaint floods the canvas clip; otherwise the rounded rect covers
            // the view's full size.
            if (pStyle.CornerRadius == 0)
                canvas.DrawPaint(p);
            else
                canvas.DrawRoundRect(new RectF(0,0,pTargetView.Width, pTargetView.Height), pStyle.CornerRadius, pStyle.CornerRadius, p);

            // The colour is assigned before the null check, but strips are drawn only when
            // BorderColor is set.
            b.Color = UISupport.ToAndroidColor(pStyle.BorderColor, Color.Transparent);


            if (pStyle.BorderColor != null)
            {

                // Each side is independent and its width is cast to int; a zero or negative width
                // skips that side.
                if (this.pStyle.BorderWidth.Left>0)
                    canvas.DrawRect(0, 0, (int)pStyle.BorderWidth.Left, pTargetView.Height, b);

                if ( pStyle.BorderWidth.Right>0)
                    canvas.DrawRect(pTargetView.Width-(int)pStyle.BorderWidth.Right,0,pTargetView.Width,pTargetView.Height,b);

                if ( pStyle.BorderWidth.Top>0)
                    canvas.DrawRect(0,0,this.pTargetView.Width,(int)pStyle.BorderWidth.Top,b);

                if ( pStyle.BorderWidth.Bottom>0)
                    canvas.DrawRect(0, this.pTargetView.Height- (int)pStyle.BorderWidth.Bottom, pTargetView.Width, this.pTargetView.Height, b);

                
               }

        }

        public override int Opacity { get { return -1; } }

         /// <summary>
         /// Alpha and colour-filter requests are ignored; the colours come only from the style.
         /// </summary>
         public override void SetAlpha(int alpha) 
        { 
        }

         public override void SetColorFilter(Android.Graphics.ColorFilter cf) 
         {
         }

    }

}
