/*
 * Draws the image source's bitmap into a rectangle computed by the ScaleCamera of the attached
 * ImageViewExtended widget, between a background and a border taken from the style. Touch input is
 * routed through pCurrentAction: one finger pans by writing offsets to the camera, and a pinch
 * switches to zoom offsets through ScaleListener2. Offsets are committed into the camera on Up,
 * Cancel or scale end. AttachedWidget must be set to an ImageViewExtended before touch or drawing,
 * because its setter creates the detectors and every camera access casts that widget. A new image
 * source or a non-zero size change recomputes the starting camera.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public class EImageViewExtended2 : EView, Widgets.IViewBase, IBackgroudBorderManager
    {
        private Context pContext;
        private Paint paint;
        private Paint paintCircle;
        private Paint paintBitmap;
        private BlurMaskFilter pFilter;
        /// <summary>
        /// Gesture state shared with ScaleListener2: idle, translate on Down, zoom once a pinch
        /// begins, and back to idle on Up or Cancel.
        /// </summary>
        internal enumCurrenAction pCurrentAction;
        private BaseWidget pAttachedWidget;
        private enumOSScaleMode pScaleMode;
        private ZALVONOResourceResult<object> pImageSource;
        private Bitmap pRenderedBitmap;
        private ScaleGestureDetector mScaleDetector;
        private GestureDetector mDoubleTapDetector;
        private enumStartScaleMode pStartScaleMode = enumStartScaleMode.ssmNone;

        /// <summary>
        /// Finger position at Down and at the latest Move. Their difference is the pan offset
        /// handed to the camera.
        /// </summary>
        private com.zalvono.ui.Base.Point pTranslateOriginalCenter = new com.zalvono.ui.Base.Point(0.0f, 0.0f);
        private com.zalvono.ui.Base.Point pTranslateCurrentCenter = new com.zalvono.ui.Base.Point(0.0f, 0.0f);


        public EImageViewExtended2(Context context) : base(context)
        {
            InitEImageViewExtended2(context);
        }

        public EImageViewExtended2(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEImageViewExtended2(context);
        }


        public EImageViewExtended2(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEImageViewExtended2(context);
        }

        ~EImageViewExtended2()
        {
            System.Console.WriteLine("~EImageViewExtended2");
        }

        private void InitEImageViewExtended2(Context context)
        {
            // The view draws through a software layer, so the Canvas given to OnDraw is not
            // hardware-accelerated.
            SetLayerType(Android.Views.LayerType.Software, null);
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

        public ZALVONOResourceResult<object> ImageSource
        {
            get
            {
                return pImageSource;
            }
            set
            {
                // Reassigning the same result is ignored, so it is not detached and re-attached
                // and the camera is not reset.
                if (pImageSource == value)
                    return;
                if (pImageSource != null)
                    pImageSource.Detach();

                pImageSource = value;
                if (pImageSource != null)
                {
                    pRenderedBitmap = ((Bitmap)pImageSource.Output);
                    pImageSource.Attach();
                    // A new image restarts from the camera's initial fit, discarding previous pan
                    // and zoom.
                    ResetCameraPosition();
                }
                else
                    pRenderedBitmap = null;
            }
        }

        /// <summary>
        /// Replaces the camera with a fresh start computed from the bitmap size and the view's
        /// current Width and Height. With the default ssmNone, this uses CropTo just like ssmCrop.
        /// It returns without change when there is no source or its output is not a bitmap.
        /// </summary>
        private void ResetCameraPosition()
        {
            if (pImageSource == null)
                return;

            var BitmapToScale = (Bitmap)pImageSource.Output;
            if (BitmapToScale == null)
                return;

            var ScaleCamera = ((ImageViewExtended)AttachedWidget).ScaleCamera;
            ImageViewExtendedScaleCamera NewScale = null;
            switch (pStartScaleMode)
            {
                case enumStartScaleMode.ssmScale:
                    NewScale = ImageViewExtendedScaleCamera.ScaleTo(BitmapToScale.Width, BitmapToScale.Height, Width, Height);
                    break;
                case enumStartScaleMode.ssmCrop:
                    NewScale = ImageViewExtendedScaleCamera.CropTo(BitmapToScale.Width, BitmapToScale.Height, Width, Height);
                    break;
                case enumStartScaleMode.ssmNone:
                    NewScale = ImageViewExtendedScaleCamera.CropTo(BitmapToScale.Width, BitmapToScale.Height, Width, Height);
                    break;
            }
            ScaleCamera.SetAs(NewScale);
        }

        public override BaseWidget AttachedWidget
        {
            get
            {
                return pAttachedWidget;
            }
            set
            {
                // The widget is stored before the detectors are built, because the ScaleListener2
                // constructor reads the camera from AttachedWidget. Each assignment adds the touch
                // handler again and replaces both detectors.
                pAttachedWidget = value;
                this.Touch += EImageViewExtended_Touch;
                mScaleDetector = new ScaleGestureDetector(pContext, new ScaleListener2(this));
                mDoubleTapDetector = new GestureDetector(pContext, new DoubleTapGesture2(this));
            }
        }

        /// <summary>
        /// The source rectangle covers the whole bitmap and the target is the camera's offset image
        /// rectangle, so DrawBitmap scales and moves the full image into it. The target is filled
        /// even when there is no bitmap.
        /// </summary>
        private ProjectedBitmap GetBitmapToRender(ImageViewExtended elberoView)
        {
            ProjectedBitmap result = new ProjectedBitmap();

            ImageViewExtendedScaleCamera ScaleCamera = (((ImageViewExtended)AttachedWidget).ScaleCamera);

            if (pImageSource != null)
            {
                result.Bitmap = ((Bitmap)pImageSource.Output);

                if (result.Bitmap != null)
                {
                    result.Source = new Rect(0, 0, ((Bitmap)pImageSource.Output).Width, ((Bitmap)pImageSource.Output).Height);
                }
            }
            result.Target = ToAndroidRect(ScaleCamera.OffsetedImageOnViewRect);
            return result;
        }

        private Rect ToAndroidRect(ProjectionRect rect)
        {
            // Converts position and size to edges, truncating each. For example, X 10.7 and Width
            // 20.6 give left 10 and right (int)31.3 = 31.
            return new Rect((int)rect.X, (int)rect.Y, (int)(rect.X + rect.Width), (int)(rect.Y + rect.Height));
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            // A zero size would give the camera nothing to fit into, so the reset waits for a real
            // layout.
            if (w == 0 || h == 0)
                return;

            ResetCameraPosition();
        }

        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            ImageViewExtended elberoView = (ImageViewExtended)pAttachedWidget;
            // Background, then the bitmap, then the border are painted in that order, so the
            // border lies on top of the image.
            UISupport.DoBackgroundFromStyle(AttachedWidget, this, canvas, pStyle, this.PainterBackground);
            base.OnDraw(canvas);
            ProjectedBitmap bitmapProjection = null;

            bitmapProjection = GetBitmapToRender(elberoView);
            if (bitmapProjection != null)
            {
                // A recycled bitmap can no longer be drawn, so it is skipped and only the
                // background and border appear.
                if (bitmapProjection.Bitmap != null && !bitmapProjection.Bitmap.IsRecycled)
                canvas.DrawBitmap(bitmapProjection.Bitmap, bitmapProjection.Source, bitmapProjection.Target, this.paint);
            }
            bitmapProjection.Bitmap = null;
            bitmapProjection = null;

            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, PainterBorder);
        }

        private void EImageViewExtended_Touch(object sender, View.TouchEventArgs e)
        {
            ImageViewExtendedScaleCamera pScaleCamera = ((ImageViewExtended)AttachedWidget).ScaleCamera;
            mScaleDetector.OnTouchEvent(e.Event);
            mDoubleTapDetector.OnTouchEvent(e.Event);

            float x = 0.0f;
            float y = 0.0f;

            switch (e.Event.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    // A new Down is ignored unless the view is idle. Action is set back to idle
                    // only on Up or Cancel.
                    if (this.pCurrentAction != enumCurrenAction.cuIdle)
                        return;

                    x = e.Event.GetX();
                    y = e.Event.GetY();
                    pCurrentAction = enumCurrenAction.cuTranslate;
                    pTranslateOriginalCenter = new com.zalvono.ui.Base.Point(x, y);
                    pTranslateCurrentCenter = new com.zalvono.ui.Base.Point(x, y);
                    // The zoom centre is set at the touch point, and both offsets start at zero
                    // because the current and original points are equal.
                    pScaleCamera.SetZoomCenterByViewCoord(pTranslateOriginalCenter.X, pTranslateOriginalCenter.Y);
                   
                    pScaleCamera.SetOffsetTranslateX((pTranslateCurrentCenter.X - pTranslateOriginalCenter.X));
                    pScaleCamera.SetOffsetTranslateY((pTranslateCurrentCenter.Y - pTranslateOriginalCenter.Y));
                    break;

                case MotionEventActions.Move:
                    x = e.Event.GetX();
                    y = e.Event.GetY();
                    if (pCurrentAction == enumCurrenAction.cuTranslate)
                    {
                        pTranslateCurrentCenter = new Base.Point(x, y);
                        // The offset is the total displacement since Down, not per event. For
                        // example, Down at (100,100) and a Move to (130,90) give offsets 30 and
                        // -10.
                        pScaleCamera.SetOffsetTranslateX((pTranslateCurrentCenter.X - pTranslateOriginalCenter.X));
                        pScaleCamera.SetOffsetTranslateY((pTranslateCurrentCenter.Y - pTranslateOriginalCenter.Y));
                    }
                    // Redraws during zoom as well, where Move does not translate, so the pinch
                    // offset set by ScaleListener2 becomes visible.
                    Invalidate();
                    break;

                case MotionEventActions.Cancel:
                case MotionEventActions.Up:
                    pCurrentAction = enumCurrenAction.cuIdle;
                    // Commits the pan or zoom offset into the camera, so the next gesture starts
                    // from the resulting view.
                    pScaleCamera.SetOffsetCameraAsCurrentCamera();
                    Invalidate();
                    break;

            }
        }
    }




    /// <summary>
    /// Applies pinch zoom to the camera as an offset relative to the camera committed when the
    /// pinch began.
    /// </summary>
    class ScaleListener2 : ScaleGestureDetector.SimpleOnScaleGestureListener
    {
        private EImageViewExtended2 pParentControl;
        private ImageViewExtendedScaleCamera pScaleCamera;
        private double pZoomOffset;

        public ScaleListener2(EImageViewExtended2 ParentControl)
        {
            pParentControl = ParentControl;
            // Caches the camera once, so the widget must already be attached when this listener is
            // created.
            pScaleCamera = ((ImageViewExtended)pParentControl.AttachedWidget).ScaleCamera;
        }

        public override bool OnScaleBegin(ScaleGestureDetector detector)
        {
            pZoomOffset = 1.0f;

            // If a pan is in progress, it is committed first and the zoom centre moves to the
            // pinch focus. The action stays cuZoom until Up or Cancel.
            if (pParentControl.pCurrentAction == enumCurrenAction.cuTranslate)
            {
                pScaleCamera.SetOffsetCameraAsCurrentCamera();
                pScaleCamera.SetZoomCenterByViewCoord(detector.FocusX, detector.FocusY);
                pParentControl.pCurrentAction = enumCurrenAction.cuZoom;
            }
  
            return base.OnScaleBegin(detector);
        }

        public override bool OnScale(ScaleGestureDetector detector)
        {
            // Keeps the cumulative factor since the pinch began. For example, per-event factors
            // 1.1 then 1.2 give 1.32, passed as one total offset.
            pZoomOffset *= detector.ScaleFactor;
            pScaleCamera.SetOffsetZoom(pZoomOffset);
            return true;
        }

        public override void OnScaleEnd(ScaleGestureDetector detector)
        {
            pZoomOffset = 1.0f;
            // Commits the zoom so the next pinch starts again from a factor of 1.
            pScaleCamera.SetOffsetCameraAsCurrentCamera();

            base.OnScaleEnd(detector);
        }
    }


    class DoubleTapGesture2 : GestureDetector.SimpleOnGestureListener
    {
        private EImageViewExtended2 pParentControl;
        private ImageViewExtendedScaleCamera pScaleCamera;
        public DoubleTapGesture2(EImageViewExtended2 ParentControl)
        {
            pParentControl = ParentControl;
        }
        /// <summary>
        /// Reports the double tap as handled without changing the camera.
        /// </summary>
        public override bool OnDoubleTap(MotionEvent e)
        {
            return true;
        }
    }



}
