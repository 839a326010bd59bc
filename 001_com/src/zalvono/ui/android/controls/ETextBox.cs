/*
 * A ViewGroup holds a RelativeLayout with an icon, an EditText and an invisible overlay View, and
 * mirrors its state into an attached TextBox widget. Text changes, focus changes and the Done key
 * are forwarded to that widget. For date, time and list input types, SetInputMode shows the
 * overlay and makes the EditText unfocusable, so taps reach the overlay. The overlay then closes
 * the keyboard and opens a picker through the widget's window, and each picker callback writes the
 * chosen value back into the EditText. Size comes from the pWidth and pHeight fields, not from the
 * parent's measure specs. MaxLength and RegexFilterPath both feed one MyInputFilter.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.zalvono.ui;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Drawing;
using Android.Provider;
using com.zalvono.ui.Widgets;
using Android.Text;
using Android.Content.PM;
using Exception = System.Exception;
using Android.Views.InputMethods;
using Android.Preferences;
using Newtonsoft.Json;
using Android.Renderscripts;
using System.Text.RegularExpressions;

namespace com.zalvono.ui.android.controls
{
public class ETextBox : ViewGroup, IViewBase, IKeyboardAction
{
	private bool pIsPassword;
	private bool pMultiLine;
        private enumInputType pInputType;
	private enumReturnKeyType pReturnKeyType;
	private int pContentViewID;
	private int pLeft;
	private int pTop;
	private int pWidth;
	private int pHeight;
	private int pClipPaddingLeft;
	private int pClipPaddingTop;
	private int pClipPaddingRight;
	private int pClipPaddingBottom;
	private int? pIconWidth;
	private int? pIconHeight;
	private object pIconSource;
	private Style pStyle;
	private BaseWidget pAttachedWidget;
	private Android.Content.Res.AssetManager Assets;
	private int pTranslateX;
	private int pTranslateY;
	private string pRegexFilterPath;

        /// <summary>
        /// Default bounds for picker dates; a parsed date outside them is replaced by pStartDate
        /// before a picker opens.
        /// </summary>
        private DateTime? pMinDate = DateTime.ParseExact("01/01/1900","dd/MM/yyyy",System.Globalization.CultureInfo.InvariantCulture);
        private DateTime? pMaxDate = DateTime.ParseExact("31/12/2050", "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// Captured when the control is created; it is the fallback date for an empty, unparsable
        /// or out-of-range field.
        /// </summary>
        private DateTime pStartDate = DateTime.Today;

	public DateTime StartDate { get => pStartDate; set => pStartDate = value; }

	private Android.Widget.EditText pEdit;
        private Android.Views.View pEditOverlay;
	private Android.Widget.RelativeLayout pEditContainer;
	private Android.Widget.ImageView pEditIcon; 
	/// <summary>
	/// Holds the last CornerRadius used as side padding, so the container padding is recomputed
	/// only when the radius changes.
	/// </summary>
	private int pLateralPadding = 0;
        private Android.Graphics.Paint painterBorder;
        private Android.Graphics.Paint painterBackground;
        /// <summary>
        /// Zero means no length limit; UpdateFilters installs a filter only when this is positive
        /// or a regex is set.
        /// </summary>
        private int pMaxLength;

        public int MaxLength { 

            get { return pMaxLength; }
            set { 
                pMaxLength = value;
                UpdateFilters();
            }
        }
        
	public ETextBox(Context context):base(context)
	{
            InitETextBox(context);
		
	}

	public ETextBox(Context context, IAttributeSet attrs):base(context, attrs)
	{
            InitETextBox(context);
	}

	public ETextBox(Context context, IAttributeSet attrs, int defStyle):base(context, attrs, defStyle)
	{
            InitETextBox(context);
	}
        /// <summary>
        /// Builds the child tree: the container goes into this view, then the icon, the EditText
        /// and the overlay go into the container. The overlay is added last, so it draws above the
        /// EditText and receives its taps while visible.
        /// </summary>
        private void InitETextBox(Context context)
        {
            this.SetWillNotDraw(false);
            painterBorder = new Android.Graphics.Paint();
            painterBackground = new Android.Graphics.Paint();
            // -1 is MATCH_PARENT on both axes, so the container fills this view.
            ViewGroup.LayoutParams layoutParams = new ViewGroup.LayoutParams(-1, -1);

            // pEditContainer // 
            this.pEditContainer = new RelativeLayout(context);
            this.pEditContainer.LayoutParameters = layoutParams;
            this.pEditContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            this.pEditContainer.SetPadding(this.pLateralPadding, 0, this.pLateralPadding, 0);
            this.AddView(this.pEditContainer);

            // pEditIcon //
            this.pEditIcon = new Android.Widget.ImageView(context);
            DoIconLayout();
            this.pEditIcon.SetPadding(0, 0, 0, 0);
            this.pEditIcon.SetBackgroundColor(Android.Graphics.Color.Transparent);
            this.pEditContainer.AddView(this.pEditIcon);

            // pEdit //
            RelativeLayout.LayoutParams layoutParams1 = new RelativeLayout.LayoutParams(-1, -1);
            // The EditText and the overlay share this params object, so the overlay covers exactly
            // the edit area, 4 px in from the left.
            layoutParams1.SetMargins(4, 0, 0, 0);

            // pEditOverlay
            this.pEditOverlay = new View(context);
            this.pEditOverlay.LayoutParameters = layoutParams1;
            // Hidden until SetInputMode picks a picker-based input type.
            this.pEditOverlay.Visibility = ViewStates.Gone;
            this.pEditOverlay.Focusable = true;
            this.pEditOverlay.FocusableInTouchMode = true;
            this.pEditOverlay.FocusChange += pEditOverlay_FocusChange;
            this.pEditOverlay.Click += pEditOverlay_Click;
            
            this.pEdit = new EditText(context);
            this.pEdit.LayoutParameters = layoutParams1;
            this.pEdit.SetPadding(0, 0, 0, 0);
            this.pEdit.SetTextColor(Android.Graphics.Color.Black);          
            this.pEdit.SetBackgroundColor(Android.Graphics.Color.Transparent);
            this.pEdit.SetIncludeFontPadding(false);
            this.pEdit.SetSingleLine(true);
            this.pEdit.TextChanged += pEdit_TextChanged;
            this.pEdit.ImeOptions = ImeAction.Done;
            this.pEdit.FocusChange += pEdit_FocusChange; 
            this.pEdit.SetHintTextColor(Android.Graphics.Color.LightGray);

            // pStyle is still unset during construction; the Style setter later applies the
            // typeface again with the real style.
            Typeface t = UISupport.ToTypeFace(new com.zalvono.ui.TextStyle(pStyle));
            this.pEdit.SetTypeface(t, TypefaceStyle.Normal);

            this.pEdit.EditorAction += pEdit_EditorAction;
            this.pEditContainer.AddView(this.pEdit);
            this.pEditContainer.AddView(this.pEditOverlay);
        }

        /// <summary>
        /// Enabling or disabling sets both the EditText and the overlay, so picker types also stop
        /// answering taps.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return pEdit.Enabled;
            }
            set
            {
                pEdit.Enabled = value; 
                pEditOverlay.Enabled = value;
            }
        }

	/// <summary>
	/// Done raises the widget's OnDonePressed; Handled stays false so Android's default Done
	/// handling still runs.
	/// </summary>
	private void pEdit_EditorAction(object sender, Android.Widget.TextView.EditorActionEventArgs e)
        {
            if (e.ActionId== Android.Views.InputMethods.ImeAction.Done)
            {
                 RaiseOnDonePressed();
                 e.Handled = false; 
            }
        }

        internal void RaiseOnDonePressed()
        {
            ((TextBox)pAttachedWidget).RaiseOnDonePressed();
        }

        /// <summary>
        /// If the overlay already has focus, no new focus change will fire, so the picker action
        /// runs directly. Otherwise a focusable overlay requests focus and the FocusChange handler
        /// runs it, while an unfocusable overlay runs it directly.
        /// </summary>
        private void pEditOverlay_Click(object sender, EventArgs e)
        {
            if (this.pEditOverlay.HasFocus)
            {
                pEditOverlay_FocusChange();
                return;
            }

            if (this.pEditOverlay.Focusable)
            {
                this.pEditOverlay.RequestFocusFromTouch();
            }
            else
                pEditOverlay_FocusChange();
        }

        private void pEditOverlay_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            pEditOverlay_FocusChange();
        }

        /// <summary>
        /// The action runs when the overlay cannot take focus or holds it now, so losing focus
        /// opens nothing.
        /// </summary>
        private void pEditOverlay_FocusChange()
        {
            bool mDoAction = !this.pEditOverlay.Focusable;

            if (this.pEditOverlay.HasFocus)
                mDoAction = true;

            if (mDoAction)
            {
                ((ZALVONOWindowActivity)this.AttachedWidget.Context).CloseKeyboard();
                TextBox mTb = ((TextBox)pAttachedWidget);

                OnFocusEventArgs args = new OnFocusEventArgs();
                mTb.RaiseOnFocus(args);

                switch (mTb.InputType)
                {
                    case enumInputType.itDateTime:
                    case enumInputType.itDateShort:
                    case enumInputType.itTimeShort:
                        
                        // On a parse failure TryParse sets mDt to DateTime.MinValue. For example,
                        // an empty field gives year 1 January 1. That is before the default 1900
                        // minimum, so pStartDate (today by default) is used instead. If the
                        // minimum is cleared to null, MinValue passes through to the picker.
                        DateTime mDt = DateTime.Now;
                        // Parsing uses the current culture, which matches the ToShortDateString
                        // output written back by pEdit_DateSelected.
                        DateTime.TryParse(pEdit.Text,out mDt);
                        Console.WriteLine("#+#+#+#+#+#+#+#+#    current date is " + mDt.Day.ToString() + "/" + mDt.Month.ToString() + "/" + mDt.Year.ToString());
                        if ((pMinDate.HasValue && DateTime.Compare(mDt,pMinDate.Value)<0) || (pMaxDate.HasValue && DateTime.Compare(mDt,pMaxDate.Value)>0))
                        {
                           mDt = pStartDate;
                           Console.WriteLine("#+#+#+#+#+#+#+#+#    date is too high or too low, set to " + mDt.Day.ToString() + "/" + mDt.Month.ToString() + "/" + mDt.Year.ToString());
                        }

                        ((ZALVONOWindowActivity)((TextBox)pAttachedWidget).Context).CloseKeyboard();

                        // itDateTime and itDateShort both open the date picker; only itTimeShort
                        // opens the time picker.
                        if (mTb.InputType == enumInputType.itTimeShort)
                            mTb.Window.Pickers.PickTime(mDt, pEdit_TimeSelected);

                        if (mTb.InputType == enumInputType.itDateShort)
                            mTb.Window.Pickers.PickDateFromKeyboard(mDt, pEdit_DateSelected, pEdit_CancelEdit);

                        if (mTb.InputType == enumInputType.itDateTime)
                            mTb.Window.Pickers.PickDateFromKeyboard(mDt, pEdit_DateSelected, pEdit_CancelEdit);
                        break;

                    case enumInputType.itList:
                        ((ZALVONOWindowActivity)((TextBox)pAttachedWidget).Context).CloseKeyboard();

                        // With no items source set, a tap on a list field opens nothing.
                        if (mTb._itemsSource != null)
                            mTb.Window.Pickers.PickValueFromKeyboard(mTb._itemsSource, pEdit_ItemSelected, pEdit_CancelEdit);
                        break;
                }
            }
        }

        private void pEdit_CancelEdit()
        {
            ((TextBox)pAttachedWidget).Blur();
        }

        private void pEdit_DateSelected(DateTime dateTime)
        {
            TextBox mTb = ((TextBox)pAttachedWidget);
            // The picked date is written as a current-culture short date, then the widget is
            // notified and blurred.
            pEdit.Text = dateTime.ToShortDateString();
            mTb.RaiseOnDateSelected(dateTime);
            mTb.Blur();
        }

        private void pEdit_TimeSelected(int hour, int min)
        {
            TextBox mTb = ((TextBox)pAttachedWidget);
            // The "00" format pads each part, so hour 9 and minute 5 show as "09:05".
            pEdit.Text = hour.ToString("00") + ":" + min.ToString("00");
            // The raised DateTime carries only the time, on year 1 January 1; for example, 09:05
            // becomes 0001-01-01 09:05.
            mTb.RaiseOnDateSelected(new DateTime().AddHours(hour).AddMinutes(min));
            mTb.Blur();
        }

        /// <summary>
        /// Unlike the date and time callbacks, a list selection does not blur the widget.
        /// </summary>
        private void pEdit_ItemSelected(object item)
        {
            TextBox mTb = ((TextBox)pAttachedWidget);
            pEdit.Text = item.ToString();
            mTb.RaiseOnItemSelected(item);
        }

        public void Blur()
        {
            pEdit.ClearFocus();
        }

        public void Focus()
        {
            pEdit.RequestFocus();
        }

        private void DoIconLayout()
        {
            // A null icon size falls back to -2 (WRAP_CONTENT) for width and -1 (MATCH_PARENT) for
            // height.
            RelativeLayout.LayoutParams mIconParams = new RelativeLayout.LayoutParams(pIconWidth ?? -2, pIconHeight ?? -1);
            mIconParams.SetMargins(2, 0, 0, 0);
            this.pEditIcon.LayoutParameters = mIconParams;
        }

        /// <summary>
        /// Every edit, including one made by the picker callbacks, is copied into the widget's
        /// Text.
        /// </summary>
        private void pEdit_TextChanged(object sender, TextChangedEventArgs e)
        {
            ((TextBox)pAttachedWidget).Text = pEdit.Text;
        }

        public BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            internal set { pAttachedWidget = value; }
        }

        /// <summary>
        /// Any view state other than the three listed maps to Collapse.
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

        public bool IconVisible
        {
            get { return pEditIcon.Visibility == ViewStates.Visible; }
            set
            {
                if (value)
                    pEditIcon.Visibility = ViewStates.Visible;
                else
                    pEditIcon.Visibility = ViewStates.Gone;
            }
        }

        public int? IconWidth
        {
            get { return pIconWidth; }
            set
            {
                pIconWidth = value;
                DoIconLayout();
            }
        }

        public int? IconHeight
        {
            get { return pIconHeight; }
            set
            {
                pIconHeight = value;
                DoIconLayout();
            }
        }

        public object IconSource
        {
            get { return pIconSource; }
            set
            {
                pIconSource = value;
                if (pIconSource is Bitmap)
                    pEditIcon.SetImageBitmap((Bitmap)pIconSource);
            }
        }

        public Style Style
        {
            get { return null; }
            set
            {
                pStyle = value;

                // pStyle is stored even when the widget has no context, so OnDraw still paints
                // with it; only the EditText settings below are skipped.
                if (AttachedWidget.Context != null)
                {
                    UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);

                    com.zalvono.ui.TextStyle mTextStyle = new com.zalvono.ui.TextStyle(pStyle);
                    // A style with no text size uses 8, which is converted to device pixels. It is
                    // set with the Px unit, so Android applies no further scaling.
                    double mSize = AttachedWidget.Context.DeviceInfo.FontSizeToPixel(mTextStyle.Size ?? 8);
                    pEdit.SetTextSize(ComplexUnitType.Px, (float)mSize);
                    pEdit.SetTextColor(UISupport.ToAndroidColor(pStyle.ForeColor, Android.Graphics.Color.Black));

                    // The hint colour stays light gray unless the style gives one.
                    if (pStyle.HintColor != null)
                        pEdit.SetHintTextColor(UISupport.ToAndroidColor(pStyle.HintColor, Android.Graphics.Color.LightGray));

                    Typeface t = UISupport.ToTypeFace(new com.zalvono.ui.TextStyle(pStyle));
                    pEdit.SetTypeface(t, TypefaceStyle.Normal);

                    switch (pStyle.TextAlignment)
                    {
                        case com.zalvono.ui.TextAlignment.Center:
                            pEdit.Gravity = GravityFlags.Center;
                            break;
                        case com.zalvono.ui.TextAlignment.Right:
                            pEdit.Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
                            break;
                        case com.zalvono.ui.TextAlignment.Left:
                        default:
                            pEdit.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;
                            break;
                    }

                    // The corner radius doubles as left and right container padding, keeping text
                    // inside the rounded corners. It is converted through LayoutMeasureX before
                    // use.
                    if (pLateralPadding != pStyle.CornerRadius)
                    {
                        pLateralPadding = pStyle.CornerRadius;
                        int mPadding = (int)Math.Round(ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureX(pLateralPadding));
                        this.pEditContainer.SetPadding(mPadding, 0, mPadding, 0);
                    }
                }
            }
        }

        public int ClipPaddingLeft
        {
            get { return pClipPaddingLeft; }
            set { pClipPaddingLeft = value; }
        }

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
            set { pWidth = value; }
        }

        /// <summary>
        /// Records the real size; OnMeasure reports these values on the next layout pass.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
        }

        /// <summary>
        /// Android calls OnDraw before it draws children, so both background and border sit beneath
        /// the container. They stay visible because the container and the EditText have transparent
        /// backgrounds.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        public int Height
        {
            get { return pHeight; }
            set { pHeight = value; }
        }

        public string Text
        {
            get { return pEdit.Text; }
            set
            {
                // Equal text is not reassigned, so no extra TextChanged is raised for it.
                if (pEdit.Text != value)
                    pEdit.Text = value;
            }
        }

        public bool IsPassword
        {
            get { return pIsPassword; }
            set
            {
                pIsPassword = value;
                SetInputMode();
            }
        }

        public enumInputType InputType
        {
            get { return pInputType; }
            set
            {
                pInputType = value;
                SetInputMode();
            }
        }

        public enumReturnKeyType ReturnKeyType
        {
            get { return pReturnKeyType; }
            set { pReturnKeyType = value; }
        }

        /// <summary>
        /// Maps pInputType and pIsPassword to Android InputTypes and shows the overlay for picker
        /// types. Both IsPassword and InputType call it, so the order in which they are set does
        /// not matter.
        /// </summary>
        private void SetInputMode()
        {
            InputTypes mInputTypes;
            bool mUseOverlay = false;

            switch (pInputType)
            {
                case enumInputType.itText:
                    mInputTypes = InputTypes.ClassText;
                    break;
                case enumInputType.itTextNoSuggestions:
                    mInputTypes = InputTypes.ClassText | InputTypes.TextFlagNoSuggestions;
                    break;
                case enumInputType.itNumber:
                    mInputTypes = InputTypes.ClassNumber;
                    break;
                case enumInputType.itNumberDecimal:
                    mInputTypes = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
                    break;
                case enumInputType.itDateTime:
                case enumInputType.itDateShort:
                case enumInputType.itTimeShort:
                    mUseOverlay = true;
                    mInputTypes = InputTypes.ClassText;
                    pEdit.FocusableInTouchMode = false;
                    pEdit.Focusable = false;
                    break;
                case enumInputType.itList:
                    mUseOverlay = true;
                    mInputTypes = InputTypes.ClassText;
                    pEdit.FocusableInTouchMode = false;
                    pEdit.Focusable = false;
                    break;
                case enumInputType.itEmail:
                    mInputTypes = InputTypes.ClassText | InputTypes.TextVariationEmailAddress | InputTypes.TextFlagNoSuggestions;
                    break;
                case enumInputType.itPhone:
                    mInputTypes = InputTypes.ClassPhone;
                    break;
                default:
                    mInputTypes = InputTypes.ClassText;
                    break;
            }

            if (pIsPassword)
                mInputTypes |= (mInputTypes & InputTypes.MaskClass) == InputTypes.ClassNumber ? InputTypes.NumberVariationPassword : InputTypes.TextVariationPassword;

            pEditOverlay.Visibility = mUseOverlay ? ViewStates.Visible : ViewStates.Gone;
            pEdit.InputType = mInputTypes;
        }

        /// <summary>
        /// A null bound removes that limit from the range check done before a date picker opens.
        /// </summary>
        public void SetMaxDate(DateTime? date)
        {
            pMaxDate = date;
        }

        public void SetMinDate(DateTime? date)
        {
            pMinDate = date;
        }

        /// <summary>
        /// Multi-line mode turns off single-line mode, adds a scroller with an inside-overlay
        /// scrollbar and aligns text to the top. Single-line mode centres the text vertically and
        /// hides the scrollbar.
        /// </summary>
        public bool MultiLine
        {
            get { return pMultiLine; }
            set
            {
                pMultiLine = value;
                if (pMultiLine)
                {
                    pEdit.SetSingleLine(false);
                    pEdit.SetScroller(new Scroller(this.Context));
                    pEdit.VerticalScrollBarEnabled = true;
                    pEdit.Gravity = GravityFlags.Top;
                    pEdit.VerticalScrollbarPosition = ScrollbarPosition.Right;
                    pEdit.ScrollBarStyle = ScrollbarStyles.InsideOverlay;
                }
                else
                {
                    pEdit.SetSingleLine(true);
                    pEdit.VerticalScrollBarEnabled = false;
                    pEdit.Gravity = GravityFlags.CenterVertical;
                }
            }
        }

        public string Hint
        {
            get { return pEdit.Hint; }
            set { pEdit.Hint = value; }
        }

        public string RegexFilterPath
        {
            get { return pRegexFilterPath; }
            set
            {
                pRegexFilterPath = value;
                UpdateFilters();
            }
        }

        /// <summary>
        /// Either limit installs one combined MyInputFilter; when neither is set, an empty array
        /// removes all filters.
        /// </summary>
        public void UpdateFilters()
        {
            if (pMaxLength > 0 || !string.IsNullOrEmpty(pRegexFilterPath))
                pEdit.SetFilters(new IInputFilter[] { new MyInputFilter(pRegexFilterPath, pMaxLength) });
            else
                pEdit.SetFilters(new IInputFilter[0]);
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
            this.RequestLayout();
        }

        /// <summary>
        /// The parent's specs are ignored: the view reports pWidth and pHeight, and every child is
        /// measured to exactly that size.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(pWidth, pHeight);
            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
        }

        /// <summary>
        /// Each visible child is laid out over the full measured area, so the container fills this
        /// view.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View mChild = GetChildAt(i);
                if (mChild.Visibility != ViewStates.Gone)
                    mChild.Layout(0, 0, MeasuredWidth, MeasuredHeight);
            }
        }

        public double GetTextOccupationWidth()
        {
            return 0;
        }

        /// <summary>
        /// Appending "Aj" adds a capital and a descender, so even empty text measures a full line
        /// height. LayoutMeasureY(8) is added as vertical slack.
        /// </summary>
        public double GetTextOccupationHeight(int Width)
        {
            Rect mBounds = new Rect();
            Android.Graphics.Paint mPaint = UISupport.GetPaint(AttachedWidget, this.Style).Paint;
            mBounds.Set(0, 0, Width, 0);

            string mText = Text;
            if (string.IsNullOrEmpty(mText))
                mText = "";
            mText += "Aj";

            mPaint.GetTextBounds(mText, 0, mText.Length, mBounds);
            return mBounds.Height() + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
        }

        /// <summary>
        /// Same as the overload above, but it adds LayoutMeasureY(20) instead of 8.
        /// </summary>
        public double GetTextOccupationHeight()
        {
            Rect mBounds = new Rect();
            Android.Graphics.Paint mPaint = UISupport.GetPaint(AttachedWidget, this.Style).Paint;

            string mText = Text;
            if (string.IsNullOrEmpty(mText))
                mText = "";
            mText += "Aj";

            mPaint.GetTextBounds(mText, 0, mText.Length, mBounds);
            return mBounds.Height() + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(20);
        }

        /// <summary>
        /// Gaining focus raises OnFocus with null args and returns; losing focus raises OnLostFocus
        /// instead.
        /// </summary>
        private void pEdit_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                ZALVONOWindowFragmentView mFragmentView = (ZALVONOWindowFragmentView)((ZALVONOWindowActivity)AttachedWidget.Context).GetCurrentZALVONOWindowFragment().View;
                if (mFragmentView != null && mFragmentView.KeyboardStatus)
                    OnRequestKeyboardHidden();

                ((TextBox)pAttachedWidget).RaiseOnFocus(null);
                return;
            }

            ((TextBox)pAttachedWidget).RaiseOnLostFocus();
        }

        public void OnRequestKeyboardShown()
        {
        }

        public void OnRequestKeyboardHidden()
        {
        }

        public void DisableStandardRecognizers()
        {
        }

        public void DisableInteraction()
        {
        }
}

    /// <summary>
    /// An IInputFilter that applies an optional regex and an optional maximum length to each edit.
    /// </summary>
    internal class MyInputFilter : Java.Lang.Throwable, IInputFilter
    {
        private string pRegexPath;
        private int pMaxLength;

        public MyInputFilter(string RegexPath, int MaxLength)
        {
            pRegexPath = RegexPath;
            pMaxLength = MaxLength;
        }

        /// <summary>
        /// Android replaces dest[dstart, dend) with source[start, end) using what this returns.
        /// Returning source accepts the edit. Returning the old dest slice, or "" for a pure
        /// insertion, leaves the text unchanged.
        /// </summary>
        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            Console.WriteLine(source.Length() + " want replace " + dest.Length());

            // The regex is tested only against the inserted source text, not against the resulting
            // field content.
            if (!string.IsNullOrEmpty(pRegexPath) && !Regex.Match(source.ToString(), pRegexPath).Success)
            {
                if (dend - dstart > 0)
                    return new Java.Lang.String(dest.ToString().Substring(dstart, dend - dstart));
                return new Java.Lang.String("");
            }

            // Gives the length after the edit; for example, a 10-character field replacing 2
            // characters with 3 gives 11, which a MaxLength of 10 rejects.
            int mNewLength = dest.Length() - (dend - dstart) + (end - start);
            if (pMaxLength != 0 && mNewLength > pMaxLength)
            {
                if (dend - dstart > 0)
                    return new Java.Lang.String(dest.ToString().Substring(dstart, dend - dstart));
                return new Java.Lang.String("");
            }

            return source;
        }
    }
}
