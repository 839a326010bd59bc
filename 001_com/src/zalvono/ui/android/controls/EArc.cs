/*
 * Draws a ring segment for an attached Arc widget and can label it. On each draw, the smaller of
 * width and height sets the diameter, and SetRadius centres the outer and inner rectangles from
 * the widget's OuterRay and InnerRay percentages. setGradient then puts a radial or sweep shader
 * on the shared paint, and drawDonut fills the area between the two circles from StartAngle over
 * RenderedAngle, with optional rounded ends. An optional full-ring shadow is drawn first. The
 * caption goes either beside the ring's lowest point with a coloured dot, or at a chosen angle on
 * the ring's middle line.
 */
using System;
using System.Numerics;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;

using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public class EArc : EView
    {
        /// <summary>
        /// Half the usable diameter, rewritten by SetRadius on every draw; setGradient also uses it
        /// for the radial gradient's radius.
        /// </summary>
        private float radius = 0.0f;
        private Paint paint = null;
        private Paint shadowPaint = null;
        private Paint paintText = null;
        private TextPaint txtPaint = null;
        private Paint dotSweepPaint = null;
        /// <summary>
        /// Reset at the start of every drawDonut call, so this one path object serves all ring
        /// draws.
        /// </summary>
        private Path myPath = null;
        private Path shadowPath = null;
        private RectF outterCircle = null;
        private RectF innerCircle = null;
        private RectF shadowRectF = null;
        /// <summary>
        /// The difference between the outer and inner diameters, which is twice the ring's
        /// thickness; the legend code sizes the dot and its gaps from it.
        /// </summary>
        private float distanceWidth = 0.0f;

        public EArc(Context context) : base(context)
        {
            InitEArc(context);
        }
        public EArc(Context context, IAttributeSet attrs) : base(context, attrs)

        {
            InitEArc(context);
        }
        public EArc(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)

        {
            InitEArc(context);
        }

        private void InitEArc(Context context)
        {
            // These rectangles are placeholder geometry for a radius of 50; the first OnDraw
            // replaces them through SetRadius.
            radius = 50.0f;
            paint = new Paint();
            paint.Dither = true;
            // Fill style makes drawDonut paint the closed area between the outer and inner arcs
            // rather than an outline.
            paint.SetStyle(Paint.Style.Fill);
            paint.StrokeJoin = Paint.Join.Round;
            paint.StrokeCap = Paint.Cap.Round;
            paint.AntiAlias = true;
            paint.StrokeWidth = radius / 14.0f;


            shadowPaint = new Paint();
            shadowPaint.SetStyle(Paint.Style.Stroke);
            shadowPaint.AntiAlias = true;
            shadowPaint.StrokeWidth = 6f;
            shadowPaint.SetMaskFilter(new BlurMaskFilter(4.0f, BlurMaskFilter.Blur.Solid));
            myPath = new Path();
            shadowPath = new Path();

            outterCircle = new RectF();
            innerCircle = new RectF();

            shadowRectF = new RectF();
            float sw = 0.019f * radius;
            shadowRectF.Set(sw, sw, radius * 2 - sw, radius * 2 - sw);

            sw = 0.038f * radius;
            outterCircle.Set(sw, sw, radius * 2 - sw, radius * 2 - sw);
            sw = 0.276f * radius;
            innerCircle.Set(sw, sw, radius * 2 - sw, radius * 2 - sw);
        }

        private void SetRadius(float newRadius, float outerFactor, float innerFactor)
        {
            this.radius = newRadius;

            // Both factors are percentages of the full diameter. With newRadius 50, outerFactor
            // 100 and innerFactor 60, sw2 is 100, sw is 60 and distanceWidth is 40.
            float sw = newRadius * 2 * innerFactor / 100.0f;
            float sw2 = newRadius * 2 * outerFactor / 100.0f;

            this.distanceWidth = sw2 - sw;

            // Both rectangles are centred in the view. In a 200x100 view with those numbers, the
            // outer one is 50,0,150,100 and the inner one is 70,20,130,80.
            float startX = ((float)Width - sw2) / 2;
            float startY = ((float)Height - sw2) / 2;

            shadowRectF.Set(startX, startY, startX + sw2, startY + sw2);

            outterCircle.Set(startX, startY, startX + sw2, startY + sw2);
            startX = ((float)Width - sw) / 2;
            startY = ((float)Height - sw) / 2;
            innerCircle.Set(startX, startY, startX + sw, startY + sw);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            com.zalvono.ui.Widgets.Arc AttachedArc = (com.zalvono.ui.Widgets.Arc)AttachedWidget;
            if (paintText == null)
            {
                // The label paint is built on the first draw and reused afterwards, so txtPaint
                // keeps the LabelStyle that was in effect at that time.
                paintText = UISupport.GetPaint(AttachedWidget, AttachedArc.LabelStyle).Paint;
                txtPaint = new TextPaint(paintText);
            }


            int radOuter = Width;
            if (Height < radOuter)
                radOuter = Height;


            // radOuter / 2 is integer division, so an odd size such as 101 gives a radius of 50.
            SetRadius(radOuter / 2, AttachedArc.OuterRay, AttachedArc.InnerRay);

            if (AttachedArc.ShowShadow)
            {
                // The shader is removed so the shadow ring uses the paint's plain colour. The
                // shadow offset grows with size, for example 1.9 px right and up for radOuter 200.
                paint.SetShader(null);


                float shadow = 0.0095f * radOuter;
                paint.SetShadowLayer(8, shadow, -shadow, Color.ParseColor("#aa000000"));
                // Sweeps 359.9 rather than 360, so the path arc is not taken as a zero sweep.
                drawDonut(canvas, paint, 0, 359.9f, AttachedArc.RoundedCap);
            }


            // MiddlePointColor stays null when there is no middle gradient colour, which makes
            // setGradient use its two-colour variants.
            uint? MiddlePointColor = null;
            if (AttachedArc.MiddleGradientColor != null)
                MiddlePointColor = (uint)UISupport.ToAndroidColor(AttachedArc.MiddleGradientColor, Color.Transparent).ToArgb();

            // Without ForeColor2, the same colour is passed as both start and end, so the arc gets
            // a single-colour gradient.
            if (AttachedArc.Style.ForeColor2 != null)
                setGradient(AttachedArc, (uint)UISupport.ToAndroidColor(AttachedArc.Style.ForeColor, Color.Transparent).ToArgb(), MiddlePointColor, (uint)UISupport.ToAndroidColor(AttachedArc.Style.ForeColor2, Color.Transparent).ToArgb());
            else
                setGradient(AttachedArc, (uint)UISupport.ToAndroidColor(AttachedArc.Style.ForeColor, Color.Transparent).ToArgb(), MiddlePointColor, (uint)UISupport.ToAndroidColor(AttachedArc.Style.ForeColor, Color.Transparent).ToArgb());

            // Path arcs take the sweep modulo 360, so a full or larger angle is capped just below
            // 360 to draw a complete ring instead of nothing.
            if (AttachedArc.RenderedAngle >= 360)
                drawDonut(canvas, paint, AttachedArc.StartAngle, 359.9999f, AttachedArc.RoundedCap);
            else
                drawDonut(canvas, paint, AttachedArc.StartAngle, AttachedArc.RenderedAngle, AttachedArc.RoundedCap);

            if (AttachedArc.LegendStyle == enumLegendStyle.lsAt90)
            {
                float width = Width * 0.5f;
                String text = AttachedArc.Caption;
                Android.Text.Layout.Alignment alignment = Android.Text.Layout.Alignment.AlignNormal;
                StaticLayout textLayout = null;

                switch (AttachedArc.LabelStyle.TextAlignment)
                {
                    case com.zalvono.ui.TextAlignment.Center:
                        textLayout = new StaticLayout("‎" + text, txtPaint, (int)width, Android.Text.Layout.Alignment.AlignCenter, 1.0f, 0.0f, false);
                        break;
                    case com.zalvono.ui.TextAlignment.Right:
                        textLayout = new StaticLayout("‎" + text, txtPaint, (int)width, Android.Text.Layout.Alignment.AlignOpposite, 1.0f, 0.0f, false);
                        break;
                    default:
                        textLayout = new StaticLayout("‎" + text, txtPaint, (int)width, Android.Text.Layout.Alignment.AlignNormal, 1.0f, 0.0f, false);
                        break;
                }



                float x = width;
                float dx = ((float)width - (float)textLayout.Width) / 2.0f;
                // The radius percentage of the ring's middle line, halfway between InnerRay and
                // OuterRay; for example, 60 and 100 give 80.
                int middleAngle = AttachedArc.InnerRay + (AttachedArc.OuterRay - AttachedArc.InnerRay) / 2;
                // With radOuter 100, Height 100 and a middle percentage of 80, the middle line's
                // diameter is 80, and the next line moves to its lowest point: (100 - 80) / 2 + 80
                // = 90. dy2 keeps that point as the dot's centre, and the caption is then raised
                // by half its height so it is centred on the dot.
                float textYPos = radOuter * middleAngle / 100;
                textYPos = ((float)Height - textYPos) / 2 + textYPos;
                float dy2 = textYPos;
                textYPos -= textLayout.Height / 2;

                float paintW = distanceWidth;
                // The dot sits right of the horizontal centre by 4 layout units plus half of
                // distanceWidth, and its radius is a third of distanceWidth.
                float dWidth = (float)this.AttachedWidget.Context.DeviceInfo.LayoutMeasureX(4) + paintW / 2;
                float cx = x + dx + dWidth;
                float radBig = paintW / 3;


                if(AttachedArc.GradientStyle == enumGradientStyle.gsSweep)
                {
                    if (dotSweepPaint == null)
                        dotSweepPaint = new Paint();

                    // The dot colour follows the arc's end angle. The fraction of a full turn maps
                    // its first half onto ForeColor to MiddleGradientColor and its second half
                    // onto MiddleGradientColor to ForeColor2. RenderedAngle 90 gives 0.25, which
                    // is halfway into the first pair; 270 is halfway into the second; 360 wraps to
                    // 0 and gives ForeColor.
                    float angleNormalized = (AttachedArc.RenderedAngle / 360f) % 1;
                    if(angleNormalized <= 0.5f)
                    {
                        angleNormalized = angleNormalized * 2;
                        dotSweepPaint.Color = UISupport.ToAndroidColor(ARGBColor.Interpolate(AttachedArc.Style.ForeColor, AttachedArc.MiddleGradientColor, (double)angleNormalized), Color.Black);
                    }
                    else
                    {
                        angleNormalized = (angleNormalized - 0.5f) * 2;
                        dotSweepPaint.Color = UISupport.ToAndroidColor(ARGBColor.Interpolate(AttachedArc.MiddleGradientColor, AttachedArc.Style.ForeColor2, (double)angleNormalized), Color.Black);
                    }
                    canvas.DrawCircle(cx, dy2, radBig, dotSweepPaint);
                }
                else
                {
                    canvas.DrawCircle(cx, dy2, radBig, paint);
                }

                // The caption starts a further distanceWidth past the dot offset, so it clears the
                // dot.
                dx += dWidth + paintW;

                // Save and Restore undo the translation, so later drawing keeps the view's own
                // coordinates.
                canvas.Save();
                canvas.Translate(x + dx, textYPos);
                textLayout.Draw(canvas);
                canvas.Restore();
                textLayout.Dispose();
                textLayout = null;
            }

            if (AttachedArc.LegendStyle == enumLegendStyle.lsAtPosition)
            {
                float x = Width / 2f;
                float y = Height / 2f;

                // Angles are degrees measured clockwise from the positive x axis, the same way
                // Android draws the arc, so the caption follows the ring's angle convention.
                float angleToDraw = (float)MathSupport.ToRadian(AttachedArc.StartAngle + AttachedArc.CaptionAngle);

                String text = AttachedArc.Caption;
                Android.Text.Layout.Alignment alignment = Android.Text.Layout.Alignment.AlignNormal;
                StaticLayout textLayout = null;
                switch (AttachedArc.LabelStyle.TextAlignment)
                {
                    case com.zalvono.ui.TextAlignment.Center:
                        textLayout = new StaticLayout("‎" + text, txtPaint, AttachedArc.CaptionWidth, Android.Text.Layout.Alignment.AlignCenter, 1.0f, 0.0f, false);
                        break;
                    case com.zalvono.ui.TextAlignment.Right:
                        textLayout = new StaticLayout("‎" + text, txtPaint, AttachedArc.CaptionWidth, Android.Text.Layout.Alignment.AlignOpposite, 1.0f, 0.0f, false);
                        break;
                    default:
                        textLayout = new StaticLayout("‎" + text, txtPaint, AttachedArc.CaptionWidth, Android.Text.Layout.Alignment.AlignNormal, 1.0f, 0.0f, false);
                        break;
                }

                int middleAngle = AttachedArc.InnerRay + (AttachedArc.OuterRay - AttachedArc.InnerRay) / 2;
                // This is integer arithmetic: radOuter 200 with a middle percentage of 80 gives
                // 100 * 80 / 100 = 80 px from the centre. An angle of 0 then puts the caption
                // centre 80 px right of the view centre.
                float middleRadius = radOuter / 2 * middleAngle / 100;
                float xc = x + middleRadius * (float)Math.Cos(angleToDraw);
                float yc = y + middleRadius * (float)Math.Sin(angleToDraw);


                // The layout, wrapped at CaptionWidth, is centred on the computed point.
                float textXPos = xc - textLayout.Width / 2;
                float textYPos = yc - textLayout.Height / 2;

                float paintW = distanceWidth;
                float dWidth = (float)this.AttachedWidget.Context.DeviceInfo.LayoutMeasureX(4) + paintW / 2;
                canvas.Save();
                canvas.Translate(textXPos, textYPos);
                textLayout.Draw(canvas);
                canvas.Restore();
                textLayout.Dispose();
                textLayout = null;                                
            }
        }

        public float GetAngle(Vector2 point, Vector2 center)
        {
            Vector2 vals = point - center;
            // Returns the angle clockwise from straight up, in 0..360. A point to the right gives
            // atan2 0, so 450 % 360 = 90; a point below gives 180; a point above gives -90 + 450 =
            // 360, which wraps to 0.
            return (ToDegrees((float)System.MathF.Atan2(vals.Y, vals.X)) + 450.0f) % 360.0f;
        }
        public float ToDegrees(float radians)
        {
            return radians * 180 / (float)Math.PI;
        }

        public void drawDonut(Canvas canvas, Paint paint, float start, float sweep, bool RoundedCap)
        {
            myPath.Reset();
            if (!RoundedCap)
            {
                // Without rounded ends, the shape is the outer arc forward and the inner arc back,
                // and Close joins the two ends with straight lines.
                myPath.ArcTo(outterCircle, start, sweep, false);
                myPath.ArcTo(innerCircle, start + sweep, -sweep, false);
            }
            else
            {
                // Half the sum of both diameters, halved again, is the radius of the ring's middle
                // line; outer 100 and inner 60 give 40.
                float roundStroke = (outterCircle.Width() + innerCircle.Width()) * 0.5f * 0.5f;
                float circ_x = outterCircle.CenterX() + (float)(roundStroke * Math.Cos(ToRadiants(45)));
                float circ_y = outterCircle.CenterY() + (float)(roundStroke * Math.Sin(ToRadiants(45)));

                float angle = GetAngle(new Vector2(circ_x, circ_y),
                    new Vector2(outterCircle.CenterX(), outterCircle.CenterY()));
                // Moves the 45° mid-line point by half the ring thickness on each axis (10 px for
                // thickness 20). The angle between the two points becomes step, the number of
                // degrees each rounded cap takes from the sweep.
                float x1 = circ_x - ((outterCircle.Width() - innerCircle.Width()) / 2f) * 0.5f;
                float y1 = circ_y + ((outterCircle.Width() - innerCircle.Width()) / 2f) * 0.5f;
                float angle2 = GetAngle(new Vector2(x1, y1),
                    new Vector2(outterCircle.CenterX(), outterCircle.CenterY()));
                float step = (float)Math.Abs(angle - angle2);

                // Each end gives up step degrees to its cap, so a sweep of at most twice step has
                // no room for arcs and is drawn as a single dot instead.
                if (sweep - step * 2 > 0)
                {
                    start = start + step;
                    sweep = sweep - step * 2;

                    myPath.ArcTo(outterCircle, start, sweep, false);
                    // ex and ey are the top-left of a square, as wide as the ring is thick,
                    // centred on the mid-line at the arc's end. Arcing 180 degrees inside that
                    // square draws the end cap that joins the outer arc to the inner arc.
                    float ex = outterCircle.CenterX() +
                        (float)(roundStroke * Math.Cos(ToRadiants(start + sweep))) - (outterCircle.Width() - innerCircle.Width()) / 2.0f * 0.5f;
                    float ey = outterCircle.CenterY() +
                        (float)(roundStroke * Math.Sin(ToRadiants(start + sweep))) - (outterCircle.Width() - innerCircle.Width()) / 2.0f * 0.5f;
                    RectF re = new RectF(ex, ey, ex + (outterCircle.Width() - innerCircle.Width()) * 0.5f, ey + (outterCircle.Width() - innerCircle.Width()) * 0.5f);
                    myPath.ArcTo(re, start + sweep, 180);
                    myPath.ArcTo(innerCircle, start + sweep, -sweep, false);
                    ex = outterCircle.CenterX() + (float)(roundStroke * Math.Cos(ToRadiants(start))) - (outterCircle.Width() - innerCircle.Width()) / 2.0f * 0.5f;
                    ey = outterCircle.CenterY() + (float)(roundStroke * Math.Sin(ToRadiants(start))) - (outterCircle.Width() - innerCircle.Width()) / 2.0f * 0.5f;
                    re = new RectF(ex, ey, ex + (outterCircle.Width() - innerCircle.Width()) * 0.5f, ey + (outterCircle.Width() - innerCircle.Width()) * 0.5f);
                    // The start cap runs -180 degrees, which brings the path back to the outer
                    // arc's beginning before Close.
                    myPath.ArcTo(re, start, -180);
                }
                else
                {
                    float ex = outterCircle.CenterX() + (float)(roundStroke * Math.Cos(ToRadiants(start + step)));
                    float ey = outterCircle.CenterY() + (float)(roundStroke * Math.Sin(ToRadiants(start + step)));

                    // The dot radius is a quarter of the diameter difference, which is half the
                    // ring thickness: 10 px for outer 100 and inner 60.
                    myPath.AddCircle(ex, ey, (outterCircle.Width() - innerCircle.Width()) / 4, Path.Direction.Cw);
                }
            }

            myPath.Close();
            canvas.DrawPath(myPath, paint);
        }
        float ToRadiants(float angle)
        {
            // Multiplies by π/180, so 45 degrees gives about 0.785.
            return (float)(0.01745329251994329500 * angle);
        }

        public void setGradient(Arc c, uint sColor, uint? mColor, uint eColor)
        {
            // Gradient styles other than radial and sweep leave the paint's current shader
            // unchanged.
            if (c.GradientStyle == enumGradientStyle.gsRadial)
            {
                if (radius > 5)
                {
                    // Clamp fills inside 60% of the gradient radius with the start colour and
                    // beyond 95% with the end colour, blending in between.
                    paint.SetShader(new RadialGradient(outterCircle.CenterX(), outterCircle.CenterY(), radius - 5.0f, new int[] { (int)sColor, (int)eColor }, new float[] { 0.6f, 0.95f }, Shader.TileMode.Clamp));
                }
            }
            if (c.GradientStyle == enumGradientStyle.gsSweep)
            {
                SweepGradient m_Sweep = null;
                if (c.GradientSweepAngle > 0)
                {
                    // Maps any positive angle onto (0, 1]: 360 gives 1, and 90 and 450 both give
                    // 0.25.
                    float normalizedSweepAngle = (((float)c.GradientSweepAngle - 1) % 360 + 1) / 360;
                    // From that fraction to the full turn, the colour blends from the end colour
                    // towards red.
                    if (mColor != null)
                        m_Sweep = new SweepGradient(outterCircle.CenterX(), outterCircle.CenterY(), new int[] { (int)sColor, (int)mColor, (int)eColor, (int)Color.Red }, new float[] { 0, normalizedSweepAngle / 2, normalizedSweepAngle, 1 });
                    else
                        m_Sweep = new SweepGradient(outterCircle.CenterX(), outterCircle.CenterY(), new int[] { (int)sColor, (int)eColor, (int)Color.Red }, new float[] { 0, normalizedSweepAngle, 1 });
                }
                else
                {
                    // With no sweep angle, the gradient returns to the start colour at the full
                    // turn, so eColor is not used here; without a middle colour the result is a
                    // single colour.
                    if (mColor != null)
                        m_Sweep = new SweepGradient(outterCircle.CenterX(), outterCircle.CenterY(), new int[] { (int)sColor, (int)mColor, (int)sColor }, new float[] { 0, 0.5f, 1 });
                    else
                        m_Sweep = new SweepGradient(outterCircle.CenterX(), outterCircle.CenterY(), new int[] { (int)sColor, (int)sColor }, new float[] { 0, 1 });
                }
                Matrix m = new Matrix();
                // SweepGradient begins at the positive x axis; rotating its matrix about the ring
                // centre moves that start to GradientSweepStartAngle degrees.
                m.PreRotate((float)c.GradientSweepStartAngle, outterCircle.CenterX(), outterCircle.CenterY());
                m_Sweep.SetLocalMatrix(m);
                paint.SetShader(m_Sweep);
            }

        }
    }

}
