/*
 * Draws a button view: OnDraw runs the base drawing, then an image part, then a text part built
 * from the attached Button widget's NormalState title. The image part gets a bitmap with source
 * and target rectangles from GetBitmapToRender, which fits the image into the view through ScaleTo
 * or CropTo and reuses pRenderedBitmap until it is recycled. The text part splits the title into
 * lines that fit the view width and centres the block. The GetTextOccupation methods report how
 * much room the title needs for layout, and EButtonV2State holds an image source for one state.
 */
using System;
using Android.Content;

using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public class EButtonV2 : EView
    {
        private Paint paint = null;
        /// <summary>
        /// The bitmap last handed out by GetBitmapToRender, reused until it is recycled.
        /// </summary>
        private Bitmap pRenderedBitmap;

        public EButtonV2(Context context) : base(context)
        {
            InitEButton2(context);
        }
        public EButtonV2(Context context, IAttributeSet attrs) : base(context, attrs)

        {
            InitEButton2(context);
        }
        public EButtonV2(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)

        {
            InitEButton2(context);
        }

        private void InitEButton2(Context context)
        {
            paint = new Paint(PaintFlags.FilterBitmap);
            paint.SetStyle(Paint.Style.Stroke);
            paint.Color = Color.Black;
            paint.StrokeWidth = 1;
            paint.AntiAlias = true;
            paint.Dither = true;
            paint.FilterBitmap = true;
        }

        private void OnDrawImagePart(Canvas canvas)
        {
            ProjectedBitmap projectedBitmap = null;
            com.zalvono.ui.Widgets.Button btn = (com.zalvono.ui.Widgets.Button)AttachedWidget;
            EButtonV2State btnState = null;

            projectedBitmap = GetBitmapToRender(btn, btnState);

            // A recycled bitmap cannot be drawn, so it is skipped, as is a missing result.
            if (projectedBitmap != null && projectedBitmap.Bitmap != null && !projectedBitmap.Bitmap.IsRecycled)
                canvas.DrawBitmap(projectedBitmap.Bitmap, projectedBitmap.Source, projectedBitmap.Target, paint);

            if (projectedBitmap != null)
            {
                projectedBitmap.Bitmap = null;
                projectedBitmap = null;
            }
        }

        private void OnDrawTextPart(Canvas canvas)
        {
            if (String.IsNullOrEmpty(Text))
                return;
            Paint paintForeColor = UISupport.GetPaint(AttachedWidget, pStyle).Paint;

            // UISupport splits the text into lines that fit the view width; each line is then
            // centred on its own measured width.
            string[] lines = UISupport.GetTextParts(Text, paintForeColor, Width, false);
            int textLinesSpacing  = pStyle.LineSpacing != null ? (int)AttachedWidget.Context.DeviceInfo.FontSizeToPixel((double)pStyle.LineSpacing) : 0;
            Rect bounds = new Rect();

            for (int i = 0; i < lines.Length; i++)
            {
                int txtX = 0;
                paintForeColor.GetTextBounds(lines[i], 0, lines[i].Length, bounds);
                txtX = (Width - bounds.Width()) / 2;
                // The block is centred using the current line's bounds height times the line
                // count, and -bounds.Top turns the top position into a baseline. With Height 100,
                // two lines of height 20, Top -16 and spacing 4, the baselines are 46 and 70.
                int txtY = (Height - (bounds.Height()*lines.Length)) / 2;
                
                canvas.DrawText(lines[i], txtX, -bounds.Top + txtY + (bounds.Height() + textLinesSpacing) * i, paintForeColor);
            }

            // bounds wraps a native object, so it is disposed once after the loop.
            bounds.Dispose();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            OnDrawImagePart(canvas);
            OnDrawTextPart(canvas);
        }

        private ProjectedBitmap GetBitmapToRender(com.zalvono.ui.Widgets.Button btn, EButtonV2State btnState)
        {
            int left, top, w, h;
            left = top = 0;
            w = Width;
            h = Height;

            int originalWidth = 0;
            int originalHeight = 0;

            // Without a state or an image source there is nothing to draw, so null is returned.
            if (btnState == null || btnState.ImageSource == null)
                return null;

            Bitmap bitmap = null;

            // The source size is read from the bitmap or picture itself; if a bitmap's size cannot
            // be read, the call returns null.
            if(btnState.ImageSource.Output is Bitmap)
            {
                try
                {
                    originalWidth = ((Bitmap)btnState.ImageSource.Output).Width;
                    originalHeight = ((Bitmap)btnState.ImageSource.Output).Height;
                }
                catch (Exception)
                {
                    return null;
                }     
            }

            if(btnState.ImageSource.Output is Picture)
            {
                Picture elbero = (Picture)btnState.ImageSource.Output;
                originalWidth = elbero.Width;
                originalHeight = elbero.Height;
            }

            ProjectedBitmap projectedBitmap = new ProjectedBitmap();

            enumOSScaleMode scaleMode = enumOSScaleMode.smScale;
            switch (scaleMode)
            {
                case enumOSScaleMode.smStretch:
                    originalWidth = Width;
                    originalHeight = Height;
                    break;
                case enumOSScaleMode.smScale:
                    // smScale fits the image inside the view, keeping its aspect ratio and
                    // centring it on both axes.
                    RectF destinationRectangle = ScaleTo(originalWidth, originalHeight, Width, Height, enumImageHPosition.ihpCenter, enumImageVPosition.ivpCenter);
                    left = (int)destinationRectangle.Left;
                    top = (int)destinationRectangle.Top;
                    w = (int)destinationRectangle.Width();
                    h = (int)destinationRectangle.Height();
                    break;
                case enumOSScaleMode.smCrop:
                    RectF destinationCropRectangle = CropTo(originalWidth, originalHeight, Width, Height);
                    left = (int)destinationCropRectangle.Left;
                    top = (int)destinationCropRectangle.Top;
                    w = (int)destinationCropRectangle.Width();
                    h = (int)destinationCropRectangle.Height();
                    break;
                case enumOSScaleMode.smNone:
                    originalWidth = Width;
                    originalHeight = Height;
                    break;
            }



            if (btnState.ImageSource.Output is Bitmap)
            {
                bool needRenderImage = false;
                // The cached bitmap is kept until it is recycled; only then, or when nothing is
                // cached, is the source's Output taken again.
                if (pRenderedBitmap == null)
                    needRenderImage = true;
                else
                {
                    Bitmap cached = null;
                    cached = pRenderedBitmap;
                    if (!needRenderImage)
                    {
                        if (cached.IsRecycled)
                            needRenderImage = true;
                    }
                    cached = null;
                }

                if (needRenderImage)
                {
                    bitmap = (Bitmap)btnState.ImageSource.Output;
                    pRenderedBitmap = bitmap;
                }
                else
                    bitmap = pRenderedBitmap;
            }

            projectedBitmap.Bitmap = bitmap;
            // The whole source image is mapped onto the computed target rectangle.
            projectedBitmap.Source = new Rect(0, 0, originalWidth, originalHeight);
            projectedBitmap.Target = new Rect(left, top, left + w, top + h);

            return projectedBitmap;
        }

        private RectF ScaleTo(int sourceW, int sourceH, int availableW, int availableH, enumImageHPosition hpos, enumImageVPosition vpos)
        {
            double vW = 0.0;
            double vH = 0.0;

            double sourceAspectRatio = 0.0;
            // The larger ratio decides which side fills the view. A 400x200 image in 100x100 has
            // ratios 4 and 2, so the width fills and the image becomes 100x50.
            double pixelRatioW = (double)sourceW / availableW;
            double pixelRatioH = (double)sourceH / availableH;


            if (pixelRatioW > pixelRatioH)
            {
                sourceAspectRatio = (double)sourceH / sourceW;
                vW = availableW;
                vH = (int)(availableW * sourceAspectRatio);
            }
            else
            {
                sourceAspectRatio = (double)sourceW / sourceH;
                vH = availableH;
                vW = (int)(availableH * sourceAspectRatio);
            }


            double x = 0f;
            switch (hpos)
            {
                case enumImageHPosition.ihpLeft:
                    x = 0f;
                    break;
                case enumImageHPosition.ihpRight:
                    x = availableW - vW;
                    break;
                default:
                    // Centring splits the leftover space evenly; the 100x50 example lands at y 25,
                    // giving 0,25,100,75.
                    x = (availableW - vW) / 2;
                    break;
            }

            double y = 0f;
            switch (vpos)
            {
                case enumImageVPosition.ivpTop:
                    y = 0;
                    break;
                case enumImageVPosition.ivpBottom:
                    y = availableH - vH;
                    break;
                default:
                    y = (availableH - vH) / 2;
                    break;
            }

            return new RectF((float)x, (float)y, (float)(x + vW), (float)(y + vH));
        }

        private RectF CropTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            double vW = 0.0;
            double vH = 0.0;

            double sourceAspectRatio = 0.0;

            double pixelRatioW = (double)sourceW / availableW;
            double pixelRatioH = (double)sourceH / availableH;

            // Here the smaller ratio decides, so the image covers the whole view and overflows on
            // the other axis; 400x200 in 100x100 becomes 200x100.
            if (pixelRatioW < pixelRatioH)
            {
                sourceAspectRatio = (double)sourceH / sourceW;
                vW = availableW;
                vH = (int)(availableW * sourceAspectRatio);
            }
            else
            {
                sourceAspectRatio = (double)sourceW / sourceH;
                vH = availableH;
                vW = (int)(availableH * sourceAspectRatio);
            }

            // Note that we'll need to bleed off one edge, since we're
            // cropping

            double x = (availableW - vW) / 2;
            // Centring an oversized image gives negative offsets; the example becomes
            // -50,0,150,100, cut equally on the left and right.
            double y = (availableH - vH) / 2;

            return new RectF((float)x, (float)y, (float)(x + vW), (float)(y + vH));
        }

        private Typeface ToTypeFace(TextStyle ts)
        {
            // 0 is the normal typeface style, so only the style's Name picks the typeface.
            TypefaceStyle ttf = 0;
            return Typeface.Create(ts.Name, ttf);
        }

        #region IZalvonoText
        public string Text
        {
            // The title of the widget's normal state is the only text this view draws.
            get { return ((com.zalvono.ui.Widgets.Button)AttachedWidget).NormalState.Title; }
        }

        public double GetTextOccupationWidth()
        {
            Paint paintForeColor = UISupport.GetPaint(AttachedWidget, pStyle).Paint;
            // The width of the title on one line, plus 10 layout units of padding.
            return UISupport.GetTextWidth(Text, paintForeColor) + AttachedWidget.Context.DeviceInfo.LayoutMeasureX(10);
        }
        public double GetTextOccupationHeight(int Width)
        {
            Paint paintForeColor = UISupport.GetPaint(AttachedWidget, pStyle).Paint;
            int textLinesSpacing = pStyle.LineSpacing != null ? (int)AttachedWidget.Context.DeviceInfo.FontSizeToPixel((double)pStyle.LineSpacing) : 0;
            // The height of the title wrapped to the given width, unless the widget's NoWrap is
            // set, plus 8 layout units. The widget is read as a TextView to get NoWrap, so it must
            // be one.
            return UISupport.GetTextHeight(this.Text, Width, textLinesSpacing, paintForeColor, !((com.zalvono.ui.Widgets.TextView)(object)AttachedWidget).NoWrap) + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
        }
        public double GetTextOccupationHeight()
        {
            Paint paintForeColor = UISupport.GetPaint(AttachedWidget, pStyle).Paint;
            int textLinesSpacing = pStyle.LineSpacing != null ? (int)AttachedWidget.Context.DeviceInfo.FontSizeToPixel((double)pStyle.LineSpacing) : 0;
            // Same measure as the overload above, but using the view's current Width.
            return UISupport.GetTextHeight(this.Text, Width, textLinesSpacing, paintForeColor, !((com.zalvono.ui.Widgets.TextView)(object)AttachedWidget).NoWrap) + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
        }

        public override void Invalidate()
        {
            base.Invalidate();
        }
        #endregion
    }

    public class EButtonV2State
    {
        ZALVONOResourceResult<Object> pImageSource;
        Bitmap pRenderedBitmap;

        /// <summary>
        /// Casting to object forces a reference comparison, so a new source drops the cached bitmap
        /// reference, while reassigning the same source keeps it.
        /// </summary>
        public ZALVONOResourceResult<Object> ImageSource { get { return pImageSource; } set { if ((object)pImageSource == (object)value) return; pImageSource = value; pRenderedBitmap = null; } }

        public EButtonV2State()
        {

        }
    }
}
