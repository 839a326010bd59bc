/*
 * Wraps an Android VideoView inside a full-size RelativeLayout and exposes it through the
 * IViewBase properties set by the widget layer. The size comes from outside: OnSizeChanged and the
 * Width and Height setters write the same fields. OnMeasure reports those fields and measures the
 * children to exactly that size, and OnLayout stretches each visible child over the whole area.
 * Play(string) sets a file path and starts playback, and MediaPlayer errors are forwarded to the
 * attached VideoPlayer widget. OnDraw paints a background and border from the assigned Style.
 */
using System;
using Android.Util;
using Android.Graphics;
using Android.Content.Res;
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Content;
using Android.Widget;
using com.zalvono.ui.Widgets;
using Android.Media;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Registers itself as the VideoView's error listener so playback failures reach OnError.
    /// </summary>
    public class EVideoPlayer : ViewGroup, IViewBase , MediaPlayer.IOnErrorListener
    {
        public EVideoPlayer(Context context) :
            base(context)
        {
            InitEVideoPlayer(context);
        }

        public EVideoPlayer(Context context, IAttributeSet attrs) :
            base(context, attrs)
        {
            InitEVideoPlayer(context);
        }

        /// <summary>
        /// Raised after OnSizeChanged has stored the new width and height.
        /// </summary>
        public event EventHandler SizeChanged;
        public event EventHandler OnVideoError;

        /// <summary>
        /// Left and Top are only stored. Layout here always places children at 0,0 within this
        /// view.
        /// </summary>
        private int pLeft;
        private int pTop;
        private int pWidth;
        private int pHeight;
        /// <summary>
        /// Stored through the IViewBase properties below; this class does not read them for drawing
        /// or layout.
        /// </summary>
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        private Style pStyle;
        private BaseWidget pAttachedWidget;


        private RelativeLayout pContainer;
        private VideoView pVideoView;

        private string pUrl;
        private string pHtml;


        private Paint painterBorder;
        private Paint painterBackground;

        /// <summary>
        /// Passes the error on to the attached VideoPlayer widget. Returning true tells MediaPlayer
        /// the error was handled, so the completion listener is not called.
        /// </summary>
        public bool OnError(MediaPlayer mp, MediaError what, int extra)
        {
            (AttachedWidget as VideoPlayer).RaiseOnError();
            return true;
        }


        /// <summary>
        /// Builds the hierarchy: this view holds pContainer, which holds pVideoView. Both fill
        /// their parent, are transparent and have no padding, so the video covers the whole area
        /// given to this view.
        /// </summary>
        private void InitEVideoPlayer(Context context)
        {
            painterBorder = new Paint();
            painterBackground = new Paint();

            // Layout Parameters
            ViewGroup.LayoutParams param = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            pContainer = new RelativeLayout(context);
            pContainer.LayoutParameters = param;
            pContainer.SetBackgroundColor(Color.Transparent);
            pContainer.SetPadding(0, 0, 0, 0);

            AddView(pContainer);

            RelativeLayout.LayoutParams rparam = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            rparam.SetMargins(0, 0, 0, 0);
            pVideoView = new VideoView(context);
            pVideoView.LayoutParameters = rparam;
            pVideoView.SetPadding(0, 0, 0, 0);
            pVideoView.SetBackgroundColor(Color.Transparent);
            pVideoView.SetOnErrorListener(this);
            pContainer.AddView(pVideoView);
        }
        private bool pFill;

        public bool Fill
        {
            get { return pFill; }
            set
            {
                pFill = value;
            }
        }

        /// <summary>
        /// Pauses only when the VideoView reports it can, so calling this before playback starts
        /// does nothing.
        /// </summary>
        public void Pause()
        {
            if (pVideoView.CanPause())
            {
                pVideoView.Pause();
            }
        }

        public void Play()
        {
        }

        public double Volume { get; set; }

        /// <summary>
        /// Stores the new size before raising the event, so handlers and the next measure pass see
        /// the updated Width and Height.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
            if (this.SizeChanged != null)
            {
                this.SizeChanged(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Paints the style's background before the base drawing and the border after it, both
        /// using paints created in InitEVideoPlayer.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        /// <summary>
        /// Ignores the parent's measure specs. It reports the stored size and forces every child to
        /// exactly that size; before any size is set, both are 0.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            this.SetMeasuredDimension(this.pWidth, this.pHeight);
            this.MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
        }

        /// <summary>
        /// Places each child that is not Gone at 0,0, spanning the measured size. Gone children
        /// keep their previous bounds.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < this.ChildCount; ++i)
            {
                View v = this.GetChildAt(i);
                if (v.Visibility != ViewStates.Gone)
                {
                    v.Layout(0, 0, this.MeasuredWidth, this.MeasuredHeight);
                }
            }
        }

        #region IViewBase implementation
        /// <summary>
        /// OnError and OnDraw read this. The setter is internal, so only code in the same assembly
        /// attaches the widget.
        /// </summary>
        public BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            internal set { pAttachedWidget = value; }
        }
        /// <summary>
        /// The setter stores the style for OnDraw and applies its background to this view straight
        /// away.
        /// </summary>
        public com.zalvono.ui.Style Style
        {
            get
            {
                return null;
            }
            set
            {
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
            }
        }

        public int ClipPaddingLeft
        {
            get
            {
                return this.pClipPaddingLeft;
            }
            set
            {
                this.pClipPaddingLeft = value;
            }
        }
        public int ClipPaddingRight
        {
            get
            {
                return this.pClipPaddingRight;
            }
            set
            {
                this.pClipPaddingRight = value;
            }
        }
        public int ClipPaddingTop
        {
            get
            {
                return this.pClipPaddingTop;
            }
            set
            {
                this.pClipPaddingTop = value;
            }
        }
        public int ClipPaddingBottom
        {
            get
            {
                return this.pClipPaddingBottom;
            }
            set
            {
                this.pClipPaddingBottom = value;
            }
        }

        public int Left
        {
            get
            {
                return this.pLeft;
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
                return this.pTop;
            }
            set
            {
                this.pTop = value;
            }
        }

        private int pTranslateX;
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
        private int pTranslateY;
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
                return this.pWidth;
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
                return this.pHeight;
            }
            set
            {
                this.pHeight = value;
            }
        }

        public void SuspendLayout()
        {
        }
        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
        }
        /// <summary>
        /// Maps Android's Gone to Collapse; Visible and Invisible map to themselves. Any other
        /// state is reported as Collapse.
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
                }
                return com.zalvono.ui.Visibility.Collapse;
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
        #endregion

        public void SetVideoMode()
        {
        }

        /// <summary>
        /// Sets the file path and starts playback. Any exception from either call is rethrown
        /// unchanged to the caller.
        /// </summary>
        public void Play(string MediaFilename)
        {
            try
            {
                pVideoView.SetVideoPath(MediaFilename);
                pVideoView.Start();
            }
            catch (Exception)
            {
                throw;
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
