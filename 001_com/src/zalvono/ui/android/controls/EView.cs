/*
 * Base Android view for self-drawn controls. It stores the position, size, translation and clip
 * padding set through IViewBase, and paints the style's background and border around its own
 * content. Setting Style applies the background style at once through UISupport. Each draw paints
 * the background, then the base content, then the border, and skips both for views that are
 * IBackgroudBorderManager. Visibility is translated between the platform's view states and the
 * library's Visible, Invisible and Collapse values.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Base of the self-drawn native controls: a plain Android view that keeps the IViewBase
    /// geometry given by its widget and paints the style's background and border, unless the
    /// subclass is an IBackgroudBorderManager and paints them itself.
    /// </summary>
    public class EView : View, IViewBase
    {
        internal Style pStyle;
        BaseWidget pAttachedWidget;
        /// <summary>
        /// Created in every constructor through InitEView and reused on each draw.
        /// </summary>
        Paint painterBackground;
        Paint painterBorder;
        int pLeft;
        int pTop;
        /// <summary>
        /// Width and Height follow the platform size in OnSizeChanged but can also be set directly;
        /// the other geometry fields change only through their setters.
        /// </summary>
        int pWidth;
        int pHeight;
        int pTranslateX;
        int pTranslateY;
        int pClipPaddingLeft;
        int pClipPaddingTop;
        int pClipPaddingRight;
        int pClipPaddingBottom;

        public EView(Context context) : base(context)
        {
            InitEView();
        }
        public EView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEView();
        }
        public EView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEView();
        }

        /// <summary>
        /// All three constructors call this, so both paints exist before the first draw.
        /// </summary>
        void InitEView()
        {
            painterBackground = new Paint();
            painterBorder = new Paint();
        }

        public Paint PainterBackground
        {
            get { return painterBackground; }
        }
        public Paint PainterBorder
        {
            get { return painterBorder; }
        }

        public virtual BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            set { pAttachedWidget = value; }
        }

        public virtual Style Style
        {
            get { return pStyle; }
            set
            {
                pStyle = value;
                // The background style is applied as soon as the style changes, using whatever
                // widget is attached at that moment.
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            pWidth = w;
            pHeight = h;
        }

        protected override void OnDraw(Canvas canvas)
        {
            // The background is painted before the base content and the border after it, so the
            // border lies over the content; an IBackgroudBorderManager subclass gets neither here.
            if ((this is IBackgroudBorderManager) == false)
                UISupport.DoBackgroundFromStyle(AttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            if ((this is IBackgroudBorderManager) == false)
                UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        /// <summary>
        /// These properties hide View's own Left, Top, Width and Height when used through EView or
        /// IViewBase. They only store values and do not move or resize the view.
        /// </summary>
        public int Left
        {
            get { return pLeft; }
            set { pLeft = value; }
        }
        public int Top
        {
            get { return pTop; }
            set { pTop = value; }
        }
        public int Width
        {
            get { return pWidth; }
            set { pWidth = value; }
        }
        public int Height
        {
            get { return pHeight; }
            set { pHeight = value; }
        }
        public int TranslateX
        {
            get { return pTranslateX; }
            set { pTranslateX = value; }
        }
        public int TranslateY
        {
            get { return pTranslateY; }
            set { pTranslateY = value; }
        }
        public int ClipPaddingLeft
        {
            get { return pClipPaddingLeft; }
            set { pClipPaddingLeft = value; }
        }
        public int ClipPaddingTop
        {
            get { return pClipPaddingTop; }
            set { pClipPaddingTop = value; }
        }
        public int ClipPaddingRight
        {
            get { return pClipPaddingRight; }
            set { pClipPaddingRight = value; }
        }
        public int ClipPaddingBottom
        {
            get { return pClipPaddingBottom; }
            set { pClipPaddingBottom = value; }
        }

        public Visibility ZALVONOVisibility
        {
            get
            {
                // Gone, and any other state, reads as Collapse.
                switch (this.Visibility)
                {
                    case ViewStates.Visible:
                        return com.zalvono.ui.Visibility.Visible;
                    case ViewStates.Invisible:
                        return com.zalvono.ui.Visibility.Invisible;
                    default:
                        return com.zalvono.ui.Visibility.Collapse;
                }
            }
            set
            {
                // Values other than the three listed leave the view's state unchanged.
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
        /// Layout is not suspended, and ResumeLayout requests a layout and a redraw whatever its
        /// argument.
        /// </summary>
        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
            RequestLayout();
            Invalidate();
        }

        /// <summary>
        /// This class adds no recognizers, so there is nothing to disable.
        /// </summary>
        public void DisableStandardRecognizers()
        {
        }
    }
}
