/*
 * Wraps the Android CalendarView in a custom ViewGroup that exposes the toolkit's IViewBase
 * contract. The constructor builds a fixed tree: this group, a transparent RelativeLayout
 * container, and the calendar filling that container. Size comes in through OnSizeChanged or the
 * Width and Height setters and lands in pWidth and pHeight. OnMeasure then imposes that size on
 * the view and its children, and OnLayout stretches each visible child over the whole area.
 * Background and border are drawn from the Style assigned through the Style setter, which is
 * passed to UISupport together with the attached widget.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Java.Lang;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using static Android.Views.View;
using AView = Android.Views.View;

namespace com.zalvono.ui.android.controls
{
    public class ECalendar : ViewGroup, com.zalvono.ui.Widgets.IViewBase
    {
        /// <summary>
        /// pWidth and pHeight are the size this view reports in OnMeasure. They start at 0 and are
        /// filled by OnSizeChanged or by the Width and Height setters.
        /// </summary>
        private int pLeft;
        private int pTop;
        private int pWidth;
        private int pHeight;

        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        private Style pStyle;
        private BaseWidget pAttachedWidget;

        private RelativeLayout pContainer;
        private Android.Widget.CalendarView pCalendar;

        /// <summary>
        /// Both Paint objects are created once and reused on every OnDraw: painterBorder for the
        /// style border and painterBackground for the style background.
        /// </summary>
        private Paint painterBorder;
        private Paint painterBackground;
        private int pTranslateX;
        private int pTranslateY;

        public event EventHandler SizeChanged;

        public ECalendar(Context context) : base(context)
        {
            InitECalendar(context);
        }

        public ECalendar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitECalendar(context);
        }

        /// <summary>
        /// Both constructors route here, so the child tree exists however the view is created.
        /// </summary>
        private void InitECalendar(Context context)
        {
            painterBorder = new Paint();
            painterBackground = new Paint();
            // The container is the only direct child of this group, so OnLayout's loop sizes just
            // this one view, and the RelativeLayout then places the calendar inside it.
            ViewGroup.LayoutParams _lypm1 = new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            pContainer = new RelativeLayout(context);
            pContainer.LayoutParameters = _lypm1;
            pContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            pContainer.SetPadding(0, 0, 0, 0);
            AddView(pContainer);

            // Match-parent size with zero margins and padding makes the calendar fill the
            // container edge to edge.
            RelativeLayout.LayoutParams _lypm = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
            _lypm.SetMargins(0, 0, 0, 0);
            pCalendar= new Android.Widget.CalendarView(context);
            pCalendar.LayoutParameters = _lypm;
            pCalendar.SetPadding(0, 0, 0, 0);
            pCalendar.SetBackgroundColor(Android.Graphics.Color.Black);
            RelativeLayout.LayoutParams _lypmm = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, 10);
            _lypmm.AddRule(LayoutRules.AlignParentBottom);
            _lypmm.BottomMargin = 5;
            pContainer.AddView(pCalendar);
        }

        /// <summary>
        /// Only writes a trace line to the console; the calendar itself is already built in the
        /// constructor.
        /// </summary>
        internal void LoadViews()
        {
            System.Console.WriteLine("Calendar:LoadViews");
        }

        /// <summary>
        /// Records the new size before raising SizeChanged, so handlers that read Width or Height
        /// see the new values. For example, a layout pass that gives 320 by 400 sets pWidth to 320
        /// and pHeight to 400, and the next OnMeasure reports exactly that.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
            SizeChanged?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Order matters here: the style background is painted first, then the base content, and
        /// the border last so it sits on top.
        /// </summary>
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        /// <summary>
        /// Ignores the specs passed in by the parent and reports pWidth by pHeight, and each child
        /// is measured with EXACTLY specs of the same size. If both fields are still 0, the view
        /// and its children measure as 0 by 0.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(pWidth, pHeight);
            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
        }

        /// <summary>
        /// Every child that is not Gone is laid out at 0,0 over the full measured size. l, t, r and
        /// b are not used because child coordinates are relative to this view.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < this.ChildCount; i++)
            {
                AView child = this.GetChildAt(i);

                if (child.Visibility != ViewStates.Gone)
                {
                    child.Layout(0, 0, this.MeasuredWidth, this.MeasuredHeight);
                }
            }
        }

        #region IViewBase Members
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

        public Style Style
        {
            get
            {
                return null;
            }
            // Stores the style for later draws and applies its background at once through
            // UISupport. UISupport receives the AttachedWidget held at the moment of assignment.
            set
            {
                this.pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, this.pStyle);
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
        /// <summary>
        /// The setter only stores the value; nothing in this class reads pLeft or pTop to place the
        /// view.
        /// </summary>
        public int Left
        {
            get
            {
                return pLeft;
            }

            set
            {
                this.pLeft = value;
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
        /// <summary>
        /// Width and Height only store the value; OnMeasure reports it on the next measure pass.
        /// </summary>
        public int Width
        {
            get
            {
                return pWidth;
            }

            set
            {
                this.pWidth = value;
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
        /// Requests a new layout pass whatever NotifyLayoutUpdate is. SuspendLayout does nothing,
        /// so the pair does not batch changes.
        /// </summary>
        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
            RequestLayout();
        }

        public void DisableStandardRecognizers()
        {

        }
        public void DisableInteraction()
        { }

        #endregion
        /// <summary>
        /// Maps Android view states to the toolkit's values: Visible to Visible, Gone to Collapse
        /// and Invisible to Invisible. Any other state reads as Collapse.
        /// </summary>
        public Visibility ZALVONOVisibility
        {
            get
            {
                switch (Visibility)
                {
                    case ViewStates.Visible:
                        return com.zalvono.ui.Visibility.Visible;
                    case ViewStates.Gone:
                        return com.zalvono.ui.Visibility.Collapse;
                    case ViewStates.Invisible:
                        return com.zalvono.ui.Visibility.Invisible;
                }
                return com.zalvono.ui.Visibility.Collapse;
            }
            // A value outside the three handled cases leaves Visibility unchanged.
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible:
                        Visibility = Android.Views.ViewStates.Visible;
                        break;
                    case com.zalvono.ui.Visibility.Collapse:
                        Visibility = Android.Views.ViewStates.Gone;
                        break;
                    case com.zalvono.ui.Visibility.Invisible:
                        Visibility = Android.Views.ViewStates.Invisible;
                        break;
                }
            }
        }

    }

}
