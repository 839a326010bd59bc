/*
 * Hosts an image for an attached image widget and frees its bitmaps when it leaves the window.
 * Attaching asks the widget to load its image. Detaching or ClearCache runs ReleaseMemory, which
 * recycles the rendered bitmap and every bitmap in the resize cache. Setting a different
 * ImageSource drops the rendered bitmap reference. Rotate turns the whole view about its centre
 * and stores the end angle in pCurrentDegree, so each rotation continues from where the previous
 * one stopped.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Renderscripts;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using com.zalvono.ui.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;

using Java.Nio;

namespace com.zalvono.ui.android.controls
{
    public class EAnimatedImageView : EView, com.zalvono.ui.Widgets.IViewBase, IBackgroudBorderManager
    {
        Context pContext;
        AnimationDrawable animation;
        Paint paint;
        Paint paintCircle;
        Paint paintBitmap;
        BlurMaskFilter pFilter;
        BaseWidget pAttachedWidget;
        enumOSScaleMode pScaleMode;
        ZALVONOResourceResult<object> pImageSource;
        Bitmap pRenderedBitmap;
        enumMaskMode pLastMaskMode;
        iRenderFilter pLastFilter;
        /// <summary>
        /// The angle the last Rotate call ended at; the next rotation animation starts from it.
        /// </summary>
        double pCurrentDegree;

        /// <summary>
        /// Bitmaps keyed by strings such as those from GetBitmapKeyFor; ReleaseMemory recycles each
        /// value and then empties the dictionary.
        /// </summary>
        Dictionary<string, Bitmap> pResizeIconCache;

        public EAnimatedImageView(Context context) : base(context)
        {
            InitEAnimatedImageView(context);
        }
        public EAnimatedImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEAnimatedImageView(context);
        }
        public EAnimatedImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEAnimatedImageView(context);
        }

        ~EAnimatedImageView()
        {
            System.Console.WriteLine("~EImageView");
        }

        private void InitEAnimatedImageView(Context context)
        {

            AnimationDrawable mas = new AnimationDrawable();
            mas.OneShot = true;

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

            paintBitmap = new Paint(PaintFlags.FilterBitmap);
            paintBitmap.AntiAlias = true;
            paintBitmap.Dither = true;
            paintBitmap.FilterBitmap = true;
            // SrcIn keeps source pixels only where the destination already has pixels, so a bitmap
            // drawn with this paint is clipped to whatever shape was drawn first.
            paintBitmap.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
        }

        public enumOSScaleMode ScaleMode { get { return pScaleMode; } set { pScaleMode = value; } }


        public void ClearCache()
        {
            ReleaseMemory();
        }

        public ZALVONOResourceResult<object> ImageSource
        {
            get { return pImageSource; ; }
            set
            {
                // Casting to object forces a reference comparison, so assigning the same instance
                // again keeps the rendered bitmap.
                if ((object)pImageSource == (object)value)
                    return;
                pImageSource = value;
                // Only the reference is dropped here; this setter does not recycle the old bitmap.
                pRenderedBitmap = null;
            }
        }

        public void Rotate(double angle)
        {
            // Android rotates clockwise for positive degrees, so negating angle turns the view
            // counter-clockwise. For example, Rotate(90) after Rotate(0) animates from 0 to -90,
            // and a following Rotate(180) animates from -90 to -180.
            RotateAnimation anim = new RotateAnimation((float)pCurrentDegree, (float)(-angle), Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
            anim.Duration = 210;
            // FillAfter keeps the final rotation once the 210 ms animation ends instead of
            // snapping back.
            anim.FillAfter = true;

            StartAnimation(anim);

            pCurrentDegree = -angle;
        }


        public override BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            set { pAttachedWidget = value; }
        }

        Bitmap blur(Bitmap original, float radius)
        {
            Bitmap output = Bitmap.CreateBitmap(original.Width, original.Height, Bitmap.Config.Argb8888);
            RenderScript rs = RenderScript.Create(pContext);
            Allocation overlayAlloc = Allocation.CreateFromBitmap(rs, original);
            Allocation blurredAlloc = Allocation.CreateFromBitmap(rs, output);
            ScriptIntrinsicBlur blur = ScriptIntrinsicBlur.Create(rs, Element.U8_4(rs));
            blur.SetInput(overlayAlloc);
            blur.SetRadius(radius); // radius must be 0 < r <= 25
            blur.ForEach(blurredAlloc);
            blurredAlloc.CopyTo(output);
            // The RenderScript context is created and destroyed on every call, after the blurred
            // pixels have been copied into output.
            rs.Destroy();
            return output;
        }

        private string GetBitmapKeyFor(Bitmap bitmap, string suffix)
        {
            // Joins the bitmap's native handle and the suffix, so handle 1234 with suffix "r"
            // gives "1234_r" and one bitmap can have several keys.
            return bitmap.Handle.ToString() + "_" + suffix;
        }

        protected override void OnDraw(Canvas canvas)
        {
        }

        /// <summary>
        /// Attaching starts an image load on the widget; AttachedWidget is cast to ImageView, so it
        /// must be one.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            ((com.zalvono.ui.Widgets.ImageView)(object)AttachedWidget).LoadImage(true);
        }

        protected override void OnDetachedFromWindow()
        {
            // Leaving the window frees bitmap memory; the next attach reloads the image.
            base.OnDetachedFromWindow();
            ReleaseMemory();
        }

        private void ReleaseMemory()
        {
            Bitmap cached = null;
            if(pRenderedBitmap != null)
            {
                cached = pRenderedBitmap;
                if (cached != null)
                {
                    try
                    {
                        // The rendered bitmap is recycled only when it is a different object from
                        // the source's Output, so the source bitmap stays usable. Any exception
                        // here is swallowed, including one from a null source.
                        if (cached != pImageSource.Output)
                            cached.Recycle();
                    }
                    catch (Exception)
                    {

                    }
                }
                pRenderedBitmap = null;
            }

            if(pResizeIconCache != null)
            {
                string wName = "";
                if (!String.IsNullOrEmpty(AttachedWidget.InstanceName))
                    wName = AttachedWidget.InstanceName;
                Console.WriteLine("CLEAR RESIZE ICON FOR : "+wName+" " + pResizeIconCache.Count);
                foreach (Bitmap c in pResizeIconCache.Values)
                {
                    try
                    {
                        if (c != null)
                            c.Recycle();
                    }
                    catch (Exception)
                    {

                    }
                }
                pResizeIconCache.Clear();
            }

            cached = null;
        }
    }


}
