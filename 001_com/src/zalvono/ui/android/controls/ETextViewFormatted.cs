/*
 * Extends the Android TextView directly to show styled, formatted text in a box whose size the
 * host sets, not the text. The Style setter applies a background, an alignment and a font size.
 * OnDraw paints the style background before the text and the style border after it. OnMeasure
 * keeps the parent's measure modes but uses the stored pWidth and pHeight as sizes. The occupation
 * helpers go through that same measure path to learn how large the current text wants to be, which
 * replaces the measured size until the next layout pass.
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
    public class ETextViewFormatted : Android.Widget.TextView, IViewBase
    {
        private BaseWidget pAttachedWidget;
        private Style pStyle;
        private int pLeft = 0;
        private int pTop = 0;
        private int pWidth;
        private int pHeight;
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        /// <summary>
        /// Both paints are created once in InitETextViewFormatted and passed to UISupport on every
        /// OnDraw, so drawing allocates no new paints.
        /// </summary>
        private Paint painterBackground;
        private Paint painterBorder;
        private FText pFText;
        private int pTranslateX;
        private int pTranslateY;

        public ETextViewFormatted(Context context) : base(context)
        {
            InitETextViewFormatted(context);
        }

        public ETextViewFormatted(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitETextViewFormatted(context);
        }

        public ETextViewFormatted(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitETextViewFormatted(context);
        }

        private void InitETextViewFormatted(Context context)
        {
            this.painterBackground = new Paint();
            this.painterBorder = new Paint();
            this.SetSingleLine(false);//This is important in oder to force resize
        }

        public int Width
        {
            get { return pWidth; }
            set { pWidth = value; }
        }        

        public int Left
        {
            get { return pLeft;  }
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

        public int Height 
        { 
            get { return pHeight; }
            set { pHeight = value; }
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
            // Only schedules a redraw; no new measure or layout is requested here.
            this.Invalidate();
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

        public int ClipPaddingLeft 
        {
            get { return pClipPaddingLeft; }
            set { pClipPaddingLeft = value; }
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

        public Style Style
        {
            get{  return null; }
            set
            {
                pStyle = value;
                
                // AttachedWidget must be assigned before Style, because its Context is read
                // without a null check; with a null Context the style is only stored.
                if (AttachedWidget.Context != null)
                {
                    UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);

                    TextStyle textStyle = new TextStyle(pStyle);

                    double fontSize = 10;
                    if (textStyle.Size != null)
                    {
                        fontSize = (double)textStyle.Size;
                    }

                    fontSize = AttachedWidget.Context.DeviceInfo.FontSizeToPixel((int)fontSize);
                    // Only Center is mapped, so any other alignment leaves the previous Android
                    // TextAlignment in place.
                    if(this.pStyle.TextAlignment == com.zalvono.ui.TextAlignment.Center)
                    {
                        base.TextAlignment = Android.Views.TextAlignment.Center;
                    }
                    // The style's own FontSize, when present, overrides the TextStyle size. For
                    // example, with the TextStyle size unset and FontSize 14, the view uses
                    // FontSizeToPixel(14) instead of FontSizeToPixel(10). The pixel value is cast
                    // to int first, so 15.75 becomes 15.
                    double defaultFontSize = fontSize;
                    if(pStyle.FontSize.HasValue) { defaultFontSize = AttachedWidget.Context.DeviceInfo.FontSizeToPixel(pStyle.FontSize.Value); }
                    this.SetTextSize(ComplexUnitType.Px, (int)defaultFontSize);
                }
            }
        }

        public double GetTextOccupationWidth()
        {
            // A spec of 0 means UNSPECIFIED with size 0, and OnMeasure keeps that mode, so the
            // result is the width the text takes when unconstrained.
            Measure(0, 0);
            return MeasuredWidth;
        }

        public virtual BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            internal set { pAttachedWidget = value; }
        }

        public double GetTextOccupationHeight(int Width)
        {
            // Width is forced exactly and height is left unspecified, so the result is the wrapped
            // text height at that width.
            int widthSpec = MeasureSpec.MakeMeasureSpec(Width, MeasureSpecMode.Exactly);
            int heightSpec = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);

            // pWidth is swapped in temporarily because OnMeasure rebuilds the width spec from it.
            // Without the swap, a request for 300 pixels on a view stored at 120 would be measured
            // at 120; the stored width is restored right after.
            int savedWidth = pWidth;
            pWidth = Width;
            Measure(widthSpec, heightSpec);
            pWidth = savedWidth;
            return MeasuredHeight;
        }

        public double GetTextOccupationHeight()
        {
            // Both dimensions are unspecified, so this gives the height of the text laid out at
            // its natural width.
            Measure(0, 0);
            return MeasuredHeight;
        }

        protected override void OnDraw(Canvas canvas)
        {
            // The order matters: the style background goes under the text that base.OnDraw paints,
            // and the border is drawn over it.
            UISupport.DoBackgroundFromStyle(AttachedWidget, this, canvas, pStyle, painterBackground);
            
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        public FText FormattedText
        {
            get 
            {
                return pFText; 
            }
            set 
            {
                // Keeps the FText for the getter and shows its UISupport.ToAndroidAttributeString
                // conversion as the styled text; the cast throws if that conversion is not an
                // ICharSequence.
                pFText = value;

                if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                {
                    base.TextFormatted = (Java.Lang.ICharSequence)UISupport.ToAndroidAttributeString(pFText);
                }
                else
                {
                    base.TextFormatted = (Java.Lang.ICharSequence)UISupport.ToAndroidAttributeString(pFText);
                }
            }
        }

        public override void Invalidate()
        {
            base.Invalidate();
        }

        public void DisableStandardRecognizers()
        {
        }

        public void DisableInteraction()
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {

            // Keeps the modes the parent chose but replaces both sizes, so AtMost 500 from the
            // parent with pWidth 200 becomes AtMost 200.
            MeasureSpecMode wMode = MeasureSpec.GetMode(widthMeasureSpec);
            MeasureSpecMode hMode = MeasureSpec.GetMode(heightMeasureSpec);
            int wSpec = MeasureSpec.MakeMeasureSpec(this.pWidth, wMode);
            int hSpec = MeasureSpec.MakeMeasureSpec(this.pHeight, hMode);

            base.OnMeasure(wSpec, hSpec);
        }
    }
}
