/*
 * Draws a progress bar widget on an Android canvas in one of several styles: a plain filled
 * rectangle, equally spaced rounded sections, a marker with an arrow, a rounded bar, a vertical
 * fill, value-range sections with their own colours, or a row of dots. OnDraw reads the attached
 * ProgressBar widget on every pass for colours, range and value. It turns the rendered value into
 * a fraction of MinValue..MaxValue and picks the drawing branch from ProgressStyle. The
 * multi-section, arrow and rounded branches reserve caption width on the right and record where
 * the fill ends, so an attached-right caption can then be drawn from that point. The paints are
 * built once at construction and recoloured on each draw.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono;
using com.zalvono.ui;

namespace com.zalvono.ui.android.controls
{
    public class EProgressBar : EView
    {

        /// <summary>
        /// Each constructor runs the same setup, so the paints exist before the first OnDraw
        /// whichever constructor Android uses to inflate the view.
        /// </summary>
        public EProgressBar(Context context) : base(context)
        {
            IntEProgressBar(context);
        }

        public EProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            IntEProgressBar(context);
        }

        public EProgressBar(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            IntEProgressBar(context);
        }



        private Paint paint;
        private Paint paintArrow;
        private Paint paintText;
        private Android.Text.TextPaint txtPaint;
        private Paint paintBackground;
        private bool pIndeterminate;
        private enumProgressStyle pProgressStyle;
        /// <summary>
        /// Number of sections in the multi-section style; OnDraw turns a 0 into 1 before dividing
        /// by it.
        /// </summary>
        private int pSectionNumber;
        /// <summary>
        /// Gap left after each section in the multi-section style, used as given without any
        /// LayoutMeasureX conversion.
        /// </summary>
        private int pSpaceBetweenSections;
        
        public bool Indeterminate
        {
            get
            {
                return pIndeterminate;
            }
            set
            {
                pIndeterminate = value;
            }
        }
        public com.zalvono.ui.Widgets.enumProgressStyle ProgressStyle
        {
            get
            {
                return pProgressStyle;
            }
            set
            {
                pProgressStyle = value;
            }
        }
        public int SectionNumber
        {
            get
            {
                return pSectionNumber;
            }
            set
            {
                pSectionNumber = value;
            }
        }
        public int SpaceBetweenSections
        {
            get
            {
                return pSpaceBetweenSections;
            }
            set
            {
                pSpaceBetweenSections = value;
            }
        }
        
        /// <summary>
        /// Builds the fill, arrow and background paints. paintText and txtPaint stay null here
        /// because they depend on the widget's LabelStyle, which is only read in OnDraw.
        /// </summary>
        private void IntEProgressBar(Context context)
        {

            paint = new Paint();
            paint.Dither = true;
            paint.SetStyle(Paint.Style.Fill);
            paint.StrokeJoin = Paint.Join.Round;
            paint.StrokeCap = Paint.Cap.Round;
            paint.AntiAlias = true;
            
            paintArrow = new Paint();
            paintArrow.SetStyle(Paint.Style.Fill);
            
            
            paintBackground = new Paint();
            paintBackground.Dither = true;
            paintBackground.SetStyle(Paint.Style.Fill);
            paintBackground.StrokeJoin = Paint.Join.Round;
            paintBackground.StrokeCap = Paint.Cap.Round;
            paintBackground.AntiAlias = true;

        }
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            var myWidget = (com.zalvono.ui.Widgets.ProgressBar)AttachedWidget;
            paint.Color = myWidget.Style.ForeColor.ToAndroidColor();
            paintArrow.Color = ARGBColor.Black.ToAndroidColor();
            // The background paint is the fore colour with alpha forced to 125 of 255. It paints
            // the unfilled section tracks and the custom-section track.
            var arrowColor = myWidget.Style.ForeColor.ToAndroidColor();
            arrowColor.A = 125;
            paintBackground.Color = arrowColor;
               

            // The text paints are created from LabelStyle on the first draw only and reused
            // afterwards, so they reflect LabelStyle as it was at that first draw.
            if (paintText == null)
            {
                var pbm = UISupport.GetPaint(AttachedWidget, myWidget.LabelStyle);
                paintText = pbm.Paint;
                txtPaint = new Android.Text.TextPaint(paintText);
            }

            // Copy of ForeColor with alpha halved, so 255 becomes 127, used for dots not yet
            // reached. If ForeColor is null it keeps its default-constructed value.
            ARGBColor halfAlphaForeColor = new ARGBColor();
            Single newRpos = 0;
            Single textSize = 0;


            if (myWidget.Style.ForeColor != null)
            {
                halfAlphaForeColor.R = myWidget.Style.ForeColor.R;
                halfAlphaForeColor.G = myWidget.Style.ForeColor.G;
                halfAlphaForeColor.B = myWidget.Style.ForeColor.B;
                halfAlphaForeColor.A = (byte)(myWidget.Style.ForeColor.A / 2);
            }

            Android.Graphics.Color c1 = myWidget.Style.ForeColor.ToAndroidColor();
            Android.Graphics.Color c2;



            // With a second colour the fill becomes a horizontal gradient across the full view
            // width. Otherwise the shader is cleared so a gradient left from an earlier draw does
            // not persist.
            if (myWidget.Style.ForeColor2 != null)
            {
                c2 = myWidget.Style.ForeColor2.ToAndroidColor();
                paint.SetShader(new LinearGradient(0, 0, Width, 0, c1, c2, Shader.TileMode.Mirror));
            }
            else
            {
                c2 = c1;
                paint.SetShader(null);
                paint.Color = c1;
            }



            // Standard style: with MinValue 0, MaxValue 200 and a rendered value of 50 the
            // fraction is 0.25, so a 400-wide view fills 100 pixels from the left. When MaxValue
            // is not above MinValue the fraction stays 0 and the fill has no width.
            if (this.pProgressStyle == enumProgressStyle.pbsStandard)
            {
                double valPerc = 0;
                if (myWidget.MaxValue - myWidget.MinValue > 0)
                {
                    valPerc = (double)(myWidget.RenderedValue - myWidget.MinValue) / (double)(myWidget.MaxValue - myWidget.MinValue);
                }

                canvas.DrawRect(new Rect(0, 0, (int)(Width * valPerc), Height), paint);
            }
            else if (pProgressStyle == enumProgressStyle.pbsMultiSection)
            {
                // The zero is replaced in the field itself, so the property reads 1 from then on.
                if (pSectionNumber == 0)
                {
                    pSectionNumber = 1;

                }
                Single valPerc = 0;
                Single texLeft = 0;
                Single valWidth = Width;

                // Any caption style other than none takes BarCaptionSize, converted through
                // LayoutMeasureX, off the right of the value area; the caption later draws in that
                // strip.
                if (myWidget.CaptionStyle != enumProgressCaptionStyle.csNone)
                {
                    textSize = (Single)myWidget.Context.DeviceInfo.LayoutMeasureX(myWidget.BarCaptionSize);
                    valWidth = valWidth - textSize;
                }



                // Sections share the value width minus one gap per section. For example a value
                // width of 300, 4 sections and a gap of 10 give (300 - 40) / 4 = 65 per section.
                Single w = (valWidth - this.pSpaceBetweenSections * pSectionNumber) / pSectionNumber;
                // The bar is BarRatio percent of the view height and centred vertically. For
                // example, height 40 and BarRatio 50 give h 20 and ty 10.
                Single h = Height * myWidget.BarRatio / 100;
                Single ty = (Height - h) / 2;

                if (myWidget.MaxValue - myWidget.MinValue > 0)
                {
                    valPerc = (Single)(myWidget.RenderedValue - myWidget.MinValue) / (Single)(myWidget.MaxValue - myWidget.MinValue);
                }
                // The fill end is measured across the whole value width, gaps included, so the
                // fill advances through a gap without drawing anything there.
                Single valX = valWidth * valPerc;

                // First pass: every section track is drawn in the translucent background paint,
                // with corner radius half the bar height for pill ends.
                for (int i = 0; i < pSectionNumber; i++)
                {
                    var xs = i * w + i * this.pSpaceBetweenSections;
                    var xe = xs + w;
                    RectF myRect = new RectF(xs, ty, xe, ty + h);
                    canvas.DrawRoundRect(myRect, h / 2, h / 2, paintBackground);
                }








                // Second pass paints the fill over the tracks. The loop stops at the first section
                // starting at or past valX, and the section containing valX is cut at valX. With
                // 65-wide sections, 10-pixel gaps and valX 100, section 0 fills 0..65, section 1
                // fills 75..100, and section 2 at 150 ends the loop.
                for (int i = 0; i < pSectionNumber; i++)
                {
                    var xs = i * w + i * this.pSpaceBetweenSections;
                    var xe = xs + w;
                    if (xs >= valX)
                    {
                        break;
                    }
                    if (xe > valX)
                    {
                        xe = valX;
                    }
                    RectF myRect = new RectF(xs, ty, xe, ty + h);
                    canvas.DrawRoundRect(myRect, h / 2, h / 2, paint);
                }
                // Records where the fill ends so the caption can be placed right after it; texLeft
                // is always 0 in this branch.
                newRpos = texLeft + valWidth * valPerc;


            }
            else if (pProgressStyle == enumProgressStyle.pbsArrowOnTop)
            {


                Single valPerc = 0;
                Single texLeft = 0;
                Single valWidth = Width;

                if (myWidget.CaptionStyle != enumProgressCaptionStyle.csNone)
                {
                    textSize = (Single)myWidget.Context.DeviceInfo.LayoutMeasureX(myWidget.BarCaptionSize);
                    valWidth = valWidth - textSize;
                }

                // The tick width comes off the value width so a marker at fraction 1 still ends
                // inside the value area. For example, a value width of 300 and a tick of 20 leave
                // 280, and at full value the marker spans 280..300.
                Single tickWidth = (Single)myWidget.Context.DeviceInfo.LayoutMeasureX(myWidget.TickWidth);
                Single tickHalfWidth = tickWidth / 2;

                valWidth = valWidth - tickWidth;

                Single valH = Height * myWidget.BarRatio / 100;
                Single valY = (Height - valH) / 2;

                if (myWidget.MaxValue - myWidget.MinValue > 0)
                {
                    valPerc = (Single)(myWidget.RenderedValue - myWidget.MinValue) / (Single)(myWidget.MaxValue - myWidget.MinValue);
                }
                // This style draws only a bar-height marker at the value position and a black
                // triangle above it, with no track or fill.
                canvas.DrawRect(new Rect((int)(texLeft + valWidth * valPerc), (int)valY, (int)(texLeft + valWidth * valPerc + tickWidth), (int)(valY + valH)), paint);

                Single valX = texLeft + valWidth * valPerc;

                // The triangle runs across the marker's width at the top edge of the view and
                // points down to the marker's centre at the top of the bar.
                Android.Graphics.Path path = new Android.Graphics.Path();
                path.MoveTo(valX, 0);
                path.LineTo(valX + tickWidth, 0);
                path.LineTo(valX + tickHalfWidth, valY);
                path.LineTo(valX, 0);
                path.Close();
                canvas.DrawPath(path, paintArrow);


                newRpos = texLeft + valWidth * valPerc;


            }
            else if (pProgressStyle == enumProgressStyle.pbsRounded)
            {

                Single valPerc = 0;
                Single texLeft = 0;

                Single valWidth = Width;

                if (myWidget.CaptionStyle != enumProgressCaptionStyle.csNone)
                {
                    textSize = (Single)myWidget.Context.DeviceInfo.LayoutMeasureX(myWidget.BarCaptionSize);
                    valWidth = valWidth - textSize;
                }
                Single valH = Height * myWidget.BarRatio / 100;

                Single valY = (Height - valH) / 2;


                if (myWidget.MaxValue - myWidget.MinValue > 0)
                {
                    valPerc = (Single)(myWidget.RenderedValue - myWidget.MinValue) / (Single)(myWidget.MaxValue - myWidget.MinValue);
                }


                // Corner radius is half the bar height, which rounds the ends into a pill. At
                // small fractions the rectangle can be narrower than it is tall.
                RectF myR = new RectF(texLeft, valY, texLeft + valWidth * valPerc, valY + valH);
                canvas.DrawRoundRect(myR, valH / 2, valH / 2, paint);




                newRpos = texLeft + valWidth * valPerc;
            }
            else if (pProgressStyle == enumProgressStyle.pbsVertical)
            {
                // The vertical style fills from the top edge downward to Height times the
                // fraction.
                double valPerc = 0;
                if (myWidget.MaxValue - myWidget.MinValue > 0)
                {
                    valPerc = (double)(myWidget.RenderedValue - myWidget.MinValue) / (double)(myWidget.MaxValue - myWidget.MinValue);
                }

                canvas.DrawRect(new Rect(0, 0, Width, (int)(Height * valPerc)), paint);
            }
            else if (pProgressStyle == enumProgressStyle.pbMultiCustomSection)
            {
                // Custom sections: a full-size pill track is drawn first. Then each section whose
                // FromValue is at or below Value is drawn from FromValue to the smaller of Value
                // and ToValue, scaled by Width over MaxValue; MinValue and RenderedValue are not
                // used. With width 300, MaxValue 100, FromValue 20, ToValue 60 and Value 40, the
                // section spans 60..120. A ToValue of 0 gives no width.
                canvas.DrawRoundRect(new RectF(0, 0, Width, Height), Height / 2.0f, Height / 2.0f, paintBackground);
                foreach (ProgressBarCustomSection customSection in myWidget.CustomSections)
                {
                    if (customSection != null && myWidget.Value >= customSection.FromValue)
                    {
                        Single pos = (Single)(Width / myWidget.MaxValue * customSection.FromValue);
                        Single toPos = pos;
                        if (customSection.ToValue != 0)
                        {
                            toPos = (Single)(Width / myWidget.MaxValue * Math.Min(myWidget.Value, customSection.ToValue));
                        }
                        var b11 = customSection.FirstColor.ToAndroidColor();
                        var b21 = customSection.SecondColor.ToAndroidColor();
                        // A new Paint is made per section on every draw so each section can carry
                        // its own gradient or colour.
                        Paint sectionPaint = new Paint();
                        sectionPaint.Dither = true;
                        sectionPaint.SetStyle(Paint.Style.Fill);
                        sectionPaint.StrokeJoin = Paint.Join.Round;
                        sectionPaint.StrokeCap = Paint.Cap.Round;
                        sectionPaint.AntiAlias = true;
                        if (customSection.ColorType == pbcsColorType.gradient)
                        {
                            sectionPaint.SetShader(new LinearGradient(pos, 0, toPos, 0, b11, b21, Shader.TileMode.Mirror));
                        }
                        else
                        {
                            sectionPaint.Color = b11;
                        }
                        // All three rounded corner styles draw the same rectangle with both ends
                        // rounded; any other style draws square corners.
                        if (customSection.CornerStyle == pbcsCornerStyle.round)
                        {
                            canvas.DrawRoundRect(new RectF(pos, 0, toPos, Height), Height / 2.0f, Height / 2.0f, sectionPaint);
                        }
                        else if (customSection.CornerStyle == pbcsCornerStyle.leftRound)
                        {
                            canvas.DrawRoundRect(new RectF(pos, 0, toPos, Height), Height / 2.0f, Height / 2.0f, sectionPaint);
                        }
                        else if (customSection.CornerStyle == pbcsCornerStyle.rightRound)
                        {
                            canvas.DrawRoundRect(new RectF(pos, 0, toPos, Height), Height / 2.0f, Height / 2.0f, sectionPaint);
                        }
                        else
                        {
                            canvas.DrawRect(new RectF(pos, 0, toPos, Height), sectionPaint);
                        }

                    }
                }
            }

            else
            {
                // Dot style: the dot diameter is the smaller side, and the count is the number of
                // diameters that fit in the width, halved, so each dot sits centred in a slot
                // twice its size. For example, 300x30 gives 10 / 2 = 5 dots of radius 15 centred
                // at 30, 90, 150, 210 and 270.
                int H2 = Math.Min(Height, Width);
                if (H2 > 0)
                {
                    int R = H2 / 2;
                    int numCircles = (int)Math.Truncate((double)Width / (double)H2) / 2;
                    if (numCircles > 0)
                    {
                        double delta = Width / numCircles;
                        double Y = Height / 2;
                        // Dot i is drawn full colour when i is at or below fraction times count,
                        // so dot 0 is always full. For example, a fraction of 0.5 with 5 dots
                        // gives 2.5, so dots 0, 1 and 2 are full and the rest are half alpha.
                        double doneCircle = (double)(myWidget.RenderedValue - myWidget.MinValue) / (double)(myWidget.MaxValue - myWidget.MinValue) * numCircles;

                        for (int i = 0; i < numCircles; i++)
                        {
                            double X = (double)Width / (double)numCircles * i + delta / 2;
                            if (i <= doneCircle)
                            {
                                paint.Color = myWidget.Style.ForeColor.ToAndroidColor();
                                canvas.DrawCircle((float)X, (float)Y, R, paint);
                            }
                            else
                            {
                                paint.Color = halfAlphaForeColor.ToAndroidColor();
                                canvas.DrawCircle((float)X, (float)Y, R, paint);
                            }
                        }

                    }
                }


            }
            // The caption is laid out in a StaticLayout as wide as the caption strip, prefixed
            // with a left-to-right mark, and drawn starting at the recorded fill end. Styles that
            // reserve no strip leave both textSize and newRpos at 0.
            if (myWidget.CaptionStyle == enumProgressCaptionStyle.csAttachedRight)
            {

                String txt = "" + myWidget.BarCaption;
                if (txt == null) txt = "";
                Android.Text.StaticLayout txtl = null;

                switch (myWidget.LabelStyle.TextAlignment)
                {
                    case com.zalvono.ui.TextAlignment.Center:
                        txtl = new Android.Text.StaticLayout("" + '\u200E' + txt, txtPaint, (Int32)textSize, Android.Text.Layout.Alignment.AlignCenter, 1, 0, false);
                        break;
                    case com.zalvono.ui.TextAlignment.Right:
                        txtl = new Android.Text.StaticLayout("" + '\u200E' + txt, txtPaint, (Int32)textSize, Android.Text.Layout.Alignment.AlignOpposite, 1, 0, false);
                        break;
                    default:
                        txtl = new Android.Text.StaticLayout("" + '\u200E' + txt, txtPaint, (Int32)textSize, Android.Text.Layout.Alignment.AlignNormal, 1, 0, false);
                        break;
                }
                // Half the difference between the strip width and the layout width, which centres
                // the layout in the strip when the two differ.
                Single txtWidth = (textSize - txtl.Width) / 2;
                Single realTop = 0;
                // Top puts the text at 0 and Bottom puts it flush with the bottom; every other
                // value centres it. For example, height 40 and layout height 20 give 10.
                switch (myWidget.LabelStyle.TextVerticalAlignment)
                {

                    case TextVerticalAlignment.Top:
                        realTop = 0;
                        break;
                    case TextVerticalAlignment.Bottom:
                        realTop = Height - txtl.Height;
                        break;
                    default:
                        realTop = (Height - txtl.Height) / 2;
                        break;
                }
                // Save and Restore keep the translation from leaking into later drawing on this
                // canvas. The layout is disposed because it is rebuilt on every draw.
                canvas.Save();
                canvas.Translate(newRpos + txtWidth, realTop);
                txtl.Draw(canvas);
                canvas.Restore();
                txtl.Dispose();
                txtl = null;
            }
        }



    }
}
