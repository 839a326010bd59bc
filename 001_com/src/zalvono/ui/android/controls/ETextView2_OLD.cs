/*
 * Hosts a single-line Android TextView inside a horizontal LinearLayout and sizes it from stored
 * values rather than from the text. OnSizeChanged stores the size the parent assigns in pWidth and
 * pHeight, and the Width and Height setters can overwrite them. OnMeasure reports exactly those
 * values and forces the children to the same size, and OnLayout stretches each visible child over
 * the whole area. The Style setter turns the attached widget's style into a background and a pixel
 * font size. The measuring helpers use the attached widget's paint and device info to estimate the
 * space a string needs.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.OS;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using TextAlignment = Android.Views.TextAlignment;

namespace com.zalvono.ui.android.controls
{
    public class ETextView2_OLD : ViewGroup, IViewBase
    {

        private int pContentViewID;
        private int pLeft = 0;
        private int pTop = 0;
        /// <summary>
        /// pWidth and pHeight are the only inputs to OnMeasure; OnSizeChanged and the Width and
        /// Height setters fill them, and whichever runs last wins.
        /// </summary>
        private int pWidth;
        private int pHeight;
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;

        private Style pStyle;
        private BaseWidget pAttachedWidget;
        private Android.Widget.LinearLayout pEditContainer;
        private Android.Widget.TextView pTextView;
        private int pTranslateX;
        private int pTranslateY;



        public ETextView2_OLD(Context context) : base(context)
        {
            InitETextView(context);
        }

        public ETextView2_OLD(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitETextView(context);
        }

        public ETextView2_OLD(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitETextView(context);
        }

        /// <summary>
        /// Builds a two-level tree once per instance: this view owns the LinearLayout container,
        /// and the container owns the TextView, so the TextView is never a direct child of this
        /// ViewGroup.
        /// </summary>
        private void InitETextView(Context context)
        {
            LayoutParams lp = new LayoutParams(LayoutParams.MatchParent,
                                               LayoutParams.MatchParent);

            // Container in which it's hosted the TextView
            // is necessary for correct editing control responsive mode
            pEditContainer = new Android.Widget.LinearLayout(context);
            pEditContainer.Orientation = Android.Widget.Orientation.Horizontal;
            pEditContainer.LayoutParameters = lp;
            pEditContainer.SetBackgroundColor(Color.Transparent);
            pEditContainer.SetPadding(0, 0, 0, 0);
            this.AddView(pEditContainer);

            Android.Widget.LinearLayout.LayoutParams lp2;
            lp2 = new Android.Widget.LinearLayout.LayoutParams(Android.Widget.LinearLayout.LayoutParams.MatchParent, 
                                                Android.Widget.LinearLayout.LayoutParams.MatchParent);
            lp2.SetMargins(0, 0, 0, 0);

            // The TextView fills the container, has no padding and no extra font padding above or
            // below the glyphs, and is single-line and vertically centred, so one line of text
            // sits in the middle of whatever height OnMeasure forces.
            pTextView = new Android.Widget.TextView(context);
            pTextView.LayoutParameters = lp2;
            pTextView.SetPadding(0, 0, 0, 0);
            pTextView.SetTextColor(Color.Black);

            pTextView.SetBackgroundColor(Color.Transparent);

            pTextView.SetIncludeFontPadding(false);
            pTextView.SetSingleLine(true);
            pTextView.Gravity = GravityFlags.CenterVertical;

            this.pEditContainer.AddView(this.pTextView);
        }



        public BaseWidget AttachedWidget
        {
            get{ return pAttachedWidget; }
            internal set { pAttachedWidget = value; } 
        }

        public Visibility ZALVONOVisibility
        {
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

            get
            {
                ViewStates eValue = this.Visibility;

                // Any Android state other than the three mapped ones is reported as Collapse.
                switch (eValue)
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
        }

        public Style Style
        {
            set
            {
                pStyle = value;

                // AttachedWidget must be assigned before Style, because its Context is read
                // without a null check; when that Context is null the style is only stored and
                // nothing is applied.
                if (AttachedWidget.Context != null)
                {
                    UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle );
                    TextStyle textStyle = new TextStyle(pStyle);

                    // The size falls back to 10 when the text style has none and is truncated to
                    // int before DeviceInfo converts it to pixels, so a size of 12.5 is passed as
                    // FontSizeToPixel(12); Px units then stop the TextView from scaling it again.
                    double fontSize = 10;
                    if (textStyle.Size != null)
                    {
                        fontSize = (double)textStyle.Size;
                    }

                    fontSize = AttachedWidget.Context.DeviceInfo.FontSizeToPixel((int)fontSize);
                    pTextView.SetTextSize(ComplexUnitType.Px, (float)fontSize);
                }
            }
            get 
            {
                return null; 
            }
        }

        public int ClipPaddingLeft
        {
            get { return pClipPaddingLeft; }
            set { pClipPaddingLeft = value; }
        }

        /// <summary>
        /// Returning false tells the framework this container does not scroll, so children show
        /// their pressed state at once instead of after the tap delay.
        /// </summary>
        public override bool ShouldDelayChildPressedState()
        {
            return false;
        }

        public int ClipPaddingRight
        {
            get { return pClipPaddingRight; }
            set { pClipPaddingRight = value; }
        }

        public int ClipPaddingTop
        {
            get { return pClipPaddingTop; }
            set { pClipPaddingTop = value; }
        }

        public int ClipPaddingBottom
        {
            get { return pClipPaddingBottom; }
            set { pClipPaddingBottom = value; }
        }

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

        public int Width
        {
            get { return pWidth; }
            set { pWidth = value;}
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
        }

        public int Height
        {
            get { return pHeight; }
            set { pHeight = value; }
        }

        public string Text
        {
            set
            {
                // Assigns only when the string differs, so setting the same text again does not
                // reset the TextView's content.
                if (pTextView.Text != value)
                {
                    pTextView.Text = value;
                }
            }
            get
            {
                return pTextView.Text;
            }
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The parent's specs are ignored: the measured size is always pWidth by pHeight, and
            // the children get EXACTLY specs of that same size, so the container and the TextView
            // match this view.
            this.SetMeasuredDimension(pWidth, pHeight);

            int widthMode = (int)Android.Views.MeasureSpecMode.Exactly;
            int heightMode = (int)Android.Views.MeasureSpecMode.Exactly;
            int widthMeasure = MeasureSpec.MakeMeasureSpec(pWidth, (Android.Views.MeasureSpecMode)widthMode);
            int heightMeasure = MeasureSpec.MakeMeasureSpec(pHeight, (Android.Views.MeasureSpecMode)heightMode);

            this.MeasureChildren( widthMeasure, heightMeasure  );
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
           // Every child that is not Gone is placed at the origin over the full measured area; the
           // only child added here is the container from InitETextView.
           for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);

                if (child.Visibility != ViewStates.Gone)
                {
                    child.Layout(0, 0, this.MeasuredWidth, this.MeasuredHeight);
                }
            }
        }

        public double GetTextOccupationWidth(string Text)
        {
            // Null or empty text reports 0; otherwise the tight glyph bounds from the attached
            // widget's paint are widened by 2 pixels, so bounds 57 pixels wide report 59.
            if (string.IsNullOrEmpty(Text)) { return 0; }

            Rect textBounds = new Rect();
            Paint paint = UISupport.GetPaint(AttachedWidget, this.Style).Paint;
            paint.GetTextBounds(Text, 0, Text.Length, textBounds);

            return textBounds.Width() + 2;
        }

        public double GetTextOccupationHeight(string Text, int Width)
        {
            Paint paint = UISupport.GetPaint(AttachedWidget, pStyle).Paint;
            // AttachedWidget must be a Widgets.TextView for this cast. Lines wrap only when its
            // NoWrap is false, and the height from UISupport.GetTextHeight for the given width is
            // increased by the device's LayoutMeasureY(8) allowance.
            Widgets.TextView tv = (Widgets.TextView)AttachedWidget;
            bool hasWrap = !tv.NoWrap;

            return UISupport.GetTextHeight(Text, Width, 2, paint, hasWrap) + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
        }

        public double GetTextOccupationHeight(string Text)
        {
            Rect textBounds = new Rect();
            Paint paint = UISupport.GetPaint(AttachedWidget, this.Style).Paint;
            // Null text is measured as an empty string, so it gives the same result as "".
            if (Text == null) { Text = ""; }
            paint.GetTextBounds(Text, 0, Text.Length, textBounds);

            return textBounds.Height() + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);

        }

        public void DisableStandardRecognizers()
        {
        }

        public void DisableInteraction()
        {
        }

        public bool NoWrap
        {
            set
            {
                // True makes the TextView single-line and false allows several lines.
                // GetTextOccupationHeight does not read this value; it takes NoWrap from the
                // attached widget.
                this.pTextView.SetSingleLine(value);
            }
        }
    }
}
