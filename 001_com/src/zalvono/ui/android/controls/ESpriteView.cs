/*
 * Draws one frame of a sprite sheet, with optional blur, inside a software-rendered Android view,
 * paired with a SpriteView widget that holds the frame and row indices. Setting ImageSource
 * reports the new image width to that widget and may start its animation. It also clears
 * pRenderedBitmap, so the next OnDraw rebuilds it. OnDraw paints the styled background, then asks
 * GetBitmapToRender for the bitmap, the source cell and the target rectangle, draws them, and
 * paints the border on top. Attaching to a window asks the widget to load its image, and detaching
 * recycles derived bitmaps. AttachedWidget must be a SpriteView before any of these run, since
 * each one casts it.
 */
using Android.Content;
using Android.Graphics;
using Android.Renderscripts;
using Android.Views;
using Android.Widget;
using Android.Util;
using com.zalvono.ui.Widgets;
using Android.Views.Animations;
using Java.Lang;
using System.Collections.Generic;

namespace com.zalvono.ui.android.controls
{
    public class ESpriteView : EView, com.zalvono.ui.Widgets.IViewBase, IBackgroudBorderManager
    {
        /// <summary>
        /// Kept so blur can create a RenderScript context.
        /// </summary>
        private Context pContext;
        /// <summary>
        /// Paint used by OnDraw to draw the sprite cell, with bitmap filtering, anti-aliasing and
        /// dithering.
        /// </summary>
        private Paint paint;
        private Paint paintCircle;
        /// <summary>
        /// Configured with SrcIn in InitESpriteView, so it would keep source pixels only where the
        /// destination already has pixels.
        /// </summary>
        private Paint paintBitmap;
        private BlurMaskFilter pFilter;

        private BaseWidget pAttachedWidget;
        private enumOSScaleMode pScaleMode;

        private int pFrameWidth;
        private int pFrameHeight;

        private ZALVONOResourceResult<object> pImageSource;

        /// <summary>
        /// The bitmap last chosen for drawing: either the source bitmap itself or a blurred copy of
        /// it; null makes the next GetBitmapToRender rebuild it.
        /// </summary>
        private Android.Graphics.Bitmap pRenderedBitmap;

        private double pCurrentDegree;
        /// <summary>
        /// Created lazily in GetBitmapToRender; ReleaseMemory recycles every entry and empties it.
        /// </summary>
        private Dictionary<string, Bitmap> pResizeIconCache;

        public int FrameWidth
        {
            get
            {
                return pFrameWidth;
            }
            set
            {
                pFrameWidth = value;
            }
        }

        /// <summary>
        /// Returns the height of the image. 
        /// This is usefull for determining if we need to recalculate d number of frames.
        /// This function requires d sprite image to be loaded, otherwise it will always return Zero.
        /// </summary>
        public int FrameHeight
        {
            get
            {
                // The getter reports the loaded image's height: a Bitmap's or a Picture's, or 0
                // when the output is neither, or when reading the Bitmap throws.
                if (pImageSource.Output is Bitmap)
                {
                    try
                    {
                        return ((Bitmap)pImageSource.Output).Height;
                    }
                    catch (System.Exception)
                    {
                        return 0;
                    }
                }


                if (pImageSource.Output is Android.Graphics.Picture)
                {
                    return ((Android.Graphics.Picture)pImageSource.Output).Height;
                }
                return 0;
            }
            set
            {
                pFrameHeight = value;
            }
        }

        public int FrameCount
        {
            get
            {
                //if the values are not set d image cant calculate it self
                if (ImageSource == null || FrameWidth == 0 || FrameHeight == 0)
                {
                    return 0;
                }

                int width = 0;

                if (pImageSource.Output is Bitmap)
                {
                    try
                    {
                        // If reading the Bitmap throws, the count is reported as 0 instead of
                        // propagating the exception.
                        width = ((Bitmap)pImageSource.Output).Width;
                        int height = ((Bitmap)pImageSource.Output).Height;
                    }
                    catch (System.Exception)
                    {
                        return 0;
                    }
                }

                if (pImageSource.Output is Android.Graphics.Picture)
                {
                    var pic = (Android.Graphics.Picture)pImageSource.Output;
                    width = pic.Width;
                    var height = pic.Height;
                }


                // When the output is neither a Bitmap nor a Picture, width stays 0 and so does the
                // frame count.
                var frames = width / pFrameWidth;

                if (MaxFrames != null)
                {
                    if (MaxFrames <= frames)
                        return (int)MaxFrames;
                    else
                        return frames;
                }
                return frames;
            }

        }

        /// <summary>
        /// Optional upper bound on FrameCount; null means no cap.
        /// </summary>
        public int? MaxFrames { get; set; }

        public ESpriteView(Context context) : base(context)
        {
            InitESpriteView(context);
        }

        public ESpriteView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitESpriteView(context);
        }

        public ESpriteView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitESpriteView(context);
        }

        ~ESpriteView()
        {
            System.Console.WriteLine("~ESpriteView");
        }
         
        private void InitESpriteView(Context context)
        {
            // Render on a bitmap
            SetLayerType(LayerType.Software, null);

            // set the Context for later use
            pContext = context;
            // init a bitmap filtering paint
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

            paintBitmap = new Paint(PaintFlags.FilterBitmap);
            paintBitmap.AntiAlias = true;
            paintBitmap.Dither = true;
            paintBitmap.FilterBitmap = true;
            paintBitmap.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
        }


        #region IView Helper Methods

        public enumOSScaleMode ScaleMode
        {
            get
            {
                return pScaleMode;
            }
            set
            {
                pScaleMode = value;
            }
        }

        #endregion

        #region My Custom Methods

        public void ClearCache()
        {
            ReleaseMemory();
        }

        /// <summary>
        /// Reports the source Bitmap's width to the widget (0 for a Picture or a missing source),
        /// then starts the widget's animation when StartOnLoad is set; the casts throw if the
        /// widget is not a SpriteView.
        /// </summary>
        internal void RequestUpdateFrames()
        {
            int elberoW = 0;
            if (pImageSource != null)
            {
                if (pImageSource.Output is Android.Graphics.Bitmap)
                {
                    elberoW = ((Android.Graphics.Bitmap)pImageSource.Output).Width;
                }
            }

            ((SpriteView)(this.AttachedWidget)).UpdateTotalFrames(elberoW);
            if (((SpriteView)(this.AttachedWidget)).StartOnLoad)
            {
                ((SpriteView)(this.AttachedWidget)).StartAnimation();
            }


        }

        public ZALVONOResourceResult<object> ImageSource
        {
            get
            {
                return pImageSource;
            }
            set
            {
                // Reference comparison, so assigning the same result object again neither recounts
                // frames nor drops the rendered bitmap.
                if (pImageSource == value)
                {
                    return;
                }
                pImageSource = value;


                // Frames are recounted first; the next line then drops the cached render so the
                // next draw uses the new source. The old rendered bitmap is not recycled here.
                this.RequestUpdateFrames();

                pRenderedBitmap = null;
            }
        }

        /// <summary>
        /// Animates around the view centre from the previously stored angle to the negated new
        /// angle over 210 ms, and FillAfter keeps the final pose. Example: Rotate(90) turns 0 to
        /// -90, then Rotate(180) turns -90 to -180.
        /// </summary>
        public void Rotate(double angle)
        {
            var rad = new RotateAnimation(
                          (float)pCurrentDegree,
                          (float)(-angle),
                          Dimension.RelativeToSelf, 0.5f,
                          Dimension.RelativeToSelf, 0.5f
                      )
            {
                Duration = 210,
                FillAfter = true,
            };
            StartAnimation(rad);

            pCurrentDegree = (-angle);
        }

        #endregion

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
        /// Returns a new ARGB_8888 bitmap of the same size, blurred by RenderScript's intrinsic
        /// blur. The RenderScript context is created and destroyed on each call. A radius outside
        /// the range the intrinsic accepts throws, and GetBitmapToRender catches that.
        /// </summary>
        private Bitmap blur(Bitmap original, float radius)
        {
            var bitmap = Bitmap.CreateBitmap(original.Width, original.Height, Bitmap.Config.Argb8888);

            var rs = RenderScript.Create(pContext);
            var input = Allocation.CreateFromBitmap(rs, original);
            var output = Allocation.CreateFromBitmap(rs, bitmap);
            var script = ScriptIntrinsicBlur.Create(rs, Element.U8_4(rs));

            script.SetInput(input);
            script.SetRadius(radius);

            script.ForEach(output);
            output.CopyTo(bitmap);
            rs.Destroy();

            return bitmap;
        }


        /// <summary>
        /// Builds a key from the bitmap's native handle plus a suffix, e.g. handle 1234 with "s"
        /// gives "1234_s".
        /// </summary>
        private string GetBitmapKeyFor(Bitmap bitmap, string suffix)
        {
            return bitmap.Handle + "_" + suffix;
        }

        /// <summary>
        /// Returns null when there is no source or when reading the source Bitmap's size throws.
        /// For a Picture source the returned Bitmap stays null, so OnDraw draws nothing from it.
        /// </summary>
        private ProjectedBitmap GetBitmapToRender(SpriteView elberoView)
        {
            //calculate bounds          
            var renderFilter = elberoView.CurrentFilter;
            SpriteView sprView = (SpriteView)(AttachedWidget);
            // Defaults to the whole view, which is the target used by stretch, none and any other
            // mode.
            int left = 0, top = 0, width = this.Width, height = this.Height;

            Bitmap bitmap = null;

            if (pImageSource == null)
            {
                return null;
            }

            Bitmap bmpOriginalSource = null;

            if (pImageSource.Output is Bitmap)
            {
                try
                {
                    int x = ((Bitmap)pImageSource.Output).Width;
                    int y = ((Bitmap)pImageSource.Output).Height;
                }
                catch (System.Exception eX)
                {
                    return null;
                }
            }

            ProjectedBitmap projected = new ProjectedBitmap();

            // Scale fits the whole cell inside the view and letterboxes it; crop fills the view
            // and lets the cell overflow. Both use the sprite cell size, not the full sheet size.
            switch (pScaleMode)
            {
                case enumOSScaleMode.smScale:
                    var relativeRect = ScaleTo(sprView.SpriteWidth, sprView.SpriteHeight, width, height);
                    left = (int)relativeRect.Left;
                    top = (int)relativeRect.Top;
                    width = (int)relativeRect.Width();
                    height = (int)relativeRect.Height();
                    break;
                case enumOSScaleMode.smCrop:
                    var relativeCrop = CropTo(sprView.SpriteWidth, sprView.SpriteHeight, width, height);
                    left = (int)relativeCrop.Left;
                    top = (int)relativeCrop.Top;
                    width = (int)relativeCrop.Width();
                    height = (int)relativeCrop.Height();
                    break;
                case enumOSScaleMode.smStretch:
                    break;
                case enumOSScaleMode.smNone:
                    break;
                default:
                    break;
            }

            // The blurred or plain bitmap is rebuilt only when none is cached or the cached one
            // was recycled. A filter change therefore shows only after pRenderedBitmap is cleared,
            // by a new ImageSource or ReleaseMemory.
            if (pImageSource.Output is Bitmap)
            {
                bool BitmapRequiresUpdate = false;
                if (pRenderedBitmap == null)
                {
                    BitmapRequiresUpdate = true;
                }
                else
                {
                    Bitmap oldBitmap = null;
                    oldBitmap = pRenderedBitmap;

                    if (!BitmapRequiresUpdate)
                    {
                        if (oldBitmap.IsRecycled)
                        {
                            BitmapRequiresUpdate = true;
                        }
                    }
                    oldBitmap = null;
                }


                if (BitmapRequiresUpdate)
                {
                    if (pResizeIconCache == null)
                    {
                        pResizeIconCache = new Dictionary<string, Bitmap>();
                    }

                    bmpOriginalSource = (Bitmap)pImageSource.Output;
                    bitmap = bmpOriginalSource;

                    if (renderFilter != null)
                    {
                        if (renderFilter is BlurFilter && renderFilter.Active)
                        {
                            try
                            {
                                // A radius of 0 or less keeps the unblurred source; any blur
                                // exception is logged and the source is drawn instead.
                                if (((BlurFilter)renderFilter).Radius > 0)
                                {
                                    bitmap = blur(bmpOriginalSource, ((BlurFilter)renderFilter).Radius);
                                }
                            }
                            catch (System.Exception exc)
                            {
                                System.Console.WriteLine("***BLUR ERROR: " + exc.Message);
                            }
                        }
                    }

                    pRenderedBitmap = bitmap;
                }
                else
                {
                    bitmap = pRenderedBitmap;
                }
            }

            projected.Bitmap = bitmap;
            // Picks the cell at column CurrentFrame and row CurrentRow. Example: 64x64 cells with
            // frame 3 and row 1 give (192,64,256,128).
            projected.Source = new Android.Graphics.Rect(sprView.SpriteWidth * sprView.CurrentFrame, sprView.SpriteHeight * sprView.CurrentRow, sprView.SpriteWidth * sprView.CurrentFrame + sprView.SpriteWidth, sprView.SpriteHeight * sprView.CurrentRow + sprView.SpriteHeight);
            projected.Target = new Android.Graphics.Rect(left, top, left + width, top + height);

            return projected;
        }


        /// <summary>
        /// Returns early when the widget reports it cannot draw or the view is not visible.
        /// Otherwise the steps run as background, base drawing, sprite cell, then border, so the
        /// border stays over the sprite.
        /// </summary>
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            SpriteView sprView = (SpriteView)(AttachedWidget);
            if (!sprView.CanDraw)
                return;

            if (Visibility != ViewStates.Visible)
            {
                return;
            }
            UISupport.DoBackgroundFromStyle(AttachedWidget, this, canvas, pStyle, PainterBackground);

            base.OnDraw(canvas);

            ProjectedBitmap projectedIcon = null;


            projectedIcon = GetBitmapToRender(sprView);

            // A missing or recycled bitmap is skipped, so drawing never touches a recycled bitmap.
            if (projectedIcon != null && projectedIcon.Bitmap != null && !projectedIcon.Bitmap.IsRecycled)
            {
                canvas.DrawBitmap(projectedIcon.Bitmap, projectedIcon.Source, projectedIcon.Target, paint);
            }

            if (projectedIcon != null)
            {
                // Drops only the local reference; pRenderedBitmap still holds the bitmap for the
                // next draw.
                projectedIcon.Bitmap = null;
                projectedIcon = null;
            }
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, PainterBorder);
        }

        /// <summary>
        /// Fit: the sprite is sized by the axis with the larger size ratio. Example: sprite 100x50
        /// in 200x200 gives ratioW 0.5 &gt; ratioH 0.25, so width is 200 and height is 200*0.5 =
        /// 100, centred at top 50, giving (0,50,200,150).
        /// </summary>
        private RectF ScaleTo(int sourceW, int sourceH, int availableW, int availableH)
        {

            double newSourceW = 0;
            double newSourceH = 0;
            double ratio = 0;
            double ratioW = (double)sourceW / (double)availableW;
            double ratioH = (double)sourceH / (double)availableH;
            if (ratioW > ratioH)
            {
                ratio = (double)(sourceH) / (double)sourceW;
                //calculate source width
                newSourceW = availableW;
                //calculate source height
                newSourceH = (int)(availableW * ratio);
            }
            else
            {
                ratio = (double)(sourceW) / (double)sourceH;
                //calculate source height
                newSourceH = availableH;
                //calculate source width
                newSourceW = (int)(availableH * ratio);
            }

            double left = (availableW - newSourceW) / 2;
            double top = (availableH - newSourceH) / 2;

            RectF projectedRect = new RectF((float)left, (float)top, (float)(left + newSourceW), (float)(top + newSourceH));

            return projectedRect;
        }

        /// <summary>
        /// Fill: the sprite is sized by the axis with the smaller ratio. Example: sprite 100x50 in
        /// 200x200 takes the else branch: height 200, width 200*2 = 400, left (200-400)/2 = -100,
        /// giving (-100,0,300,200), which the canvas clips.
        /// </summary>
        private RectF CropTo(int sourceW, int sourceH, int availableW, int availableH)
        {

            double newSourceW = 0;
            double newSourceH = 0;
            double ratio = 0;
            double ratioW = (double)sourceW / (double)availableW;
            double ratioH = (double)sourceH / (double)availableH;
            if (ratioW < ratioH)
            {
                ratio = (double)(sourceH) / (double)sourceW;
                //calculate source width
                newSourceW = availableW;
                //calculate source height
                newSourceH = (int)(availableW * ratio);
            }
            else
            {
                ratio = (double)(sourceW) / (double)sourceH;
                //calculate source height
                newSourceH = availableH;
                //calculate source width
                newSourceW = (int)(availableH * ratio);
            }

            double left = (availableW - newSourceW) / 2;
            double top = (availableH - newSourceH) / 2;

            RectF projectedRect = new RectF((float)left, (float)top, (float)(left + newSourceW), (float)(top + newSourceH));

            return projectedRect;
        }

        /// <summary>
        /// Attaching to a window asks the SpriteView to load its image. A new image then reaches
        /// this view through ImageSource.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            ((SpriteView)(this.AttachedWidget)).LoadImage(true);
        }

        /// <summary>
        /// Detaching frees the derived bitmaps; the next draw after reattaching rebuilds them.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            ReleaseMemory();
        }

        /// <summary>
        /// Recycles the rendered bitmap only when it is a separate blurred copy, never the source
        /// bitmap itself, because the image result still owns that one. Any exception while
        /// checking or recycling is ignored, and the field is cleared either way.
        /// </summary>
        void ReleaseMemory()
        {
            Bitmap bitmap = null;

            if (pRenderedBitmap != null)
            {
                bitmap = pRenderedBitmap;
                if (bitmap != null)
                {
                    try
                    {
                        if (bitmap != pImageSource.Output)
                        {
                            bitmap.Recycle();
                        }
                    }
                    catch (System.Exception)
                    {

                    }
                }

                pRenderedBitmap = null;
            }

            if (pResizeIconCache != null)
            {
                string strName = "";
                // The instance name is used only in the log line below.
                if (!string.IsNullOrEmpty(AttachedWidget.InstanceName))
                {
                    strName = AttachedWidget.InstanceName;
                }

                System.Console.WriteLine("CLEAR RESIZE ICON FOR : " + strName + " " + pResizeIconCache.Count.ToString());

                foreach (Bitmap iconBitmap in pResizeIconCache.Values)
                {
                    try
                    {
                        if (iconBitmap != null)
                        {
                            iconBitmap.Recycle();
                        }
                    }
                    catch (System.Exception e)
                    {

                    }
                }
                // Clearing after recycling keeps the dictionary from handing out recycled bitmaps
                // later.
                pResizeIconCache.Clear();
            }

            bitmap = null;
        }
    }
}
