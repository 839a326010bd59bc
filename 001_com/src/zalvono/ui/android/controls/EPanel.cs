/*
 * A container view whose children are other IViewBase views, placed at the Left, Top, Width and
 * Height they store instead of by Android layout rules. Its size comes from the attached
 * BaseWidget. OnMeasure reports the stored pWidth and pHeight, and when the widget has
 * IsIndipendentLayout and the width spec is exact, it first asks the widget to size itself.
 * RequestLayout is passed on only when the widget's parent view is not already measuring, and it
 * resets that parent's measure first. OnDraw draws either a loading effect, or the style
 * background, the children, the border and an optional blurred bitmap. That bitmap comes from
 * BlurEffect.blur_overlay, which crops a background image to the panel's area and blurs it with
 * RenderScript.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Style = com.zalvono.ui.Style;
using static Android.Views.ViewTreeObserver;
using Android.Renderscripts;
using com.zalvono.ui;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Registers itself as a pre-draw listener in InitEPanel. OnPreDraw always returns true, so a
    /// draw pass is never cancelled.
    /// </summary>
    public class EPanel : ViewGroup, com.zalvono.ui.Widgets.IViewBase, Android.Views.ViewTreeObserver.IOnPreDrawListener
    {
        public string BluringPanel;
        /// <summary>
        /// Assigned by BlurEffect.blur_overlay and drawn at the panel's top-left at the end of the
        /// normal OnDraw path.
        /// </summary>
        public Bitmap BackBluredBitmap;

        public bool Blured { get; set; }

        int pLeft;
        int pTop;
        int pWidth;
        int pHeight;
        int pClipPaddingLeft;
        int pClipPaddingTop;
        int pClipPaddingRight;
        int pClipPaddingBottom;
        int pTranslateX;
        int pTranslateY;
        Style pStyle;
        BaseWidget pAttachedWidget;
        Paint painterBorder;
        Paint painterBackground;
        /// <summary>
        /// Set by IntercepEvent. It sees each event that passes through OnInterceptTouchEvent but
        /// cannot change whether the event is intercepted.
        /// </summary>
        INativeTouchInterceptor pInterceptor;
        int pLastWidth;
        int pLastHeight;
        /// <summary>
        /// Installed as the view's OutlineProvider in InitEPanel. The Style setter copies box
        /// shadow and corner radius into it.
        /// </summary>
        MYViewOutlineProvider outlineProvider;

        /// <summary>
        /// Raised after pWidth and pHeight are updated, so handlers read the new size.
        /// </summary>
        public event EventHandler SizeChanged;

        public EPanel(Context context) : base(context)
        {
            InitEPanel(context);
        }
        public EPanel(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEPanel(context);
        }
        public EPanel(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEPanel(context);
        }
        /// <summary>
        /// For a widget that is the root of a custom widget, this raises the Panel's destroy
        /// callback unless the widget's parent is a FlipView. The widget must be a Panel, or the
        /// cast throws.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            if (pAttachedWidget.IsRootOfCustomWidget && !(pAttachedWidget.Parent is com.zalvono.ui.Widgets.FlipView))
            {
                ((com.zalvono.ui.Widgets.Panel)pAttachedWidget).RaiseCustomWidgetOnDestroy();
            }

        }
        void InitEPanel(Context context)
        {
            // The panel itself neither takes taps nor focus; its children still can.
            Clickable = false;
            Focusable = false;
            // ViewGroup skips OnDraw by default. Without this call, the background, border,
            // loading effect and blur bitmap would never paint.
            SetWillNotDraw(false);
            painterBackground = new Paint();
            painterBorder = new Paint();
            ViewTreeObserver.AddOnPreDrawListener(this);
            outlineProvider = new MYViewOutlineProvider();
            OutlineProvider = outlineProvider;
        }
        public void IntercepEvent(INativeTouchInterceptor nativeInterceptor)
        {
            pInterceptor = nativeInterceptor;
        }
        /// <summary>
        /// Returns the base decision unchanged. The interceptor is called with false for every
        /// event passing through this group, including events bound for children.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            bool retVal = base.OnInterceptTouchEvent(ev);
            if (pInterceptor != null) pInterceptor.DoTouchEvent(ev, false);
            return retVal;
        }
        /// <summary>
        /// Tells Android to delay showing a child's pressed state briefly after a touch begins.
        /// </summary>
        public override bool ShouldDelayChildPressedState()
        {
            return true;
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
            if (SizeChanged != null)
                SizeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Drops the request if there is no parent, no widget or no parent view, or if the parent
        /// view is in its own measure pass. Otherwise it resets the parent's measure before passing
        /// the request on. ResumeLayout skips these checks by calling base.RequestLayout directly.
        /// </summary>
        public override void RequestLayout()
        {
            if (Parent == null) return;
            if (AttachedWidget == null) return;
            if (AttachedWidget.ParentView == null) return;
            // A request made while the parent view is measuring stops here, before ResetMeasure.
            if (AttachedWidget.ParentView.IsOnMeasureRunning) return;
            AttachedWidget.ParentView.ResetMeasure();
            base.RequestLayout();
        }

        /// <summary>
        /// The measured size is always pWidth by pHeight, whatever the spec. The spec only matters
        /// for an independent-layout widget.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            BaseWidget widget = AttachedWidget;

            // AttachedWidget must be set before the first measure, or this line throws.
            if (widget.IsIndipendentLayout)
            {
                int minw = 0, minh = 0;
                bool andare = false;

                var specModeW = MeasureSpec.GetMode(widthMeasureSpec);
                var specSizeW = MeasureSpec.GetSize(widthMeasureSpec);
                var specModeH = MeasureSpec.GetMode(heightMeasureSpec);
                var specSizeH = MeasureSpec.GetSize(heightMeasureSpec);

                minw = specSizeW;
                minh = specSizeH;

                int w;
                if (specModeW == MeasureSpecMode.Exactly)
                {
                    w = specSizeW;
                    andare = true;
                }
                else if (specModeW == MeasureSpecMode.AtMost)
                {
                    w = Math.Min(minw, specSizeW);
                }
                else
                {
                    w = minw;
                }
                int h;
                // The height passed to the widget is the spec size only in Exactly mode. In AtMost
                // and Unspecified modes, both branches end with h = 0.
                if (specModeH == MeasureSpecMode.Exactly)
                {
                    h = specSizeH;
                }
                else if (specModeH == MeasureSpecMode.AtMost)
                {
                    h = Math.Min(minh, specSizeH);
                    h = 0;
                }
                else
                {
                    h = minh;
                    h = 0;
                }
                // The widget is told to lay out only when the width spec is Exactly. For example,
                // width Exactly 1080 with height AtMost 1920 calls SetSizeAndPositionV3(0, 0,
                // 1080, 0, ...) and records 1080 and 0 as the last size.
                if (andare)
                {
                    widget.SetSizeAndPositionV3(0, 0, w, h, AttachedWidget.Context.DeviceInfo, true, true, AttachedWidget.Context.GetScanID(), true, true);
                    pLastWidth = w;
                    pLastHeight = h;
                }
            }
            // Children are measured at the panel's own size. Their real placement is set in
            // OnLayout from their IViewBase values.
            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
            base.SetMeasuredDimension(pWidth, pHeight);

        }
        /// <summary>
        /// Ends by raising NativeLayoutCompleted after every child has been placed.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (child.Visibility != ViewStates.Gone)
                {
                    // Every child that is not Gone must implement IViewBase, or the cast throws.
                    // The child is placed relative to this panel from its own Left, Top, Width and
                    // Height; Left 10, Top 20, Width 100, Height 50 gives Layout(10, 20, 110, 70).
                    // TranslateX and TranslateY are not applied.
                    com.zalvono.ui.Widgets.IViewBase view = (com.zalvono.ui.Widgets.IViewBase)child;
                    try
                    {
                        child.Layout(view.Left, view.Top, view.Left + view.Width, view.Top + view.Height);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    try
                    {
                        // A Gone child gets an empty rectangle at the origin.
                        child.Layout(0, 0, 0, 0);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

            }
            if (NativeLayoutCompleted != null)
                NativeLayoutCompleted(this, EventArgs.Empty);


        }

        public event EventHandler NativeLayoutCompleted;

        /// <summary>
        /// Used when AddControl adds a child without layout parameters.
        /// </summary>
        protected override LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
        }

        #region IViewBase 
        public BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            internal set { pAttachedWidget = value; }
        }
        public void AddControl(EPanel control)
        {
            this.AddView(control);
        }
        public void RemoveControl(EPanel control)
        {
            this.RemoveView(control);
        }
        /// <summary>
        /// The setter applies the background, then copies BoxShadow into the outline provider. The
        /// corner radius is read from AttachedWidget.Style and converted with
        /// DeviceInfo.LayoutMeasureX. A null value throws at pStyle.BoxShadow.
        /// </summary>
        public Style Style
        {
            get
            {
                return null;
            }
            set
            {
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
                outlineProvider.BoxShadow = pStyle.BoxShadow;
                outlineProvider.CornerRadius = ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureX(AttachedWidget.Style.CornerRadius);
            }
        }
        public int ClipPaddingLeft
        {
            get
            {
                return pClipPaddingLeft;
            }
            set
            {
                pClipPaddingLeft = value;
            }
        }
        public int ClipPaddingRight
        {
            get
            {
                return pClipPaddingRight;
            }
            set
            {
                pClipPaddingRight = value;
            }
        }
        public int ClipPaddingTop
        {
            get
            {
                return pClipPaddingTop;
            }
            set
            {
                pClipPaddingTop = value;
            }
        }
        public int ClipPaddingBottom
        {
            get
            {
                return pClipPaddingBottom;
            }
            set
            {
                pClipPaddingBottom = value;
            }
        }
        public int Left
        {
            get
            {
                return pLeft;
            }
            set
            {
                pLeft = value;
            }
        }
        public int Top
        {
            get
            {
                return pTop;
            }
            set
            {
                pTop = value;
            }
        }
        public int TranslateX
        {
            get
            {
                return pTranslateX;
            }
            set
            {
                pTranslateX = value;
            }
        }
        public int TranslateY
        {
            get
            {
                return pTranslateY;
            }
            set
            {
                pTranslateY = value;
            }
        }
        public int Width
        {
            get
            {
                return pWidth;
            }
            set
            {
                pWidth = value;
            }
        }
        public int Height
        {
            get
            {
                return pHeight;
            }
            set
            {
                pHeight = value;
            }
        }
        public void SuspendLayout()
        {

        }
        /// <summary>
        /// Calls base.RequestLayout, which skips the guards in this class's RequestLayout override,
        /// and also invalidates the view so it redraws.
        /// </summary>
        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
            base.RequestLayout();
            Invalidate();
        }
        /// <summary>
        /// Same mapping as EMultiViewLayer: Gone maps to Collapse, and an unlisted state reads as
        /// Collapse.
        /// </summary>
        public Visibility ZALVONOVisibility
        {
            get
            {
                switch (this.Visibility)
                {
                    case ViewStates.Visible:
                        return com.zalvono.ui.Visibility.Visible;
                    case ViewStates.Gone:
                        return com.zalvono.ui.Visibility.Collapse;
                    case ViewStates.Invisible:
                        return com.zalvono.ui.Visibility.Invisible;
                    default:
                        return com.zalvono.ui.Visibility.Collapse;
                }
            }
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible:
                        this.Visibility = ViewStates.Visible;
                        break;
                    case com.zalvono.ui.Visibility.Collapse:
                        this.Visibility = ViewStates.Gone;
                        break;
                    case com.zalvono.ui.Visibility.Invisible:
                        this.Visibility = ViewStates.Invisible;
                        break;
                }
            }
        }
        /// <summary>
        /// Created the first time a loading effect is drawn. The two colors are read from
        /// ApplicationStyle only then, so later style changes do not reach this panel.
        /// </summary>
        Android.Graphics.Paint pLoadingPaint;
        ARGBColor pColor1;
        ARGBColor pColor2;
        /// <summary>
        /// While the widget is loading and its behavior is not ignore, only base.OnDraw and
        /// possibly the loading effect run; background, border and blur are skipped.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            if(AttachedWidget.LoadingAnimationBehavior != enumLoadingAnimationBehavior.ignore && AttachedWidget.IsLoading)
            {
                base.OnDraw(canvas);
                // With skipDraw, base.OnDraw has already run, so the children still draw but no
                // loading effect does.
                if (AttachedWidget.LoadingAnimationBehavior == enumLoadingAnimationBehavior.skipDraw) return;
                if(pLoadingPaint == null)
                {
                    pLoadingPaint = new Android.Graphics.Paint();
                    pLoadingPaint.SetStyle(Android.Graphics.Paint.Style.Fill);
                    pColor1 = ZALVONOApplication.GetInstance().ApplicationStyle.LoadingEffectColor1;
                    pColor2 = ZALVONOApplication.GetInstance().ApplicationStyle.LoadingEffectColor2;                    
                }
                UISupport.DrawLoadingEffect(pColor1, pColor2, AttachedWidget.LoadingPerc, AttachedWidget.LoadingAnimationStyle, canvas, pLoadingPaint);
                return;
            }
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);

            // Drawn last, at (0, 0) and unscaled, so the bitmap must already match the panel's
            // size; blur_overlay makes it from MeasuredWidth and MeasuredHeight.
            if (BackBluredBitmap != null)
            {
                Paint blurPaint = new Paint(Android.Graphics.PaintFlags.FilterBitmap);
                blurPaint.AntiAlias = true;
                blurPaint.Dither = true;
                blurPaint.FilterBitmap = true;

                // Setting the Xfermode to the Paint
                blurPaint.SetXfermode(new PorterDuffXfermode(Android.Graphics.PorterDuff.Mode.SrcIn));

                blurPaint.Color = Android.Graphics.Color.Bisque;
                canvas.DrawBitmap(BackBluredBitmap, 0f, 0f, blurPaint);
            }

        }
        public void DisableStandardRecognizers()
        {

        }
        public void DisableInteraction()
        {

        }

        /// <summary>
        /// Returning true lets the pending draw go ahead.
        /// </summary>
        public bool OnPreDraw()
        {
            return true;            
        }
        #endregion
    }
    public class BlurEffect
    {
        private static String TAG = "Blur";
        /// <summary>
        /// Copies the part of bkg that lies behind the panel into a bitmap the size of the panel,
        /// blurs it with radius 12 and stores the result in BackBluredBitmap. It does not
        /// invalidate the view. A scaleFactor of 1 means no downscaling.
        /// </summary>
        public static void blur_overlay(Context mContext, Bitmap bkg, EPanel view)
        {
            float scaleFactor = (float)1f;
            float radius = 12;

            // The panel must already be measured. A MeasuredWidth or MeasuredHeight of 0 makes
            // CreateBitmap throw.
            Bitmap overlay = Bitmap.CreateBitmap(
                    (int)(view.MeasuredWidth / scaleFactor),
                    (int)(view.MeasuredHeight / scaleFactor),
                    Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(overlay);
            // view is typed EPanel, so Left and Top here are its stored IViewBase values. With
            // Left 100 and Top 200, a 300 by 150 panel receives the region of bkg from x 100 to
            // 400 and y 200 to 350.
            canvas.Translate(-view.Left / scaleFactor, -view.Top / scaleFactor);
            canvas.Scale(1f / scaleFactor, 1f / scaleFactor);
            Paint paint = new Paint();
            paint.Flags = PaintFlags.FilterBitmap;
            canvas.DrawBitmap(bkg, 0, 0, paint);

            // The unblurred overlay is replaced by the blurred copy that fastblur returns.
            overlay = fastblur(mContext, overlay, (int)radius);
            view.BackBluredBitmap = overlay; 
        
        }



        /// <summary>
        /// Returns a blurred copy; sentBitmap is left unchanged. A RenderScript context is created
        /// and destroyed on each call.
        /// </summary>
        public static Bitmap fastblur(Context context, Bitmap sentBitmap, int radius)
        {
            // A mutable copy with the same config receives the blurred pixels at the end.
            Bitmap bitmap = sentBitmap.Copy(sentBitmap.GetConfig(), true);

            RenderScript renderScript = RenderScript.Create(context);

            Allocation input = Allocation.CreateFromBitmap(renderScript, sentBitmap, Allocation.MipmapControl.MipmapNone, AllocationUsage.Script);
            Allocation output = Allocation.CreateTyped(renderScript, input.Type);
            // The U8_4 element expects four bytes per pixel, which matches the Argb8888 bitmap
            // that blur_overlay creates.
            ScriptIntrinsicBlur script = ScriptIntrinsicBlur.Create(renderScript, Element.U8_4(renderScript));
            script.SetRadius(radius);
            script.SetInput(input);
            script.ForEach(output);
            output.CopyTo(bitmap);
            script.Destroy();
            input.Destroy();
            output.Destroy();
            renderScript.Destroy();

            return bitmap;
        }

    }
}
