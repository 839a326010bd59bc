/*
 * Shows one bitmap fitted inside the view, which the user can pan with one finger, pinch to zoom
 * between 1x and 10x, or double-tap to switch between 1x and 2x. The first OnDraw builds the
 * drawable and wires the touch handler and both gesture detectors. After that, every touch is fed
 * first to ScaleListener and DoubleTapGesture, which write the public ScaleFactor, and then to the
 * pan logic, which moves mPosX and mPosY. OnDraw reads these values back as a translate followed
 * by a scale about centreX/centreY. ZoomTo sets the same three values from outside.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using com.zalvono.ui.Widgets;
using System;
using System.IO;
using System.Numerics;

namespace com.zalvono.ui.android.controls
{
    public class EImageViewExtended : EView, Widgets.IViewBase, IBackgroudBorderManager
    {
        private Context pContext;
        private Paint paint;
        private Paint paintCircle;
        private Paint paintBitmap;
        private BlurMaskFilter pFilter;
        private BaseWidget pAttachedWidget;
        private enumOSScaleMode pScaleMode;
        private ZALVONOResourceResult<object> pImageSource;
        private Bitmap pRenderedBitmap;
        private Drawable drawable;
        private Stream streamImage;

        /// <summary>
        /// Pan offset in view pixels, applied as a canvas translation before scaling. Only
        /// single-finger Move events change it; ZoomTo overwrites it.
        /// </summary>
        private float mPosX;
        private float mPosY;
        /// <summary>
        /// Pointer position at the last Down or single-finger Move. Each Move adds only the delta
        /// since this point to the pan offset.
        /// </summary>
        private float mLastTouchX;
        private float mLastTouchY;
        /// <summary>
        /// Focus point of the most recent pinch, written by ScaleListener when a scale gesture
        /// begins.
        /// </summary>
        public float mFirstX;
        public float mFirstY;
        /// <summary>
        /// Pivot of the zoom in view coordinates, passed to Canvas.Scale.
        /// </summary>
        private float centreY;
        private float centreX;

        com.zalvono.ui.Base.Point pLastZoomCenter = null;
        com.zalvono.ui.Base.Point pLastTranslatePoint = null;
        float pLastScaleFactor = 0f;

        bool isFirstPoint = true;

        /// <summary>
        /// Zoom level applied in OnDraw. ScaleListener keeps it in the range 1 to 10, DoubleTap
        /// switches it between 1 and 2, and ZoomTo can set any value.
        /// </summary>
        public float ScaleFactor = 1.0f;
        private ScaleGestureDetector mScaleDetector;
        private GestureDetector mDoubleTapDetector;

        private int canvasHeight;
        private int canvasWidth;

        private RectF destRectagle;

        /// <summary>
        /// True from the moment a second finger touches until the last finger lifts. While it is
        /// set, Move events do not pan, so a pinch does not also drag the image.
        /// </summary>
        private bool doubleTouch = false;

        public EImageViewExtended(Context context) : base(context)
        {
            InitEImageViewExtended(context);
        }

        public EImageViewExtended(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEImageViewExtended(context);
        }


        public EImageViewExtended(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEImageViewExtended(context);
        }

        ~EImageViewExtended()
        {
            Console.WriteLine("~EImageView");
        }

        /// <summary>
        /// Builds the paints used by this control; the bitmap paint draws with SrcIn, so it only
        /// covers pixels already painted on the canvas.
        /// </summary>
        private void InitEImageViewExtended(Context context)
        {
            pContext = context;
            this.paint = new Paint(PaintFlags.FilterBitmap);
            this.paint.SetStyle(Paint.Style.Stroke);
            this.paint.Color = Android.Graphics.Color.Black;
            this.paint.StrokeWidth = 1;
            this.paint.AntiAlias = true;
            this.paint.Dither = true;
            this.paint.FilterBitmap = true;

            this.paintCircle = new Paint();
            this.paintCircle.AntiAlias = true;
            this.paintCircle.Color = Android.Graphics.Color.Red;

            paintBitmap = new Paint(PaintFlags.FilterBitmap);
            paintBitmap.AntiAlias = true;
            paintBitmap.Dither = true;
            paintBitmap.FilterBitmap = true;
            paintBitmap.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
        }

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

        public Stream streamAsImageSource
        {
            get
            {
                return streamImage;
            }
            set
            {
                // The condition only skips reassigning the same stream, so any non-null or changed
                // value is stored. Drawing does not read this stream.
                if (streamImage == null || value != streamImage)
                {
                    streamImage = value;
                }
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
                // Assigning the same result again must not Detach and re-Attach it.
                if (pImageSource == value)
                    return;

                if (pImageSource != null)
                    pImageSource.Detach();

                pImageSource = value;

                if (pImageSource != null)
                {
                    pRenderedBitmap = ((Bitmap)pImageSource.Output);
                    pImageSource.Attach();
                }
                else
                    pRenderedBitmap = null;

                // The drawable is rebuilt only once the first draw has created it. Before that,
                // OnDraw builds its first drawable from ImageSource.Output.
                if (drawable != null)
                    drawable = new BitmapDrawable(pRenderedBitmap);
                Invalidate();
            }
        }

        public Bitmap ImageSourceAsBitmap
        {
            get
            {
                return pRenderedBitmap;
            }
            set
            {
                // Changes the drawn bitmap without touching ImageSource, so the attached source is
                // neither detached nor replaced.
                pRenderedBitmap = value;

                if (drawable != null)
                    drawable = new BitmapDrawable(pRenderedBitmap);
                Invalidate();
            }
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
        /// Computes the largest rectangle with the source's aspect ratio that fits the available
        /// area, centred in it. The side that is relatively larger fills its whole extent. For
        /// example, a 400x200 source in 200x200 gives ratioXY 2 and ratioYX 1, so the width becomes
        /// 200 and the height 200*0.5=100. That is centred at top (200-100)/2=50, giving the rect
        /// (0,50,200,150).
        /// </summary>
        private RectF ScaleTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            double newWidth = 0, newHeight = 0, ratio = 0;
            double ratioXY = (double)sourceW / (double)availableW;
            double ratioYX = (double)sourceH / (double)availableH;
            if (ratioXY > ratioYX)
            {
                ratio = (double)sourceH / (double)sourceW;
                newWidth = availableW;
                newHeight = (int)(availableW * ratio);
            }
            else
            {
                ratio = (double)sourceW / (double)sourceH;
                newHeight = availableH;
                newWidth = (int)(availableH * ratio);
            }
            double centerW = (availableW - newWidth) / 2;
            double centerH = (availableH - newHeight) / 2;

            return new RectF((float)centerW, (float)centerH, (float)(centerW + newWidth), (float)(centerH + newHeight));
        }

        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            base.OnDraw(canvas);

            // Starts as the full view size and is then narrowed to the fitted rectangle's size.
            int availableSizeX = this.Width;
            int availableSizeY = this.Height;
            int rectX = 0, rectY = 0;

            try
            {

                // Runs only on the first draw. The drawable, the touch handler and both gesture
                // detectors are created lazily here, so gestures do nothing until the view has
                // drawn once. A later change of ImageSource is handled by its setter.
                if (drawable == null)
                {
                    drawable = new BitmapDrawable((Bitmap)pImageSource.Output);
                    this.Touch += EImageViewExtended_Touch;
                    mScaleDetector = new ScaleGestureDetector(pContext, new ScaleListener(this));
                    mDoubleTapDetector = new GestureDetector(pContext, new DoubleTapGesture(this));
                    // The zoom pivot starts at the view's centre, taken from the size at the
                    // first draw. ZoomTo can move it later.
                    centreX = this.Width / 2;
                    centreY = this.Height / 2;
                }

                int nSourceSizeY;
                int nSourceSizeX;

                nSourceSizeY = drawable.IntrinsicHeight;
                nSourceSizeX = drawable.IntrinsicWidth;

                canvasHeight = canvas.Height;
                canvasWidth = canvas.Width;

                // The fit is recomputed on every draw, so it follows view size changes. Zoom and
                // pan are applied afterwards by the canvas, not by the bounds.
                destRectagle = this.ScaleTo(nSourceSizeX, nSourceSizeY, availableSizeX, availableSizeY);
                rectX = (int)destRectagle.Left;
                rectY = (int)destRectagle.Top;
                availableSizeX = (int)destRectagle.Width();
                availableSizeY = (int)destRectagle.Height();

                drawable.SetBounds(rectX, rectY, rectX + availableSizeX, rectY + availableSizeY);

                canvas.Save();

                // Translating before scaling means the pan offset is not multiplied by
                // ScaleFactor, while the image is scaled about the pivot inside the translated
                // space.
                canvas.Translate(mPosX, mPosY);

                canvas.Scale(ScaleFactor, ScaleFactor, centreX, centreY);

                drawable.Draw(canvas);

                canvas.Restore();

            }
            catch (Exception ex)
            {
                Console.WriteLine("IMAGE DRAWING EXCEPTION - EImageViewExtended: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies the points into the pLast fields, then sets the pan offset, the pivot and the
        /// zoom directly, bypassing the 1 to 10 clamp used by pinching. The redraw shows the
        /// result.
        /// </summary>
        public void ZoomTo(com.zalvono.ui.Base.Point zoomCenter, com.zalvono.ui.Base.Point translatePoint, float scaleF)
        {
            pLastZoomCenter = new com.zalvono.ui.Base.Point(zoomCenter.X, zoomCenter.Y);
            pLastTranslatePoint = new com.zalvono.ui.Base.Point(translatePoint.X, translatePoint.Y);
            pLastScaleFactor = scaleF;

            mPosX = translatePoint.X;
            mPosY = translatePoint.Y;
            this.centreX = zoomCenter.X;
            this.centreY = zoomCenter.Y;
            this.ScaleFactor = scaleF;

            Invalidate();
        }

        private void EImageViewExtended_Touch(object sender, View.TouchEventArgs e)
        {
            // Both detectors see the event before the pan logic runs, so a scale change made by
            // ScaleListener is already in ScaleFactor when the Move case below calls Invalidate.
            mScaleDetector.OnTouchEvent(e.Event);
            mDoubleTapDetector.OnTouchEvent(e.Event);

            float x = 0.0f;
            float y = 0.0f;

            switch (e.Event.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    mLastTouchX = e.Event.GetX();
                    mLastTouchY = e.Event.GetY();
                    x = mLastTouchX;
                    y = mLastTouchY;
                    break;

                case MotionEventActions.Move:
                    if (!this.doubleTouch)
                    {
                        x = e.Event.GetX();
                        y = e.Event.GetY();

                        // The image moves by the finger's displacement since the previous event.
                        // For example, from a last touch at (100,100) to (130,90), mPosX grows by
                        // 30 and mPosY shrinks by 10.
                        mPosX += (x - mLastTouchX);
                        mPosY += (y - mLastTouchY);

                        mLastTouchX = x;
                        mLastTouchY = y;
                    }
                    // Also invalidates during a pinch, which is how OnScale's new ScaleFactor
                    // reaches the screen.
                    Invalidate();
                    break;
                case MotionEventActions.PointerDown:
                    this.doubleTouch = true;

                    break;

                case MotionEventActions.Up:
                    // Up arrives only when the last finger lifts, so panning stays off after a
                    // pinch until the whole gesture ends.
                    this.doubleTouch = false;
                    break;
            }
        }

        public void DoubleTap()
        {
            // Any zoom other than exactly 1, such as 3.5 after a pinch, returns to 1. The pan
            // offset and pivot are kept.
            if (ScaleFactor == 1.0f)
                ScaleFactor = 2.0f;
            else
                ScaleFactor = 1.0f;

            Invalidate();
        }
    }


    /// <summary>
    /// Turns pinch gestures into changes of the parent's ScaleFactor.
    /// </summary>
    class ScaleListener : ScaleGestureDetector.SimpleOnScaleGestureListener
    {
        private EImageViewExtended pParentControl;
        public ScaleListener(EImageViewExtended ParentControl)
        {
            pParentControl = ParentControl;
        }

        public override bool OnScaleBegin(ScaleGestureDetector detector)
        {
            pParentControl.mFirstX = detector.FocusX;
            pParentControl.mFirstY = detector.FocusY;
            return base.OnScaleBegin(detector);
        }

        public override bool OnScale(ScaleGestureDetector detector)
        {
            // Multiplies by the per-event factor and then clamps to the range 1 to 10. For
            // example, 8 * 1.5 = 12 becomes 10, and 1.2 * 0.5 = 0.6 becomes 1.
            pParentControl.ScaleFactor *= detector.ScaleFactor;
            pParentControl.ScaleFactor = Math.Max(1.0f, Math.Min(pParentControl.ScaleFactor, 10.0f));

            return true;
        }
    }


    /// <summary>
    /// Forwards a recognised double tap to the parent's DoubleTap and reports it as handled.
    /// </summary>
    class DoubleTapGesture : GestureDetector.SimpleOnGestureListener
    {
        private EImageViewExtended pParentControl;
        public DoubleTapGesture(EImageViewExtended ParentControl)
        {
            pParentControl = ParentControl;
        }
        public override bool OnDoubleTap(MotionEvent e)
        {
            pParentControl.DoubleTap();
            return true;
        }
    }
}
