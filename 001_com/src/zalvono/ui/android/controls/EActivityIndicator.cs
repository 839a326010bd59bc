/*
 * Shows an indeterminate Android progress spinner inside a transparent RelativeLayout that fills
 * the view, and draws a style's background and border around it. Its size comes from the stored
 * pWidth and pHeight. OnSizeChanged records the size Android assigns and raises SizeChanged.
 * OnMeasure reports that stored size and measures the children exactly to it, and OnLayout
 * stretches each child that isn't gone over the whole area. The position, translate and clip
 * padding properties only store and return their values, and Visibility values of the UI layer are
 * mapped to Android view states and back.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Util;
using Android.Graphics;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public class EActivityIndicator : ViewGroup, IViewBase
    {
		/// <summary>
		/// Raised after pWidth and pHeight are updated, so handlers that read Width and Height see
		/// the new size.
		/// </summary>
		public event EventHandler SizeChanged;

		private int pLeft;
        private int pTop;
        /// <summary>
        /// pWidth and pHeight are what OnMeasure reports. They start at 0, so until the Width and
        /// Height setters or OnSizeChanged assign them, the view measures as 0 by 0.
        /// </summary>
        private int pWidth;
        private int pHeight;

        /// <summary>
        /// Stored and returned by the ClipPadding properties; nothing in this class reads them.
        /// </summary>
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;

        private Style pStyle;
        private BaseWidget pAttachedWidget;
		private RelativeLayout pContainer;
        private Android.Widget.ProgressBar pProgressBar;
        private string pUrl;
        private string pHtml;
        private Paint painterBorder;
        private Paint painterBackground;
        /// <summary>
        /// Stored and returned by TranslateX and TranslateY; drawing and layout here don't apply
        /// them.
        /// </summary>
        private int pTranslateX = 0;
        private int pTranslateY = 0;
        public EActivityIndicator(Context context) : base(context)
        {
            InitEActivityIndicator(context);

        }
        public EActivityIndicator(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEActivityIndicator(context);
        }

        /// <summary>
        /// Builds a two-level hierarchy: the container is the only direct child, so OnLayout sizes
        /// it, and the spinner inside it is sized by RelativeLayout from its own match-parent
        /// parameters.
        /// </summary>
        private void InitEActivityIndicator(Context context)
        {
            // From MSDN: Paint objects such as this one are incredibly expensive to create and should be cached if possible
            painterBorder = new Paint();
            painterBackground = new Paint();
            
            
            // OnLayout places direct children itself, but the container still gets match-parent
            // parameters for code that reads them.
            Android.Views.ViewGroup.LayoutParams lp = new Android.Views.ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            pContainer = new Android.Widget.RelativeLayout(context);
            pContainer.LayoutParameters = lp;
			pContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
			pContainer.SetPadding(0, 0, 0, 0);
			this.AddView(pContainer);   

            RelativeLayout.LayoutParams eParam = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            eParam.SetMargins(0, 0, 0, 0);
			pProgressBar = new Android.Widget.ProgressBar(context);
            // Indeterminate mode spins with no progress value, and its IndeterminateDrawable is
            // what the Style setter tints.
            pProgressBar.Indeterminate = true;
            pProgressBar.LayoutParameters = eParam;
			pProgressBar.SetPadding(0, 0, 0, 0);
			pProgressBar.SetBackgroundColor(Android.Graphics.Color.Transparent);
			pContainer.AddView(pProgressBar);
        }

        public void StartAnimation()
        { }
        public void StopAnimation()
        { }

        /// <summary>
        /// Only caches the new size and notifies; the base implementation is not called.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;

			if (SizeChanged != null)
			{
				SizeChanged(this, EventArgs.Empty);
			}
		
        }
        protected override void OnDraw(Canvas canvas)
        {
            // Background first, then the base drawing, then the border, so the border stays on
            // top.
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        /// <summary>
        /// The incoming specs are ignored. With pWidth 48 and pHeight 48, the view reports 48 by 48
        /// whatever the parent offers, and each child is measured with EXACTLY 48 specs.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {

            SetMeasuredDimension(this.pWidth, this.pHeight);
            MeasureChildren(Android.Views.View.MeasureSpec.MakeMeasureSpec(this.pWidth, Android.Views.MeasureSpecMode.Exactly),
                   Android.Views.View.MeasureSpec.MakeMeasureSpec(this.pHeight, Android.Views.MeasureSpecMode.Exactly));
        }
        /// <summary>
        /// Coordinates are relative to this view, so every visible child is laid out from 0,0 to
        /// the measured size, and l, t, r and b are not used.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (child.Visibility != ViewStates.Gone)
                {
                    child.Layout(0, 0, this.MeasuredWidth, this.MeasuredHeight);
                }
            }
        }

        public BaseWidget AttachedWidget
        {
            get { return this.pAttachedWidget; }
            // Only code in the same assembly can attach a widget.
            internal set { this.pAttachedWidget = value; }
        }

        public Style Style
        {
            get
            {
                return null;
            }
            // Applies the background through UISupport, then, if ForeColor is set, tints the
            // spinner with SrcIn so the drawable keeps its shape but takes that color.
            set
            {
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
                if (pStyle.ForeColor != null)
                {
                    this.pProgressBar.IndeterminateDrawable.SetColorFilter(UISupport.ToAndroidColor(pStyle.ForeColor), PorterDuff.Mode.SrcIn);
                }
            }
        }

        #region Position and Sizing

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
                return this.pTranslateX;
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
                return this.pTranslateY;
            }
            set
            {
                this.pTranslateY = value;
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
        { }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        { }

        public void DisableStandardRecognizers()
        { }

        public void DisableInteraction()
        { }

        #endregion Position and Sizing

        /// <summary>
        /// On navigation, URLs that end in ".pdf" (case-sensitive) are appended to a viewer address
        /// and loaded in the same WebView. Returning true tells WebView the load was handled, and
        /// false lets any other URL load normally.
        /// </summary>
        public class WebViewClientEx : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                if (url.EndsWith(".pdf"))
                {
                    string pdfURL = "https://docs.google.com/gview?embedded=true&url=" + url;
                    view.LoadUrl(pdfURL);
                    return true;
                }
                return false;
            }
        }

        public com.zalvono.ui.Visibility ZALVONOVisibility
        {
            get
            {
                // Gone maps to Collapse, and any state not listed falls back to Collapse as well.
                switch (this.Visibility)
                {
                    case Android.Views.ViewStates.Visible:
                        return com.zalvono.ui.Visibility.Visible;
                    case Android.Views.ViewStates.Gone:
                        return com.zalvono.ui.Visibility.Collapse;
                    case Android.Views.ViewStates.Invisible:
                        return com.zalvono.ui.Visibility.Invisible;
                    default:
                        return com.zalvono.ui.Visibility.Collapse;
                }
            }
            set
            {
                // A value with no case leaves the current Android visibility unchanged.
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


    }
}
