/*
 * Hosts a form-style view inside a transparent horizontal LinearLayout that fills this ViewGroup,
 * and exposes the IViewBase geometry, visibility and style members that the widget layer works
 * through. Construction runs InitEDataForm, which builds that container and asks createForm for
 * the content view; createForm returns null, so the container is left without content.
 * OnSizeChanged stores the size in pWidth/pHeight. OnMeasure then reports that size as its own and
 * forces it on every child, and OnLayout stretches each non-gone child over the full measured
 * area. Drawing paints the style background, then the normal ViewGroup drawing, then the style
 * border, all from the style stored by the Style setter.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.zalvono.ui.android.controls
{
    // The ViewGroup class can be thought of as an view container that houses other view objects.
    public class EDataForm : ViewGroup, IViewBase
    {
        /// <summary>
        /// Cached geometry behind the IViewBase properties. pWidth and pHeight are also written by
        /// OnSizeChanged and drive OnMeasure, while the clip padding, Left and Top values are only
        /// stored.
        /// </summary>
        int pLeft, pTop, pWidth, pHeight, pClipPaddingLeft, pClipPaddingTop, pClipPaddingRight, pClipPaddingBottom;
        /// <summary>
        /// Set through the Style setter and read on every OnDraw for the background and border.
        /// </summary>
        Style pStyle;
        BaseWidget pAttachedWidget;
        enumChartType pChartType;
        Android.Widget.LinearLayout pChartContainer;

        List<object> lstSeries = new List<object>();

        /// <summary>
        /// Every constructor ends in the same InitEDataForm call, so the container exists whichever
        /// way the view is created or inflated.
        /// </summary>
        public EDataForm(Context context)
            : base(context)
        {
            InitEDataForm(context);
        }

        public EDataForm(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitEDataForm(context);
        }

        public EDataForm(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {                       
            InitEDataForm(context);
        }

        private void InitEDataForm(Context context)
        {
            // Created once and reused by every OnDraw pass for the style background and border.
            painterBorder = new Paint();
            painterBackground = new Paint();
            
            // Fill-parent on both axes, although OnLayout places the child at the origin with the
            // measured size regardless of these params.
            ViewGroup.LayoutParams layoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent);

            pChartContainer = new Android.Widget.LinearLayout(context);
            pChartContainer.Orientation = Android.Widget.Orientation.Horizontal;
            pChartContainer.LayoutParameters = layoutParameters;
            pChartContainer.SetBackgroundColor(Color.Transparent);
            pChartContainer.SetPadding(0, 0, 0, 0);
            
            // base.AddView makes the container this ViewGroup's direct child, so it is the view
            // that OnMeasure and OnLayout size.
            base.AddView(pChartContainer);

            Android.Widget.LinearLayout.LayoutParams viewParameters = new Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent);            
            viewParameters.SetMargins(0, 0, 0, 0);
            View BaseView = createForm(context);
            // Only a non-null view from createForm is given fill-parent params and added to the
            // container.
            if (BaseView != null)
            {
                BaseView.LayoutParameters = viewParameters;
                pChartContainer.AddView(BaseView);
            }
        }

        public void RemoveGroup(com.zalvono.ui.Widgets.DataFormGroup item)
        {
        }

        public void AddGroup(com.zalvono.ui.Widgets.DataFormGroup item)
        {
        }

        public void RemoveItem(com.zalvono.ui.Widgets.DataFormItem item)
        {
        }

        public void AddItem(com.zalvono.ui.Widgets.DataFormItem item)
        {
        }

        View createForm(Context context)
        {
            return null;
        }
        #region IViewBase Members

        /// <summary>
        /// The setter is internal, so only this assembly attaches the widget. OnDraw and the Style
        /// setter pass this widget on to UISupport.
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

        /// <summary>
        /// Maps Android view states to the framework's Visibility. Gone reads as Collapse, and so
        /// does any state outside the three known ones. The setter has no case for other values, so
        /// such a value leaves the current state unchanged.
        /// </summary>
        public com.zalvono.ui.Visibility ZALVONOVisibility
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

        public enumChartType ChartType
        {
            get
            {
                return pChartType;
            }
            set
            {
                pChartType = value;
            }
        }
        
        public Style Style
        {
            get
            {
                return null;
            }
            // Stores the style for later OnDraw passes and applies its background at once through
            // UISupport.
            set
            {
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);                
            }
        }

        /// <summary>
        /// Clip padding values are only stored in this class; nothing here reads them back for
        /// layout or drawing.
        /// </summary>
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

        /// <summary>
        /// Left and Top only keep the assigned value in pLeft/pTop.
        /// </summary>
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

        int pTranslateX;

        /// <summary>
        /// TranslateX and TranslateY likewise only store values and apply no translation to the
        /// view.
        /// </summary>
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

        int pTranslateY;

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

        // Called when the size of this view has changed (to set this size) 
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {                        
            // The real size replaces the stored one. For example, a change to 480x800 makes the
            // next OnMeasure report 480x800 and measure the children exactly to it.
            pWidth = w;
            pHeight = h;
        }

        Paint painterBorder;
        Paint painterBackground;               

        // Default this method to just draw the view
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            // The order is background, then default drawing, then border, so the border is painted
            // over anything the base draws.
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);            

            base.OnDraw(canvas);

            UISupport.DoBorderFromStyle(this.AttachedWidget, this, canvas, pStyle, painterBorder);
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

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
        }
        #endregion

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {            
            // The incoming specs are ignored. The size is whatever OnSizeChanged or the
            // Width/Height setters last stored, which is 0x0 until one of them runs.
            SetMeasuredDimension(this.pWidth, this.pHeight);
            // Children are measured with EXACTLY specs of that same size, so the container always
            // fills this view.
            MeasureChildren(MeasureSpec.MakeMeasureSpec(this.pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(this.pHeight, MeasureSpecMode.Exactly));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Each child that is not Gone is laid out at this view's local origin with the full
            // measured width and height.
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (child.Visibility != Android.Views.ViewStates.Gone)
                    child.Layout(0, 0, MeasuredWidth, MeasuredHeight);
            }
        }

        public void DisableStandardRecognizers()
        {
        }

        public void DisableInteraction()
        {
        }
    }
}
