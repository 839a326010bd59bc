/*
 * Draws an image source inside an Android view, fitting it by scaling, cropping or no scaling, and
 * optionally masking it to a circle or rounded rectangle and blurring it. OnDraw asks
 * GetBitmapToRender for the bitmap plus source and target rectangles, then paints the background,
 * the image and the border. While the attached widget is loading, it draws a loading effect
 * instead. The processed bitmap is kept in pRenderedBitmap and rebuilt only when the source, mask
 * mode or filter changes; masked results are also cached by resource ID or bitmap handle.
 * Attaching to a window starts image loading, and detaching recycles cached bitmaps and resets the
 * rotation.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using com.zalvono.ui.Widgets;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Views;
using Android.Views.Animations;


namespace com.zalvono.ui.android.controls
{
    public class EImageView : EView, IViewBase, IBackgroudBorderManager
    {
        /// <summary>
        /// Kept for creating the RenderScript context that blur uses.
        /// </summary>
        Context pContext;

        /// <summary>
        /// Used for the optional back-colour fill and then for drawing the bitmap itself.
        /// </summary>
        private Paint paint;
        /// <summary>
        /// Mask pair for getCircleBitmap: paintCircle draws the opaque circle, and paintBitmap uses
        /// SrcIn so the image keeps only the pixels inside it.
        /// </summary>
        private Paint paintCircle;
        private Paint paintBitmap;
        private BlurMaskFilter pFilter;

        private BaseWidget pAttachedWidget;

        private enumOSScaleMode pScaleMode;
        private ZALVONOResourceResult<Object> pImageSource;
        /// <summary>
        /// Last processed bitmap; null forces GetBitmapToRender to rebuild it.
        /// </summary>
        private Bitmap pRenderedBitmap;
        /// <summary>
        /// Mask mode, filter and blur settings that pRenderedBitmap was built with; each draw
        /// compares against them to decide whether to rebuild.
        /// </summary>
        private enumMaskMode pLastMaskMode;
        private iRenderFilter pLastFilter;
        private bool pLastBlurActive;
        private float pLastBlurRadius;

        /// <summary>
        /// Angle the view was last rotated to; Rotate compares against it, and ReleaseMemory resets
        /// it to 0.
        /// </summary>
        private double pCurrentDegree = 0;

        /// <summary>
        /// Masked bitmaps keyed by resource ID or bitmap handle plus a mask suffix; created on
        /// first use and recycled in ReleaseMemory.
        /// </summary>
        private Dictionary<String, Bitmap> pResizeIconCache;


        /// <summary>
        /// Alignment used by ScaleTo only; CropTo always centres.
        /// </summary>
        private enumImageHPosition pHorizontalPosition;

        public enumImageHPosition HorizontalPosition
        {
            get { return this.pHorizontalPosition; }
            set { this.pHorizontalPosition = value; }
        }

        private enumImageVPosition pVerticalPosition;

        public enumImageVPosition VerticalPosition
        {
            get { return this.pVerticalPosition; }
            set { this.pVerticalPosition = value; }
        }

        /// <summary>
        /// Requested rotation angle; OnDraw reapplies it whenever it differs from pCurrentDegree.
        /// </summary>
        private double pAngle;

        /// <summary>
        /// Created lazily on the first loading draw, with both colours read once from the
        /// application style.
        /// </summary>
        private Paint pLoadingPaint;
        private ARGBColor pColor1;
        private ARGBColor pColor2;




        public EImageView(Context context) : base(context)
        {
            InitEImageView(context);
        }



        public EImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)  //V3
        {
            InitEImageView(context);
        }


        public EImageView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            InitEImageView(context);
        }

        ~EImageView()
        {
            System.Console.WriteLine("~EImageView");
        }

        /// <summary>
        /// All constructors share this setup. paint starts as a one-pixel black stroke with bitmap
        /// filtering, and OnDraw switches it to fill when a back colour is set.
        /// </summary>
        private void InitEImageView(Context context)
        {
            pContext = context;

            paint = new Paint(PaintFlags.FilterBitmap);
            paint.SetStyle(Paint.Style.Stroke);
            paint.Color = Color.Black;
            paint.StrokeWidth = 1;
            paint.AntiAlias = true;
            paint.Dither = true;
            paint.FilterBitmap = true;


            paintCircle = new Paint();
            paintCircle.AntiAlias = true;
            paintCircle.Color = Color.Red;


            this.paintBitmap = new Paint(PaintFlags.FilterBitmap);
            paintBitmap.AntiAlias = true;
            paintBitmap.Dither = true;
            paintBitmap.FilterBitmap = true;
            paintBitmap.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));


        }

        public enumOSScaleMode ScaleMode
        {
            get { return this.pScaleMode; }
            set { this.pScaleMode = value; }
        }

        /// <summary>
        /// Frees the processed and masked bitmaps immediately instead of waiting for detachment.
        /// </summary>
        public void ClearCache()
        {
            ReleaseMemory();
        }

        public ZALVONOResourceResult<Object> ImageSource
        {
            get { return this.pImageSource; }
            set
            {
                // Assigning the same instance does nothing. A new source only drops the reference
                // to the processed bitmap, without recycling it, so the next draw rebuilds it.
                if (ReferenceEquals(this.pImageSource, value)) return;

                this.pImageSource = value;
                this.pRenderedBitmap = null;
            }
        }

        /// <summary>
        /// Animates over 210 ms by default.
        /// </summary>
        public void Rotate(double angle)
        {
            Rotate(angle, true);
        }


        public void Rotate(double angle, bool animated)
        {
            Rotate(angle, animated, 210, false);
            return;

        }


        /// <summary>
        /// Stores the requested angle and returns early when the view already sits at it, unless
        /// force is set. The animation turns from the current angle to the new one around the
        /// view's centre. FillAfter keeps the final rotation, and a non-animated call uses a zero
        /// duration. pCurrentDegree is updated before the animation starts.
        /// </summary>
        public void Rotate(double angle, bool animated, long animDurationMilliseconds, bool force)
        {
            pAngle = angle;
            if (pCurrentDegree == pAngle && !force)
            {
                return;
            }

            Android.Views.Animations.Animation anim = new RotateAnimation((float)pCurrentDegree, (float)angle, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
            anim.RepeatCount = 0;
            anim.Duration = animated ? animDurationMilliseconds : 0;
            anim.FillAfter = true;
            pCurrentDegree = angle;

            StartAnimation(anim);
        }

        /// <summary>
        /// Spins from 0 to 360 degrees around the centre, repeating int.MaxValue times;
        /// pCurrentDegree is not changed.
        /// </summary>
        public void StartInfiniteRotate(long animDurationMilliseconds)
        {
            Android.Views.Animations.Animation anim = new RotateAnimation(0.0f, 360.0f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
            anim.RepeatCount = int.MaxValue;
            anim.Duration = animDurationMilliseconds;

            StartAnimation(anim);
        }

        /// <summary>
        /// Removes whatever animation is attached to the view, including a spin started by
        /// StartInfiniteRotate.
        /// </summary>
        public void StopInfiniteRotate()
        {
            this.ClearAnimation();
        }


        public override BaseWidget AttachedWidget
        {
            get
            {
                return pAttachedWidget;
            }
            set
            {
                pAttachedWidget = value;
            }
        }

        /// <summary>
        /// Returns a new ARGB_8888 bitmap of the same size holding the blurred image and leaves the
        /// original unchanged; a RenderScript context is created and destroyed on each call.
        /// </summary>
        private Bitmap blur(Bitmap original, float radius)
        {
            var outputBitmap = Bitmap.CreateBitmap(original.Width, original.Height, Bitmap.Config.Argb8888);
            var renderScript = Android.Renderscripts.RenderScript.Create(pContext);
            var blurInput = Android.Renderscripts.Allocation.CreateFromBitmap(renderScript, original);
            var blurOutput = Android.Renderscripts.Allocation.CreateFromBitmap(renderScript, outputBitmap);
            var blur = Android.Renderscripts.ScriptIntrinsicBlur.Create(renderScript, Android.Renderscripts.Element.U8_4(renderScript));
            blur.SetInput(blurInput);
            blur.SetRadius(radius); // radius must be 0 < r <= 25
            blur.ForEach(blurOutput);
            blurOutput.CopyTo(outputBitmap);
            renderScript.Destroy();
            return outputBitmap;
        }

        /// <summary>
        /// Keys an unnamed bitmap by its native handle; for example, handle 4096 with suffix
        /// "#Circle" gives "4096_#Circle".
        /// </summary>
        private String GetBitmapKeyFor(Bitmap bitmap, String suffix)
        {
            return bitmap.Handle.ToString() + "_" + suffix;
        }



        /// <summary>
        /// Returns null when there is no image source or when reading a bitmap's size throws.
        /// Otherwise it returns the bitmap to draw, the source rectangle to read from it, and the
        /// target rectangle in view coordinates.
        /// </summary>
        private ProjectedBitmap GetBitmapToRender(ImageView elberoView)
        {
            iRenderFilter filter = elberoView.CurrentFilter;
            int x = 0;
            int y = 0;
            int nw = this.Width;
            int nh = this.Height;

            int ow = 0;
            int oh = 0;
            if (this.pImageSource == null)
            {
                return null;
            }
            Bitmap result = null;


            if (pImageSource.Output is Bitmap)
            {
                try
                {
                    ow = ((Bitmap)pImageSource.Output).Width;
                    oh = ((Bitmap)pImageSource.Output).Height;

                }
                catch (Exception)
                {
                    return null;
                }
            }

            if (pImageSource.Output is Picture)
            {
                Picture picture = (Picture)pImageSource.Output;

                ow = picture.Width;
                oh = picture.Height;
            }

            ProjectedBitmap bitmapIE = new ProjectedBitmap();
            // smScale fits the whole image inside the view, and smCrop fills the view and lets the
            // overflow extend past it. smNone maps the view-sized top-left region of the image one
            // to one.
            switch (this.pScaleMode)
            {
                case enumOSScaleMode.smScale:
                    {
                        RectF target = this.ScaleTo(ow, oh, nw, nh, this.pHorizontalPosition,
                                                    this.pVerticalPosition);
                        x = (int)target.Left;
                        y = (int)target.Top;
                        nw = (int)target.Width();
                        nh = (int)target.Height();
                        break;
                    }
                case enumOSScaleMode.smCrop:
                    {
                        RectF target = this.CropTo(ow, oh, nw, nh);
                        x = (int)target.Left;
                        y = (int)target.Top;
                        nw = (int)target.Width();
                        nh = (int)target.Height();
                        break;
                    }
                case enumOSScaleMode.smNone:
                    {
                        ow = nw;
                        oh = nh;
                        break;
                    }
            }

            // The bitmap is rebuilt when nothing is cached or the cached bitmap was recycled. It
            // is also rebuilt when the mask mode, filter instance, filter equality or blur
            // settings differ from those saved at the last build.
            if (pImageSource.Output is Bitmap)
            {
                bool mustReRender = false;

                if (this.pRenderedBitmap == null)
                {
                    mustReRender = true;
                }
                else
                {
                    Bitmap tt = null;
                    tt = this.pRenderedBitmap;
                    if (!mustReRender && ((tt.IsRecycled)))
                    {
                        mustReRender = true;
                    }
                    if (!mustReRender && this.pLastMaskMode != elberoView.MaskMode)
                    {
                        mustReRender = true;
                    }
                    // Reference inequality alone forces a re-render. On the same instance AreEqual
                    // compares it with itself, so changed values are caught by the saved blur
                    // Active and Radius below.
                    if (!mustReRender && this.pLastFilter != filter)
                    {
                        mustReRender = true;
                    }
                    if (!mustReRender && this.pLastFilter != null && !this.pLastFilter.AreEqual(filter))
                    {
                        mustReRender = true;
                    }
                    if (!mustReRender && filter is BlurFilter && (((BlurFilter)filter).Active != this.pLastBlurActive || ((BlurFilter)filter).Radius != this.pLastBlurRadius))
                    {
                        mustReRender = true;
                    }

                    tt = null;
                }

                if (mustReRender)
                {

                    // Without a mask the key stays empty and the cache is not used. With a
                    // resource ID the key is name-based, so reloading the same resource reuses its
                    // masked bitmap.
                    String key = "";
                    if (elberoView.MaskMode == enumMaskMode.mmCircle)
                    {
                        if (String.IsNullOrEmpty(this.pImageSource.ResourceID))
                        {
                            key = GetBitmapKeyFor((Bitmap)pImageSource.Output, "#Circle");
                        }
                        else
                        {
                            key = pImageSource.ResourceID + "#Circle";
                        }
                    }
                    if (elberoView.MaskMode == enumMaskMode.mmRoundedRect)
                    {
                        if (String.IsNullOrEmpty(this.pImageSource.ResourceID))
                        {
                            key = GetBitmapKeyFor((Bitmap)pImageSource.Output, "#RoundedRect");
                        }
                        else
                        {
                            key = pImageSource.ResourceID + "#RoundedRect";
                        }
                    }

                    if (pResizeIconCache == null)
                    {
                        pResizeIconCache = new Dictionary<String, Bitmap>();
                    }

                    result = (Bitmap)pImageSource.Output;

                    if (elberoView.MaskMode == enumMaskMode.mmCircle)
                    {
                        // A cached null, left by a failed circle mask, counts as a miss and is
                        // replaced.
                        if (pResizeIconCache.ContainsKey(key) && pResizeIconCache[key] != null)
                        {
                            result = pResizeIconCache[key];
                        }
                        else
                        {
                            result = getCircleBitmap(result, this.paintCircle, this.paintBitmap);
                            if (pResizeIconCache.ContainsKey(key))
                            {
                                pResizeIconCache.Remove(key);
                            }

                            pResizeIconCache.Add(key, result);
                        }
                    }
                    if (elberoView.MaskMode == enumMaskMode.mmRoundedRect)
                    {
                        // Here an existing key is used as is, whatever its value.
                        if (pResizeIconCache.ContainsKey(key))
                        {
                            result = pResizeIconCache[key];
                        }
                        else
                        {
                            result = getRoundedRectBitmap(result);
                            pResizeIconCache.Add(key, result);
                        }
                    }


                    //BLUR / ROUNDED
                    if ((filter != null) && (filter is BlurFilter) && (((BlurFilter)filter).Active))
                    {
                        // Blur runs on the masked bitmap and produces a new, uncached bitmap on
                        // each rebuild. A radius of 0 or less skips it, and a failure is logged
                        // and leaves the unblurred image.
                        try
                        {
                            if (((BlurFilter)filter).Radius > 0)
                            {
                                result = blur(result, ((BlurFilter)filter).Radius);
                            }

                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine("***BLUR ERROR: " + ex.Message);
                        }

                    }
                    // Saving the settings used here lets later draws skip rebuilding when nothing
                    // changed; the blur fields are updated only when the filter is a BlurFilter.
                    this.pLastMaskMode = elberoView.MaskMode;
                    this.pLastFilter = filter;
                    if (filter is BlurFilter)
                    {
                        this.pLastBlurActive = ((BlurFilter)filter).Active;
                        this.pLastBlurRadius = ((BlurFilter)filter).Radius;
                    }


                    this.pRenderedBitmap = result;
                }
                else
                {
                    result = this.pRenderedBitmap;
                }
            }

            // Example in smScale mode: a 400×200 image in a 300×300 view gives Source
            // (0,0,400,200) and Target (0,75,300,225).
            bitmapIE.Bitmap = result;
            bitmapIE.Source = new Rect(
                    0,
                    0,
                    ow,
                    oh
                    );
            bitmapIE.Target = new Rect(
                    x,
                    y,
                    x + nw,
                    y + nh
                    );

            return bitmapIE;
        }

        /// <summary>
        /// Nothing is drawn while the widget reports it cannot draw or while the view is not
        /// visible.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            ImageView elberoView = (ImageView)this.pAttachedWidget;

            if (!elberoView.CanDraw)
            {
                return;
            }

            if (this.Visibility != ViewStates.Visible)
            {
                return;
            }

            // While loading, unless the behaviour is ignore, the base view draws first. skipDraw
            // stops there; otherwise the loading effect is painted from LoadingPerc and the chosen
            // style in place of the image.
            if ((AttachedWidget.LoadingAnimationBehavior != enumLoadingAnimationBehavior.ignore) && AttachedWidget.IsLoading)
            {
                base.OnDraw(canvas);

                if (AttachedWidget.LoadingAnimationBehavior == enumLoadingAnimationBehavior.skipDraw)
                {
                    return;
                }

                if (pLoadingPaint == null)
                {
                    pLoadingPaint = new Paint();
                    pLoadingPaint.SetStyle(Paint.Style.Fill);

                    pColor1 = ZALVONOApplication.GetInstance().ApplicationStyle.LoadingEffectColor1;
                    pColor2 = ZALVONOApplication.GetInstance().ApplicationStyle.LoadingEffectColor2;
                }

                UISupport.DrawLoadingEffect(pColor1, pColor2, AttachedWidget.LoadingPerc, AttachedWidget.LoadingAnimationStyle, canvas, pLoadingPaint);

            }
            else
            {
                // Normal drawing runs background, base view, image, then border, so the border is
                // painted over the image.
                UISupport.DoBackgroundFromStyle(this.AttachedWidget, this, canvas, this.pStyle, this.PainterBackground);
                base.OnDraw(canvas);

                ProjectedBitmap bitmapProjection = null;
                bitmapProjection = GetBitmapToRender(elberoView);

                if (bitmapProjection != null && bitmapProjection.Bitmap != null && !bitmapProjection.Bitmap.IsRecycled)
                {
                    // The back colour fills only the image's target rectangle. Alpha is then reset
                    // to 255 because the same paint draws the bitmap and would otherwise carry the
                    // colour's transparency.
                    if (elberoView.RenderBackColor != null)
                    {
                        this.paint.Color = UISupport.ToAndroidColor(elberoView.RenderBackColor, Color.Transparent);
                        this.paint.SetStyle(Paint.Style.Fill);

                        canvas.DrawRect(bitmapProjection.Target, this.paint);
                        this.paint.Alpha = 255;
                    }

                    canvas.DrawBitmap(bitmapProjection.Bitmap,
                                  bitmapProjection.Source,
                                  bitmapProjection.Target, this.paint);
                }
                // Only the projection's references are dropped; the bitmap stays in
                // pRenderedBitmap for the next draw.
                if (bitmapProjection != null)
                {
                    bitmapProjection.Bitmap = null;
                    bitmapProjection = null;
                }
                UISupport.DoBorderFromStyle(this.AttachedWidget, this, canvas, this.pStyle, this.PainterBorder);



                //rotate
                if (pAngle != pCurrentDegree)
                {
                    // Reapplies a pending angle without animation; for example, after detachment
                    // resets pCurrentDegree to 0 while pAngle is still 90, the next draw turns the
                    // view back to 90.
                    Rotate(pAngle, false);
                }
            }
        }


        /// <summary>
        /// Draws an opaque centred circle whose diameter is the shorter side, then draws the image
        /// with SrcIn so only pixels inside the circle remain; a 200×100 bitmap gives a circle at
        /// (100,50) with radius 50. Null and out-of-memory errors are swallowed and other errors
        /// logged, and the result is whatever output exists, or null if creation failed. The passed
        /// paints are modified.
        /// </summary>
        public static Bitmap getCircleBitmap(Bitmap bitmap, Paint paintCircle, Paint paintBitmap)
        {

            Bitmap output = null;

            try
            {
                output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Android.Graphics.Bitmap.Config.Argb8888);
                Canvas canvas = new Canvas(output);

                Rect rect = new Rect(0, 0, bitmap.Width, bitmap.Height);

                canvas.DrawARGB(0, 0, 0, 0);

                paintCircle.AntiAlias = true;
                paintCircle.Color = Color.Red;
                canvas.DrawCircle(bitmap.Width / 2, bitmap.Height / 2, (bitmap.Width < bitmap.Height ? bitmap.Width : bitmap.Height) / 2, paintCircle);
                paintBitmap.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
                canvas.DrawBitmap(bitmap, rect, rect, paintBitmap);

            }
            catch (NullReferenceException)
            {
                //ignored
            }
            catch (OutOfMemoryException)
            {
                //ignored
            }
            catch (Exception ex)
            {
                Console.WriteLine("GRAPHIC ERROR:" + ex.Message);
            }
            return output;
        }

        /// <summary>
        /// Applies the same SrcIn masking with a rounded rectangle of fixed 20-pixel corner radii
        /// over the full bitmap. Null and out-of-memory errors yield null or the partial output;
        /// other exceptions reach the caller.
        /// </summary>
        public static Bitmap getRoundedRectBitmap(Bitmap bitmap)
        {
            Bitmap output = null;

            try
            {
                output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Android.Graphics.Bitmap.Config.Argb8888);
                Canvas canvas = new Canvas(output);

                Paint paint = new Paint();
                Rect rect = new Rect(0, 0, bitmap.Width, bitmap.Height);

                paint.AntiAlias = true;
                canvas.DrawARGB(0, 0, 0, 0);
                paint.Color = Color.Red;
                canvas.DrawRoundRect(0, 0, bitmap.Width, bitmap.Height, 20, 20, paint);

                paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
                canvas.DrawBitmap(bitmap, rect, rect, paint);
            }
            catch (NullReferenceException)
            {
                //ignored
            }
            catch (OutOfMemoryException)
            {
                //ignored
            }

            return output;
        }


        /// <summary>
        /// Fits the whole source inside the area while keeping its aspect ratio. The side with the
        /// larger source-to-area ratio fills the area, and the other side is scaled and truncated
        /// to a whole number. Example: 400×200 into 300×300 gives ratios 1.33 and 0.67, so the
        /// result is 300 wide, 150 high and centred at y 75. The position values place it at left
        /// or right, top or bottom; any other value centres it.
        /// </summary>
        private RectF ScaleTo(int sourceW, int sourceH, int availableW, int availableH, enumImageHPosition hpos, enumImageVPosition vpos)
        {
            double nw = 0;
            double nh = 0;
            double ratio = 0;

            double ratioSourceW = ((double)sourceW) / availableW;
            double ratioSourceH = ((double)sourceH) / availableH;



            if (ratioSourceW > ratioSourceH)
            {
                ratio = ((double)sourceH) / sourceW;
                nw = availableW;
                nh = (int)(availableW * ratio);
            }
            else
            {
                ratio = ((double)sourceW) / sourceH;
                nh = availableH;
                nw = (int)(availableH * ratio);
            }
            double nx = 0;

            switch (hpos)
            {
                case enumImageHPosition.ihpLeft:
                    nx = 0;
                    break;
                case enumImageHPosition.ihpRight:
                    nx = (availableW - nw);
                    break;
                default:
                    nx = (availableW - nw) / 2;
                    break;
            }

            double ny = 0;
            switch (vpos)
            {
                case enumImageVPosition.ivpTop:
                    ny = 0;
                    break;
                case enumImageVPosition.ivpBottom:
                    ny = (availableH - nh);
                    break;
                default:
                    ny = (availableH - nh) / 2;
                    break;
            }
            return new RectF((float)nx, (float)ny, (float)(nx + nw), (float)(ny + nh));
        }


        /// <summary>
        /// Covers the whole area while keeping aspect ratio: the side with the smaller
        /// source-to-area ratio fills the area, and the result is always centred. Example: 400×200
        /// into 300×300 gives height 300, width 600 and x -150, so 150 pixels on each side fall
        /// outside the view.
        /// </summary>
        private RectF CropTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            double nw = 0;
            double nh = 0;
            double ratio = 0;

            double r2sourceW = sourceW / (double)availableW;
            double r2sourceH = sourceH / (double)availableH;

            if (r2sourceW < r2sourceH)
            {
                ratio = ((double)sourceH) / sourceW;
                nw = availableW;
                nh = (int)(availableW * ratio);
            }
            else
            {
                ratio = ((double)sourceW) / sourceH;
                nh = availableH;
                nw = (int)(availableH * ratio);
            }
            double nx = ((availableW - nw) / 2);
            double ny = ((availableH - nh) / 2);

            RectF rct = new RectF((float)nx, (float)ny, (float)(nx + nw), (float)(ny + nh));

            return rct;
        }

        /// <summary>
        /// Each attachment asks the widget to load its image, so a view that was detached gets its
        /// content back.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            ImageView elberoView = (ImageView)AttachedWidget;
            elberoView.LoadImage(true);

        }

        /// <summary>
        /// Detaching frees the bitmap memory; the image is loaded again on the next attachment.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            this.ReleaseMemory();
        }

        /// <summary>
        /// Recycles the processed bitmap unless it is the source's own bitmap, then recycles and
        /// clears every cached masked bitmap, ignoring errors from recycling. Resetting
        /// pCurrentDegree makes a later draw reapply the rotation.
        /// </summary>
        private void ReleaseMemory()
        {
            pCurrentDegree = 0;
            Bitmap target = null;


            if (this.pRenderedBitmap != null)
            {
                target = this.pRenderedBitmap;
                if (target != null)
                {
                    try
                    {
                        if ((object)target != pImageSource.Output)
                        {
                            target.Recycle();
                        }
                    }
                    catch (Exception) { }
                }
                this.pRenderedBitmap = null;
            }

            if (this.pResizeIconCache != null)
            {
                foreach (Bitmap value in this.pResizeIconCache.Values)
                {
                    try
                    {
                        if (value != null)
                        {
                            value.Recycle();
                        }
                    }
                    catch (Exception) { }
                }
                pResizeIconCache.Clear();
            }

            target = null;
        }


    }
}
