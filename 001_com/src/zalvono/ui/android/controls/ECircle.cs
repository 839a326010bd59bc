/*
 * Draws a Circle widget as a filled disc, or as a ring when InnerRay is nonzero, centered in the
 * view and sized from its shorter side. OnDraw takes half that side as the radius, SetRadius
 * rebuilds the outer and inner bounding squares from the OuterRay and InnerRay percentages, and
 * drawDonut traces the ring between them. An optional drop shadow is drawn first with the shared
 * fill paint, then setGradient puts a radial shader on that paint for the main shape. A border is
 * stroked only for the full disc.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using com.zalvono.ui.Widgets;
using AView = Android.Views.View;


namespace com.zalvono.ui.android.controls
{
    public class ECircle : EView , IBackgroudBorderManager
	{
		/// <summary>
		/// Half of the shorter view side after each SetRadius; setGradient uses it for the
		/// gradient's center and size.
		/// </summary>
		private float radius;
		private Paint paint;
        private Paint paintBorder;
        private Paint shadowPaint;
		private Path myPath, shadowPath;
		private RectF outterCircle;
		private RectF innerCircle;
		private RectF shadowRectF;

        public ECircle(Context context) :
           base(context)
        {
            InitECircle(context);
        }

        public ECircle(Context context, IAttributeSet attrs) :
           base(context, attrs)
        {
            InitECircle(context);
        }

        public ECircle(Context context, IAttributeSet attrs, int defStyle) :
            base(context, attrs, defStyle)
        {
            InitECircle(context);
        }
		/// <summary>
		/// Starting geometry for a radius of 50; OnDraw replaces the rectangles through SetRadius
		/// before anything is drawn.
		/// </summary>
		private void InitECircle(Context context)
		{
			radius = 50.0f;

			paint = new Paint();
			paint.Dither = true;
			paint.SetStyle(Android.Graphics.Paint.Style.Fill);
			paint.StrokeJoin = Android.Graphics.Paint.Join.Round;
			paint.StrokeCap = Android.Graphics.Paint.Cap.Round;
			paint.AntiAlias = true;
			paint.StrokeWidth = radius / 14;

            paintBorder = new Paint();
            paintBorder.Dither = true;
            paintBorder.SetStyle(Android.Graphics.Paint.Style.Stroke);
            paintBorder.StrokeJoin = Android.Graphics.Paint.Join.Round;
            paintBorder.StrokeCap = Android.Graphics.Paint.Cap.Round;
            paintBorder.AntiAlias = true;

            shadowPaint = new Paint();
			shadowPaint.SetStyle(Android.Graphics.Paint.Style.Stroke);
			shadowPaint.AntiAlias = true;
			shadowPaint.StrokeWidth = 6;
			shadowPaint.SetMaskFilter(new BlurMaskFilter(4, Android.Graphics.BlurMaskFilter.Blur.Solid));

			myPath = new Path();
			shadowPath = new Path();
			outterCircle = new RectF();
			innerCircle = new RectF();
			shadowRectF = new RectF();

			float shr = 0.019f * radius;
			shadowRectF.Set(shr, shr, radius * 2 - shr, radius * 2 - shr);

			float or = 0.038f * radius;
			outterCircle.Set(or, or, radius * 2 - or, radius * 2 - or);

			float ir = 0.276f * radius;
			innerCircle.Set(ir, ir, radius * 2 - ir, radius * 2 - ir);
		}

		/// <summary>
		/// Both factors are percentages of the diameter and each square is centered in the view:
		/// with a 300x200 view, newRadius 100 and outerFactor 80, ORad is 160 and the outer square
		/// spans 70..230 across and 20..180 down; innerFactor 40 gives an 80-pixel inner square.
		/// </summary>
		private void SetRadius(float newRadius, float outerFactor, float innerFactor)
		{
            radius = newRadius;
            float IRad;
            IRad = (float)((newRadius * 2.0f) * ((float)innerFactor / 100.00f));
            float ORad;
            ORad = (newRadius * 2.0f) * ((float)outerFactor / 100.00f);

            float t = (this.Width - ORad) / 2.0f;
            float l = (this.Height - ORad) / 2.0f;
            // The shadow square matches the outer square.
            shadowRectF.Set(t, l, t + ORad, l + ORad);

            t = (this.Width - ORad) / 2.0f;
            l = (this.Height - ORad) / 2.0f;
            outterCircle.Set(t, l, t + ORad, l + ORad);

            t = (this.Width - IRad) / 2.0f;
            l = (this.Height - IRad) / 2.0f;
            innerCircle.Set(t, l, t + IRad, l + IRad);
		}
		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
            Circle cirClone = (Circle)this.AttachedWidget;

            //get the radius as the length of the smallest side
            int radius = Width;
            if (Height < radius)
                radius = Height;

            // Integer division halves the shorter side and drops an odd pixel: 201 becomes 100.
            SetRadius(radius / 2, cirClone.OuterRay, cirClone.InnerRay);

            if (cirClone.ShowShadow)
            {
                paint.SetShader(null);
				// The shadow offset grows with size, about 1.9 pixels for a 200-pixel side,
				// shifted right and up.
				float d = (0.0095f) * radius;
                paint.SetShadowLayer(8, d, -d, Android.Graphics.Color.ParseColor("#aa000000"));
                if (cirClone.InnerRay == 0)
                {
                    canvas.DrawCircle(Width / 2, Height / 2, (radius / 2f) * (float)((float)cirClone.OuterRay / (float)100.0), paint);
                }
                else
                {
                    // For a ring, the shadow is the full ring shape drawn with the shadow-layer
                    // paint.
                    drawDonut(canvas, paint, 0, 360);
                }
            }
            // Both ends get the same ForeColor, so the shader paints one uniform color.
            setGradient(
                (uint)UISupport.ToAndroidColor(this.Style.ForeColor, Android.Graphics.Color.Transparent).ToArgb(),
                (uint)UISupport.ToAndroidColor(this.Style.ForeColor, Android.Graphics.Color.Transparent).ToArgb());

            if (cirClone.InnerRay == 0)
            {
                canvas.DrawCircle(Width / 2, Height / 2, (radius / 2f) * (float)((float)cirClone.OuterRay / (float)100.0), paint);
                // A border is drawn only when BorderWidth.All is set and nonzero; its width goes
                // through LayoutMeasureX and is stroked along the disc edge.
                if (cirClone.Style.BorderWidth.All != null)
                {
                    if (cirClone.Style.BorderWidth.All != 0)
                    {
                        this.paintBorder.Color = UISupport.ToAndroidColor(this.Style.BorderColor, Android.Graphics.Color.Transparent);
                        this.paintBorder.StrokeWidth = (float)this.AttachedWidget.Context.DeviceInfo.LayoutMeasureX((int)cirClone.Style.BorderWidth.All.Value);
                        canvas.DrawCircle(Width / 2, Height / 2, (radius / 2f) * (float)((float)cirClone.OuterRay / (float)100.0), paintBorder);
                    }
                }
            }
            else
            {
                // The ring is traced with a sweep just under 360 degrees.
                drawDonut(canvas, paint, 0, (float)359.9999);
            }

		}

		/// <summary>
		/// Builds a closed ring sector: the outer arc runs from start through sweep, the inner arc
		/// runs back the other way, and closing joins the ends, so only the area between the two
		/// circles is filled.
		/// </summary>
		public void drawDonut(Canvas canvas, Paint paint, float start, float sweep)
		{
			
				myPath.Reset();
				myPath.ArcTo(outterCircle, start, sweep, false);
				myPath.ArcTo(innerCircle, start + sweep, -sweep, false);
				myPath.Close();
				canvas.DrawPath(myPath, paint);
		}

        /// <summary>
        /// Set the radial gradient for the indicator
        /// </summary>
        /// <param name="sColor">Start Color</param>
        /// <param name="eColor">End Color</param>
        public void setGradient(uint sColor, uint eColor)
        {
            // The gradient is centered at (radius, radius) with its edge 5 short of radius; color
            // is held before the 0.6 stop, blended up to 0.95 and clamped beyond; any exception is
            // swallowed and the paint keeps its previous shader.
            try
            {
                
                paint.SetShader(new RadialGradient(radius, radius, radius - 5, new Int32[] { (int)sColor, (int)eColor }, new float[] { 0.6f, 0.95f }, Shader.TileMode.Clamp));
            }
            catch (Exception)
            {
            }
        }


    }
}
