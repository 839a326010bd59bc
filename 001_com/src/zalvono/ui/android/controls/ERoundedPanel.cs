/*
 * Hosts child views at positions and sizes set through IViewBase properties instead of Android's
 * own measuring. It draws itself with rounded corners by rendering into an offscreen bitmap and
 * cutting the corners away with a mask. Size comes from OnSizeChanged or the Width and Height
 * setters. OnMeasure sizes each child to the panel and OnLayout places each child at its own Left,
 * Top, Width and Height. Draw composes background, children and border offscreen, erases the
 * corners with the mask, then copies the result to the real canvas. Setting Style applies the
 * background and passes shadow and corner radius to the outline provider.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.android.controls;
using com.zalvono.ui.android;
using Java.Lang;
using Exception = System.Exception;
using Math = System.Math;

namespace com.zalvono.ui.android.controls
{
    public class ERoundedPanel : ViewGroup, IViewBase
    {
        public event System.EventHandler SizeChanged;
        private Int32 pLeft;
        private Int32 pTop;
        private Int32 pWidth;
        private Int32 pHeight;
        private Int32 pClipPaddingLeft;
        private Int32 pClipPaddingTop;
        private Int32 pClipPaddingRight;
        private Int32 pClipPaddingBottom;
        private com.zalvono.ui.Style pStyle;
        private BaseWidget pAttachedWidget;
   
        private Android.Graphics.Paint painterBorder;
        private Android.Graphics.Paint painterBackground;

        private Bitmap maskBitmap;
        private Paint paint;
        private Paint maskPaint;
        /// <summary>
        /// Corner radius in pixels from CORNER_RADIUS dp, used for the border; the corner mask
        /// instead takes the widget style's CornerRadius.
        /// </summary>
        private float cornerRadius;
        private Bitmap offscreenBitmap;
        private Canvas offscreenCanvas;
        private MYViewOutlineProvider outlineProvider;
        public ERoundedPanel(Context context) : base(context)
        {
            this.InitERoundedPanel(context);
        }
        public ERoundedPanel(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.InitERoundedPanel(context);
        }

        public ERoundedPanel(Context context, IAttributeSet attrs, Int32 defStyle) : base(context, attrs, defStyle)
		{
			this.InitERoundedPanel(context);
		}
      
        private void InitERoundedPanel(Context context)
        {
            // The panel itself takes no clicks or focus.
            this.Clickable = false;
            this.Focusable = false;
            SetLayerType(LayerType.Software, null);
            DisplayMetrics metrics = context.Resources.DisplayMetrics;
            // CORNER_RADIUS is a field initializer, and those run before any constructor body, so
            // it already holds 20 here.
            cornerRadius = TypedValue.ApplyDimension(ComplexUnitType.Dip, CORNER_RADIUS, metrics);
            paint = new Paint(PaintFlags.AntiAlias);
            maskPaint = new Paint(PaintFlags.AntiAlias | PaintFlags.FilterBitmap);
            // DstOut erases destination pixels wherever the mask is opaque. The mask is opaque
            // only outside the rounded rectangle, so only the corners become transparent.
            maskPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.DstOut));
            // A ViewGroup skips its own drawing by default; this turns drawing back on so Draw
            // runs.
            this.SetWillNotDraw(false);
            painterBackground = new Paint();
            painterBorder = new Paint();
            outlineProvider = new MYViewOutlineProvider();
            OutlineProvider = outlineProvider;
        }

        
        public override bool ShouldDelayChildPressedState()
        {
            return true;
        }
        public override void Invalidate()
        {
            base.Invalidate();
        }
        /// <summary>
        /// Any child invalidation invalidates the whole panel, because children are drawn through
        /// the offscreen composite and the whole image has to be rebuilt.
        /// </summary>
        public override IViewParent InvalidateChildInParent(Int32[] location, Rect dirty)
        {
            Invalidate();
            return base.InvalidateChildInParent(location, dirty);
        }
        protected override void OnSizeChanged(Int32 w, Int32 h, Int32 oldw, Int32 oldh)
        {
            // The stored size drives both measuring and the offscreen bitmap size, then
            // SizeChanged is raised for listeners.
            pWidth = w;
            pHeight = h;
            this.SizeChanged?.Invoke(this, System.EventArgs.Empty);
        }
        protected override void OnMeasure(Int32 widthMeasureSpec, Int32 heightMeasureSpec)
        {


            // The incoming specs are ignored. Children are measured at exactly the stored panel
            // size and the panel reports that size, so until a size is set it measures 0x0.
            this.MeasureChildren(
             MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly),
             MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly)
            );
            this.SetMeasuredDimension(pWidth, pHeight);
          
        }

        protected override void OnLayout(System.Boolean changed, Int32 l, Int32 t, Int32 r, Int32 b)
        {

            for (int i = 0; i < ChildCount; i++)
            {
                var v = GetChildAt(i);
                if (v.Visibility == ViewStates.Gone)
                {
               
                    continue;
                }
                // Every visible child must implement IViewBase; any other view makes the cast
                // throw, and the catch rethrows that exception unchanged.
                IViewBase vp = (IViewBase)v;
                try
                {
                    v.Layout(vp.Left, vp.Top, vp.Left + vp.Width, vp.Top + vp.Height);
                }
                catch (Exception)
                {
                   
                    throw;
                }
            }
        }

        protected override  LayoutParams GenerateDefaultLayoutParams()
        {
            // -1 is MATCH_PARENT for both width and height.
            return new LayoutParams(-1,-1);
        }

        /// <summary>
        /// Gets the widget this control is attached to.
        /// </summary>
        public BaseWidget AttachedWidget
        {
            get
            {
                return pAttachedWidget;
            }
            internal set
            {
                pAttachedWidget = value;
            }

        }
   
        public void AddControl(EPanel control)
        {
            this.AddView(control);

        }
        public void RemoveControl(EPanel control)
        {
            this.RemoveView(control);
        }

        public com.zalvono.ui.Style Style
        {
            get
            {
                return null;
            }
            // The setter dereferences AttachedWidget and the new style, so the widget must be
            // attached and the value non-null. The outline's radius comes from the widget's own
            // Style, not from the value passed in.
            set
            {
                this.pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, this.pStyle);
                outlineProvider.BoxShadow = pStyle.BoxShadow;
                outlineProvider.CornerRadius = (float)ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureX(AttachedWidget.Style.CornerRadius);
            }
        }




        public Int32 ClipPaddingLeft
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
        public Int32 ClipPaddingRight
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
        public Int32 ClipPaddingTop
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
        public Int32 ClipPaddingBottom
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
        /// <summary>
        /// Left, Top, Width and Height are values held by the panel and read by a parent's OnLayout
        /// through IViewBase. Changing them moves nothing until layout runs again, for example
        /// through ResumeLayout.
        /// </summary>
        public Int32 Left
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
        public Int32 Top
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
        private Int32 pTranslateX;
        public Int32 TranslateX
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
        private Int32 pTranslateY;
        public Int32 TranslateY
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
        public Int32 Width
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
        public Int32 Height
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
        public void ResumeLayout(System.Boolean NotifyLayoutUpdate)
        {
            // Requests a new layout pass and a redraw so changed position and size values take
            // effect.
            this.RequestLayout();
            this.Invalidate();
        }

        public Visibility ZALVONOVisibility
        {
            get
            {
                switch (this.Visibility)
                {
                    case Android.Views.ViewStates.Visible:
                        return com.zalvono.ui.Visibility.Visible;
                    case Android.Views.ViewStates.Gone:
                        return com.zalvono.ui.Visibility.Collapse;
                    case Android.Views.ViewStates.Invisible:
                        return com.zalvono.ui.Visibility.Invisible;
                }
                // Any Android state not matched above is reported as Collapse.
                return com.zalvono.ui.Visibility.Collapse;
            }
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible:
                        this.Visibility = Android.Views.ViewStates.Visible;
                        break;
                    case com.zalvono.ui.Visibility.Collapse:
                        this.Visibility = Android.Views.ViewStates.Gone;
                        break;
                    case com.zalvono.ui.Visibility.Invisible:
                        this.Visibility = Android.Views.ViewStates.Invisible;
                        break;
                }
            }
        }
        private float CORNER_RADIUS = 20;
  

        public override void Draw(Canvas canvas)
        {
         
                // The offscreen bitmap is created at the current Width and Height on each draw and
                // disposed at the end, so it always matches the size. Both must be positive, since
                // Bitmap.CreateBitmap rejects zero dimensions.
                if (offscreenBitmap == null)
                {
                    offscreenBitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888);
                    offscreenCanvas = new Canvas(offscreenBitmap);
                }
                // Background, then children through base.Draw, then border, all on the offscreen
                // canvas, so the mask cuts the corners of all three.
                UISupport.DoBackgroundFromStyle(pAttachedWidget,this, offscreenCanvas, pStyle, painterBackground);
                base.Draw(offscreenCanvas);
                if(pStyle != null && pStyle.BorderWidth.Bottom != 0)
                {
                    Console.WriteLine(pStyle.ClassName);
                }
                UISupport.DoBorderFromStyle(AttachedWidget,this, offscreenCanvas, pStyle, painterBorder, true, (Int32) cornerRadius);
                // The mask is kept between draws and rebuilt only when the size changes; a change
                // to the style's corner radius alone does not rebuild it.
                if (maskBitmap == null || maskBitmap.Width != Width || maskBitmap.Height != Height)
                {
                    maskBitmap = createMask(Width, Height);
                }
                offscreenCanvas.DrawBitmap(maskBitmap, 0, 0, maskPaint);
                canvas.DrawBitmap(offscreenBitmap, 0, 0, paint);
                offscreenCanvas.Dispose();
                offscreenCanvas = null;
                offscreenBitmap.Dispose();
                offscreenBitmap = null;
           
        }

       

        /// <summary>
        /// Builds an Alpha8 bitmap that is fully opaque, then clears a rounded rectangle covering
        /// the whole area, so only the pixels outside each corner arc stay opaque. For example,
        /// with a radius of 10 only the small regions beyond each 10-pixel arc remain.
        /// </summary>
        private Bitmap createMask(Int32 width, Int32 height)
        {
            Bitmap mask = Bitmap.CreateBitmap(width, height, Bitmap.Config.Alpha8);
            Canvas maskCanvas = new Canvas(mask);

            Paint paint = new Paint(PaintFlags.AntiAlias);
            paint.Color = Color.White;
            maskCanvas.DrawRect(0, 0, width, height, paint);

            float cr = (float) pAttachedWidget.Context.DeviceInfo.LayoutMeasureX(pAttachedWidget.Style.CornerRadius);

            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Clear));
            maskCanvas.DrawRoundRect(new RectF(0, 0, width, height), cr, cr, paint);
            return mask;
        }



        public void DisableStandardRecognizers()
        {

        }

        public void DisableInteraction()
        {

        }
    }
}
