/*
 * Android scroll view that hosts framework panels and takes its size and child geometry from the
 * framework instead of Android's normal measuring. OnSizeChanged stores the pixel size and raises
 * SizeChanged. OnMeasure then gives each child exactly that size, and OnLayout places each visible
 * child at the Left, Top, Width and Height it reports through IViewBase. When the user scrolls,
 * OnScrollChanged converts the pixel offsets and writes them into the attached ScrollView widget,
 * so AttachedWidget must be set before any scrolling happens.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using EX = com.zalvono.ui;
using System;
using ADroid = com.zalvono.ui.android;
using WT = com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public class EScrollView : global::Android.Widget.ScrollView,  IViewBase
    {
        /// <summary>
        /// Position and size in pixels, set through IViewBase. OnSizeChanged also overwrites pWidth
        /// and pHeight, and OnMeasure reads them.
        /// </summary>
        private int pLeft;
        private int pTop;
        private int pWidth;
        private int pHeight;
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        Style pStyle;
        BaseWidget pAttachedWidget;
        private int pTranslateX;
        private int pTranslateY;

        public event EventHandler? SizeChanged;

        public EScrollView(Context context)
            : base(context)
        {
            InitEScrollView(context);
        }
        public EScrollView(Context context, IAttributeSet? attrs)
            : base(context, attrs)
        {
            InitEScrollView(context);
        }
        public EScrollView(Context context, IAttributeSet? attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            InitEScrollView(context);
        }
        /// <summary>
        /// All three constructors call this. Turning off the vertical fading edge stops the content
        /// from fading at the top and bottom while it is scrolled.
        /// </summary>
        private void InitEScrollView(Context context)
        {
            VerticalFadingEdgeEnabled = false;
        }


        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            base.OnScrollChanged(l, t, oldl, oldt);
            // The cast throws if the attached widget is not a ScrollView widget, and a null widget
            // fails on the next line. The pixel offsets l and t pass through InverseLayoutMeasureX
            // and InverseLayoutMeasureY before they are stored on the widget.
            WT.ScrollView p = (WT.ScrollView)pAttachedWidget;
            p.ContentOffsetX = p.Context.DeviceInfo.InverseLayoutMeasureX(l);
            p.ContentOffsetY = p.Context.DeviceInfo.InverseLayoutMeasureY(t);
        }
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            // The new pixel size is stored before listeners run, so a handler that reads Width or
            // Height sees the new values.
            pWidth = w;
            pHeight = h;
            if (SizeChanged != null)
            {
                SizeChanged(this, EventArgs.Empty);
            }
        }


        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The specs from the parent are ignored. Each child is measured at exactly the stored
            // width and height, and this view reports that same size. Until OnSizeChanged runs or
            // Width and Height are set, everything is measured as zero.
            MeasureChildren(View.MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly)
                , View.MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
            SetMeasuredDimension(pWidth, pHeight);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View v = GetChildAt(i);
                // Gone children are skipped. Every other child must implement IViewBase or the
                // cast throws, and its reported Left and Top are taken relative to this view.
                if (v.Visibility != ViewStates.Gone)
                {
                    IViewBase vb = (IViewBase)v;
                    v.Layout(vb.Left, vb.Top, vb.Left + vb.Width, vb.Top + vb.Height);
                }
            }
        }

        public BaseWidget AttachedWidget
        {
            get
            {
                return pAttachedWidget;
            }
            // Only code in the same assembly can attach a widget. OnScrollChanged and the style
            // setter both read it.
            internal set
            {
                pAttachedWidget = value;
            }
        }

        public void AddControl(ADroid.controls.EPanel control)
        {
            AddView(control);
        }
        public void RemoveControl(ADroid.controls.EPanel control)
        {
            RemoveView(control);
        }
        public EX.Style Style
        {
            get
            {
                return null;
            }
            set
            {
                // UISupport.ApplyBackGroundStyle receives the attached widget, this view and the
                // new style, so the background changes as soon as the style is set.
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
            }
        }

        /// <summary>
        /// The clip padding values are only stored here; no code in this class reads them.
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

        /// <summary>
        /// The translation values are only stored here; this class does not move the view by them.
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

        public void ResumeLayout(bool NotifyLayoutUpdate )
        {

        }

        /// <summary>
        /// With scroll bar fading off, the scroll bar stays visible instead of fading out after
        /// scrolling stops.
        /// </summary>
        public void ShowScrollBar()
        {
            ScrollbarFadingEnabled = false;
        }

        /// <summary>
        /// The horizontal offset is always 0, so only the vertical position changes. The resulting
        /// scroll reaches OnScrollChanged, which updates the widget's offsets.
        /// </summary>
        public void ScrollVerticalTo(int newPosY)
        {
            ScrollTo(0, newPosY);
        }

        public void DisableStandardRecognizers()
        {

        }

        public void DisableInteraction()
        {

        }
        public Visibility ZALVONOVisibility
        {
            get
            {
                // Maps Android states to framework values: Gone becomes Collapse, and any state
                // not listed also reads as Collapse.
                switch (Visibility)
                {
                    case ViewStates.Visible: return com.zalvono.ui.Visibility.Visible;
                    case ViewStates.Gone: return com.zalvono.ui.Visibility.Collapse;
                    case ViewStates.Invisible: return com.zalvono.ui.Visibility.Invisible;
                    default: return com.zalvono.ui.Visibility.Collapse;
                }

            }
            set
            {
                // A value other than the three listed leaves Visibility unchanged.
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible: Visibility = ViewStates.Visible; break;
                    case com.zalvono.ui.Visibility.Collapse: Visibility = ViewStates.Gone; break;
                    case com.zalvono.ui.Visibility.Invisible: Visibility = ViewStates.Invisible; break;
                }
            }
        }
    }
}
