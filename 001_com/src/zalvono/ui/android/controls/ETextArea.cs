/*
 * Hosts an Android edit box for an attached widget. Inside it, a RelativeLayout holds an icon, the
 * edit box and a transparent overlay. Every text change is copied to the attached TextArea, and
 * focus changes on the edit box raise focus and lost-focus events on that widget. For date and
 * list input types, SetInputMode makes the edit box unfocusable and shows the overlay. When the
 * overlay gains focus, it opens a picker from the widget's window, and the picker's callback
 * writes the chosen value back into the edit box. Size comes from the Width and Height fields,
 * which OnMeasure forces on all children. CustomEditText drops its focus when Back is pressed
 * before the input method handles the key.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using com.zalvono.ui;
using com.zalvono.ui.android.controls;
using com.zalvono.ui.Widgets;
using System;
using System.Linq;
using System.Runtime;

namespace com.zalvono.ui.android.controls
{
	/// <summary>
	/// edit box control
	/// </summary>
	public class ETextArea : ViewGroup,IViewBase,IKeyboardAction, iWidgetEditor
	{
		/// <summary>
		/// SetInputMode reads this flag and pInputType together, so both setters rerun it and the
		/// last call reflects both values.
		/// </summary>
		private bool pIsPassword;
		private bool pMultiLine;
		private enumInputType pInputType;
        private int pContentViewID;

        /// <summary>
        /// These are plain stored values. pWidth and pHeight are also written by OnSizeChanged and
        /// are the only size OnMeasure reports.
        /// </summary>
        private int pLeft;
        private int pTop;
        private int pWidth;
        private int pHeight;

        /// <summary>
        /// Only the ClipPadding properties read or write these four values in this class.
        /// </summary>
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;

        public DateTime MinDate
        {
            get { return pMinDate; }
            set { pMinDate = value; }
        }

        public DateTime MaxDate
        {
            get { return pMaxDate; }
            set { pMaxDate = value; }
        }

        public DateTime StartDate
        {
            get { return pStartDate; }
            set { pStartDate = value; }
        }

        /// <summary>
        /// The overlay focus handler uses these bounds: a parsed date earlier than pMinDate or
        /// later than pMaxDate is replaced by pStartDate. The fixed pattern and invariant culture
        /// make both bounds independent of the device locale.
        /// </summary>
        DateTime pMinDate = DateTime.ParseExact("01/01/1900", "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
        DateTime pMaxDate = DateTime.ParseExact("31/12/2050", "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// DateTime.Today is evaluated when the instance is created, so the start date is the
        /// construction day unless StartDate is assigned.
        /// </summary>
        DateTime pStartDate = DateTime.Today;


        /// <summary>
        /// When null, DoIconLayout falls back to WrapContent for the width and MatchParent for the
        /// height.
        /// </summary>
        private int? pIconWidth = null;
        private int? pIconHeight = null;
        private object pIconSource = null;

        /// <summary>
        /// Stays null until Style is assigned; OnDraw and both GetTextOccupationHeight overloads
        /// pass it on or read it.
        /// </summary>
        private Style pStyle = null;

		private BaseWidget pAttachedWidget = null;

        /// <summary>
        /// contains all controls
        /// </summary>
        private RelativeLayout pEditContainer = null;
		/// <summary>
		/// the edit box control
		/// </summary>
		private CustomEditText pEdit = null;

        /// <summary>
        /// view placed over the edit box to intercept clicking and to fire onFocus event
        /// </summary>
        private View pEditOverlay = null;


        private Android.Widget.ImageView pEditIcon = null;

        /// <summary>
        /// These Paint objects are created once and reused on every draw by the UISupport
        /// background and border helpers.
        /// </summary>
        private Paint painterBorder = null;
        private Paint painterBackground = null;


        /// <summary>
        /// All three constructors delegate the whole setup to InitETextBox.
        /// </summary>
        public ETextArea(Context context) : base(context)
		{
			InitETextBox(context);
		}

		public ETextArea(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitETextBox(context);

		}

		public ETextArea(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			InitETextBox(context);
		}

		/// <summary>
		/// Initialize the custom control
		/// </summary>
		/// <param name="context"></param>
		private void InitETextBox(Context context)
        {
            // A ViewGroup skips OnDraw by default; turning this off lets OnDraw paint the style
            // background and border.
            SetWillNotDraw(false);


            this.painterBorder = new Paint();
            this.painterBackground = new Paint();

            // create the contener for the layout having the same size of the parent control
            var l = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            this.pEditContainer = new RelativeLayout(context);
            this.pEditContainer.LayoutParameters = l;
            this.pEditContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            // Starts with 2 px on each side. AdjustTextsFields later replaces only the left and
            // right values, so top and bottom stay at 2.
            this.pEditContainer.SetPadding(2, 2, 2, 2);
            this.AddView(this.pEditContainer);

            // create the icon box and put it on layout
            this.pEditIcon = new Android.Widget.ImageView(context);
            // Gives the icon its default layout parameters before it joins the container;
            // IconWidth and IconHeight rerun this later.
            this.DoIconLayout();
            this.pEditIcon.SetPadding(0, 0, 0, 0);
            this.pEditIcon.SetBackgroundColor(Android.Graphics.Color.Transparent);
            this.pEditContainer.AddView(this.pEditIcon);

            // create the params for child controls here
            RelativeLayout.LayoutParams cl = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            // The overlay and the edit box share this one parameters object, so the overlay covers
            // exactly the edit box area (margins in px: 8 left, 16 top, 8 right, 8 bottom).
            cl.SetMargins(8, 16, 8, 8);


            this.pEditOverlay = new View(context);
            this.pEditOverlay.LayoutParameters = cl;
            // The overlay stays Gone until SetInputMode selects a date or list type.
            this.pEditOverlay.Visibility = ViewStates.Gone;
            // Focusable in touch mode so that pEditOverlay_Click can move focus to it, which
            // triggers pEditOverlay_FocusChange.
            this.pEditOverlay.Focusable = true;
            this.pEditOverlay.FocusableInTouchMode = true;
            this.pEditOverlay.FocusChange += this.pEditOverlay_FocusChange;
            this.pEditOverlay.Click += this.pEditOverlay_Click;


            // create the edit box, put it in layout and add events for changed text and focus events
            this.pEdit = new CustomEditText(context);
            this.pEdit.LayoutParameters = cl;
            this.pEdit.SetPadding(0, 0, 0, 0);
            this.pEdit.SetTextColor(Android.Graphics.Color.Black);
            this.pEdit.SetBackgroundColor(Android.Graphics.Color.Transparent);
            this.pEdit.SetIncludeFontPadding(false);
            // The edit box starts multi-line; the MultiLine setter can switch it.
            this.pEdit.SetSingleLine(false);


            this.pEdit.TextChanged += this.pEdit_TextChanged;




            this.pEdit.FocusChange += this.pEdit_FocusChange;
            this.pEdit.SetHintTextColor(Android.Graphics.Color.LightGray);

            this.pEditContainer.AddView(this.pEdit);
            // Added after the edit box, so the overlay is drawn above it and receives touches
            // first when visible.
            this.pEditContainer.AddView(this.pEditOverlay);

            


        }




        public void SetNextField(iWidgetEditor widget)
        {
        }

        public void Blur()
        {
            this.pEdit.ClearFocus();
        }

        public void Focus()
        {
            this.pEdit.RequestFocus();
        }

        /// <summary>
        /// Unlike Blur, this also hides the soft keyboard, using the edit box's window token.
        /// </summary>
        public void ReleaseFocus()
        {
            this.pEdit.ClearFocus();
            InputMethodManager inputMethodManager = base.Context.GetSystemService(Android.Content.Context.InputMethodService) as InputMethodManager;
            inputMethodManager.HideSoftInputFromWindow(this.pEdit.WindowToken, HideSoftInputFlags.None);
        }

        private int pMaxLength;

        /// <summary>
        /// Max length of edit text
        /// </summary>
        public int MaxLength
        {
            get { return pMaxLength; }
            set
            {
                pMaxLength = value;
                // A positive value installs a single length filter and replaces any filters
                // already set; zero or a negative value removes all filters. For example, with 10
                // no typing or paste can take the text beyond 10 characters.
                if (pMaxLength > 0)
                {
                    IInputFilter[] FilterArray = new IInputFilter[1];
                    FilterArray[0] = new InputFilterLengthFilter(pMaxLength);
                    this.pEdit.SetFilters(FilterArray);
                }
                else
                {
                    pEdit.SetFilters(new IInputFilter[0]);
                }
            }
        }


        /// <summary>
        /// The click only moves focus to the overlay. FocusChange fires only when focus actually
        /// arrives, so the picker logic runs from the focus handler.
        /// </summary>
        private void pEditOverlay_Click(object sender, EventArgs e)
        {
            this.pEditOverlay.RequestFocusFromTouch();
        }

        /// <summary>
        /// occurs when overlay is clicked and focused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pEditOverlay_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            // Only gaining focus does anything here; losing overlay focus is ignored.
            if (e.HasFocus)
            {
                (this.AttachedWidget.Context as ZALVONOWindowActivity).CloseKeyboard();

                // This handler needs the attached widget to be a TextBox, and it branches on that
                // widget's InputType rather than on pInputType.
                var attachedTb = (TextBox)this.pAttachedWidget;

                OnFocusEventArgs args = new OnFocusEventArgs();

                attachedTb.RaiseOnFocus(args);

                switch (attachedTb.InputType)
                {
                    case enumInputType.itDateTime:
                    case enumInputType.itDateShort:
                        DateTime d = DateTime.Now;
                        // When parsing fails, TryParse sets d to DateTime.MinValue. For example,
                        // empty text gives MinValue, which is below pMinDate, so the picker opens
                        // at pStartDate.
                        DateTime.TryParse(this.pEdit.Text, out d);

                        Console.WriteLine("#+#+#+#+#+#+#+#+#    current date is " + d.Day + "/" + d.Month + "/" + d.Year);

                        // A parsed date outside the bounds, such as one later than pMaxDate, is
                        // replaced by pStartDate before the picker opens.
                        if (DateTime.Compare(d, pMinDate) < 0 || DateTime.Compare(d, pMaxDate) > 0)
                        {
                            d = pStartDate;
                            Console.WriteLine("#+#+#+#+#+#+#+#+#    date is too high or too low, set to " + d.Day + "/" + d.Month + "/" + d.Year);
                        }
                        var currDate = d;
                        (attachedTb.Context as ZALVONOWindowActivity).CloseKeyboard();
                        // The picker calls back into pEdit_DateSelected on a choice or into
                        // pEdit_CancelEdit on cancel.
                        attachedTb.Window.Pickers.PickDateFromKeyboard(currDate, this.pEdit_DateSelected, this.pEdit_CancelEdit);
                        break;

                    case enumInputType.itList:
                        (attachedTb.Context as ZALVONOWindowActivity).CloseKeyboard();
                        // The list picker is filled from the attached TextBox's item source and
                        // reports back through pEdit_ItemSelected.
                        attachedTb.Window.Pickers.PickValueFromKeyboard(attachedTb._itemsSource, pEdit_ItemSelected, pEdit_CancelEdit);
                        break;
                }
            }
        }

        /// <summary>
        /// Cancelling only blurs the widget; the text stays unchanged.
        /// </summary>
        private void pEdit_CancelEdit()
        {
            var attachedWidget = this.pAttachedWidget as TextBox;
            attachedWidget.Blur();
        }

        private void pEdit_DateSelected(DateTime dateTime)
        {
            var attachedTb = (TextBox)this.pAttachedWidget;
            // ToShortDateString follows the current culture, matching the culture TryParse uses
            // the next time the overlay gains focus. Setting Text also fires pEdit_TextChanged
            // before RaiseOnDateSelected runs.
            this.pEdit.Text = dateTime.ToShortDateString();
            attachedTb.RaiseOnDateSelected(dateTime);
            
            attachedTb.Blur();
        }

        private void pEdit_ItemSelected(object item)
        {
            var attachedTb = (TextBox)this.pAttachedWidget;
            // The item's ToString value is shown. Unlike the date callback, this one does not blur
            // the widget.
            this.pEdit.Text = item.ToString();
            attachedTb.RaiseOnItemSelected(item);
        }


        private void DoIconLayout()
        {
            // A new LayoutParams is built on each call from the current nullable sizes, so
            // clearing IconWidth back to null restores WrapContent.
            RelativeLayout.LayoutParams l = new RelativeLayout.LayoutParams(pIconWidth ?? ViewGroup.LayoutParams.WrapContent, pIconHeight ?? ViewGroup.LayoutParams.MatchParent);

            l.SetMargins(2, 0, 0, 0);


            this.pEditIcon.LayoutParameters = l;
        }


        /// <summary>
		/// It sign correctly the edit text to parent control
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void pEdit_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every edit copies the full text into the attached widget, which must be a TextArea
            // for this cast.
            var aw = this.pAttachedWidget as TextArea;
            aw.Text = this.pEdit.Text;

        }


        public BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            internal set { pAttachedWidget = value; }
        }


        public Visibility ZALVONOVisibility
        {
            get
            {
                // ViewStates that are not listed map to Collapse; in the setter, Visibility values
                // that are not listed leave the view unchanged.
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
            // A hidden icon uses Gone rather than Invisible, so it takes no room in the
            // RelativeLayout.
            get { return this.pEditIcon.Visibility == Android.Views.ViewStates.Visible; }
            set
            {
                if (value)
                {
                    this.pEditIcon.Visibility = Android.Views.ViewStates.Visible;
                }
                else
                {
                    this.pEditIcon.Visibility = Android.Views.ViewStates.Gone;
                }
            }
        }

        public int? IconWidth
        {
            get { return this.pIconWidth; }
            set
            {
                this.pIconWidth = value;
                this.DoIconLayout();
            }
        }

        public int? IconHeight
        {
            get { return this.pIconHeight; }
            set
            {
                this.pIconHeight = value;
                this.DoIconLayout();
            }
        }

        public object IconSource
        {
            get { return this.pIconSource; }
            set
            {
                this.pIconSource = value;

                // Only Bitmap values are displayed; any other value is stored but leaves the icon
                // image unchanged.
                if (this.pIconSource is Android.Graphics.Bitmap)
                {
                    this.pEditIcon.SetImageBitmap((Android.Graphics.Bitmap)this.pIconSource);
                }


            }
        }


        public Style Style
        {
            get { return pStyle; }
            set
            {
                pStyle = value;

                // Reads AttachedWidget.Context, so AttachedWidget must be set before Style is
                // assigned; without a context only the horizontal padding is adjusted.
                if (AttachedWidget.Context != null)
                {
                    UISupport.ApplyBackGroundStyle(this.AttachedWidget, this, this.pStyle);

                    TextStyle ts = new TextStyle(pStyle);

                    // When the style has no size, 8 font units are used; the result is already in
                    // pixels, so it is set with the Px unit to avoid scaling it twice.
                    var font_size = this.AttachedWidget.Context.DeviceInfo.FontSizeToPixel(ts.Size ?? 8);
                    this.pEdit.SetTextSize(Android.Util.ComplexUnitType.Px, (float)font_size);

                    this.pEdit.SetTextColor(UISupport.ToAndroidColor(this.pStyle.ForeColor, Android.Graphics.Color.Black));


                    // Vertical gravity defaults to Top and is later ORed with the horizontal
                    // choice.
                    var ha = Android.Views.GravityFlags.Top;
                    switch (pStyle.TextVerticalAlignment)
                    {
                        case TextVerticalAlignment.Top:
                            ha = Android.Views.GravityFlags.Top;
                            break;
                        case TextVerticalAlignment.Center:
                            ha = Android.Views.GravityFlags.CenterVertical;
                            break;
                        case TextVerticalAlignment.Bottom:
                            ha = Android.Views.GravityFlags.Bottom;
                            break;
                    }

                    // For example, Right with Center vertical alignment gives Right |
                    // CenterVertical. The MultiLine setter also overwrites Gravity, so whichever
                    // of the two runs last decides it.
                    switch (this.pStyle.TextAlignment)
                    {
                        case com.zalvono.ui.TextAlignment.Center:
                            this.pEdit.Gravity = Android.Views.GravityFlags.Center | ha;
                            break;
                        case com.zalvono.ui.TextAlignment.Right:
                            this.pEdit.Gravity = Android.Views.GravityFlags.Right | ha;
                            break;
                        default:
                            this.pEdit.Gravity = Android.Views.GravityFlags.Left | ha;
                            break;
                    }
                }

                // Runs whether or not a context was available, so the horizontal padding always
                // follows the widget layout.
                this.AdjustTextsFields();
            }
        }




		private void AdjustTextsFields()
		{
			int margin_0_left = 0;
			int margin_0_right = 0;


			//for now we consider the same padding for text control and icon control
			if (this.AttachedWidget != null)
			{
				// Uses the application-wide DeviceInfo, not the one on the widget's context.
				var device = ZALVONOApplication.GetInstance().DeviceInfo;

				margin_0_left = (int)device.LayoutMeasureX(this.AttachedWidget.Layout.Padding.Left);
				margin_0_right = (int)device.LayoutMeasureX(this.AttachedWidget.Layout.Padding.Right);
			}
            // Only left and right come from the widget padding; top and bottom keep the
            // container's current values.
            this.pEditContainer.SetPadding(margin_0_left, this.pEditContainer.PaddingTop, margin_0_right, this.pEditContainer.PaddingBottom);
        }

        public int ClipPaddingLeft
        {
            get { return this.pClipPaddingLeft; }
            set { this.pClipPaddingLeft = value; }
        }



        /// <summary>
        /// Returning false shows pressed states on children at once, instead of delaying them as
        /// scrolling containers do.
        /// </summary>
        public override bool ShouldDelayChildPressedState()
        {
            return false;
        }

        public int ClipPaddingRight
        {
            get { return this.pClipPaddingRight; }
            set { this.pClipPaddingRight = value; }
        }

        /// <summary>
        /// ClipPaddingTop property
        /// </summary>
        public int ClipPaddingTop
        {
            get { return pClipPaddingTop; }
            set { this.pClipPaddingTop = value; }
        }

        /// <summary>
        /// ClipPaddingBottom property
        /// </summary>
        public int ClipPaddingBottom
        {
            get { return this.pClipPaddingBottom; }
            set { this.pClipPaddingBottom = value; }
        }


        /// <summary>
        /// Left, Top and the translate values are only stored; nothing in this class positions the
        /// view from them.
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

        private int pTranslateX = 0;
        private int pTranslateY = 0;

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
        /// Records the size the view was actually given, so the next OnMeasure reports it again;
        /// the base implementation is not called.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
        }

        protected override void OnDraw(Canvas canvas)
        {
            // The background is painted before the base drawing and the border after it, so the
            // border sits over the background.
            UISupport.DoBackgroundFromStyle(this.pAttachedWidget, this, canvas, this.pStyle, painterBackground);

            base.OnDraw(canvas);

            UISupport.DoBorderFromStyle(this.AttachedWidget, this, canvas, this.pStyle, this.painterBorder);
        }

        /// <summary>
        /// Height property
        /// </summary>
        public int Height
		{
			get { return pHeight; }
			set { pHeight = value; }
		}

		/// <summary>
		/// It is the text contained in edit box control
		/// </summary>
		public string Text
		{
			get
			{
				return this.pEdit.Text;
			}
            // Skipping equal values avoids a needless TextChanged event, a copy back to the
            // attached widget, and a reset of the cursor position.
            set
			{
				// search for difference and do not set if equals
				if (this.pEdit.Text != value)
				{
					this.pEdit.Text = value;
                }
            }
		}

		/// <summary>
		/// IsPassword property
		/// if it is true, the edit text has the input type of password. each character will present XXXXXX
		/// </summary>
		public bool IsPassword
		{
			get
			{
				return pIsPassword;
			}
			set
			{
				// Password mode is applied as a variation on top of the input type, so
				// SetInputMode rebuilds the whole flag set.
				pIsPassword = value;

                // reset input type as this would be superimposed by this Password mod
                SetInputMode();



            }
		}

		/// <summary>
		/// InputType property
		/// it is the edit box input type
		/// </summary>
		public enumInputType InputType
		{
			get
			{
				return pInputType;
			}
			set
			{
				pInputType = value;
                SetInputMode();
			}
		}

        /// <summary>
        /// Maps the widget input type to Android input flags. Date and list types make the edit box
        /// unfocusable and show the overlay, so a tap opens a picker instead of the keyboard. The
        /// other cases do not touch the focus flags.
        /// </summary>
        private void SetInputMode()
        {
            InputTypes technicalInputType ;

            bool isOverlayVisible = false;
            switch (pInputType)
            {
                case enumInputType.itText:
                    technicalInputType = InputTypes.ClassText;
                    break;
                case enumInputType.itNumber:
                    technicalInputType = InputTypes.ClassNumber;
                    break;
                case enumInputType.itDateTime:
                case enumInputType.itDateShort:
                    isOverlayVisible = true;
                    technicalInputType = InputTypes.ClassText;
                    pEdit.FocusableInTouchMode = false;
                    pEdit.Focusable = false;
                    break;
                case enumInputType.itList:
                    isOverlayVisible = true;
                    technicalInputType = InputTypes.ClassText;
                    pEdit.FocusableInTouchMode = false;
                    pEdit.Focusable = false;
                    break;
                case enumInputType.itEmail:
                    technicalInputType = InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
                    break;
                case enumInputType.itPhone:
                    technicalInputType = InputTypes.ClassPhone;
                    break;
                default:
                    technicalInputType = InputTypes.ClassText;
                    break;
            }

            if (pIsPassword == true)
            {
                // For example, itNumber with IsPassword gives ClassNumber | TextVariationPassword.
                technicalInputType |= InputTypes.TextVariationPassword;
            }

            // The overlay is shown only for date and list types; every other type hides it.
            this.pEditOverlay.Visibility = isOverlayVisible ? ViewStates.Visible : ViewStates.Gone;
            pEdit.InputType = technicalInputType;
        }

        public bool MultiLine
        {
            get { return this.pMultiLine; }
            set
            {
                this.pMultiLine = value;
                // The multi-line case adds a scroller and a right-side overlay scrollbar with top
                // gravity. The single-line case turns the scrollbar off and centres vertically,
                // replacing any gravity set by Style.
                if (this.pMultiLine)
                {
                    this.pEdit.SetSingleLine(false);
                    this.pEdit.SetScroller(new Scroller(this.Context));
                    this.pEdit.VerticalScrollBarEnabled = true;
                    this.pEdit.Gravity = GravityFlags.Top;
                    this.pEdit.VerticalScrollbarPosition = ScrollbarPosition.Right;
                    this.pEdit.ScrollBarStyle = ScrollbarStyles.InsideOverlay;
                }
                else
                {
                    this.pEdit.SetSingleLine(true);
                    this.pEdit.VerticalScrollBarEnabled = false;
                    this.pEdit.Gravity = GravityFlags.CenterVertical;

                }
            }
        }


        public string Hint
        {
            get { return this.pEdit.Hint; }
            set
            {
                this.pEdit.Hint = value;
            }
        }

        /// <summary>
        /// SuspendLayout does nothing, and ResumeLayout requests a layout whatever its argument is.
        /// </summary>
        public void SuspendLayout()
        {
        }


        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
            this.RequestLayout();
        }


        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The parent's measure specs are ignored and the stored size is reported, so the view
            // measures 0 by 0 until Width and Height are set.
            base.SetMeasuredDimension(this.pWidth, this.pHeight);

            // Every child is measured to exactly the stored size; in practice this is the single
            // container.
            MeasureChildren(MeasureSpec.MakeMeasureSpec(this.pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(this.pHeight, MeasureSpecMode.Exactly));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Each non-Gone child fills the whole view; the container's padding and the
            // RelativeLayout then place the icon, edit box and overlay.
            for (int index = 0; index < ChildCount; index++)
            {
                View child = GetChildAt(index);
                if(child.Visibility!= ViewStates.Gone)
                    child.Layout(0, 0, this.MeasuredWidth, this.MeasuredHeight);
            }
        }

        public double GetTextOccupationWidth()
        {
            // Always returns 0.
            return 0;
        }

        public double GetTextOccupationHeight(int Width)
        {
            // Reads LineSpacing from pStyle, so Style must be assigned before this overload is
            // called.
            var paint = UISupport.GetPaint(this.AttachedWidget, pStyle).Paint;

            int iLineSpacing = 0;
            if (this.pStyle.LineSpacing.HasValue)
            {
                iLineSpacing = (int)this.AttachedWidget.Context.DeviceInfo.FontSizeToPixel(pStyle.LineSpacing.Value);
            }

            // The height of the text wrapped to Width, plus 8 layout units converted to pixels.
            return UISupport.GetTextHeight(this.Text, Width, iLineSpacing, paint, true) + this.AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
        }

        public double GetTextOccupationHeight()
        {
            var r = new Rect();

            var paint = UISupport.GetPaint(this.AttachedWidget, this.Style).Paint;

            string TextToMeasure = this.Text;


            // Null or empty text becomes empty, so the measured string below is then just "Aj".
            if (string.IsNullOrEmpty(TextToMeasure))
                TextToMeasure = "";


            // Appending "Aj" makes the bounds include both an ascender and a descender, so the
            // height does not shrink for short or empty text.
            TextToMeasure += "Aj";
            paint.GetTextBounds(TextToMeasure, 0, TextToMeasure.Length, r);


            // The tallest glyph bounds plus 20 layout units converted to pixels.
            return r.Height() + this.AttachedWidget.Context.DeviceInfo.LayoutMeasureY(20);
        }


		/// <summary>
		/// monitor onFocus event in order to fire it correctly
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pEdit_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			// in Android KeyboardShown is sent ONE time for each focus
			// In order to fire correctlty the window focus event we must check for the visibility of keyboard
			// if it is already visible (for i.e. from previous focus) we notify the window that the keyboard is Hidden,
			// so window have not to focus this edit box.


			if (e.HasFocus == true)
			{
				// The current window fragment's view is read to learn the keyboard state. This
				// assumes the widget context is a ZALVONOWindowActivity.
				var vw = (ZALVONOWindowFragmentView)(this.AttachedWidget.Context as ZALVONOWindowActivity).GetCurrentZALVONOWindowFragment().View;
				// If the fragment has no view, the keyboard check is skipped but the focus event
				// is still raised.
				if (vw != null)
				{
					if (vw.KeyboardStatus == true)
					{
						//if keyboard is already visible, we can supress it for now and show it again for focused control
						OnRequestKeyboardHidden();
					}
				}
				((TextArea)this.pAttachedWidget).RaiseOnFocus(new OnFocusEventArgs());
			}
			else
			{
				((TextArea)this.pAttachedWidget).RaiseOnLostFocus();
			}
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
    /// An EditText that clears its own focus when Back reaches it before the input method, which
    /// makes pEdit_FocusChange report lost focus.
    /// </summary>
    public class CustomEditText : EditText
    {
        public CustomEditText(Context context) : base(context)
        { }


        public override bool OnKeyPreIme([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {

            if (keyCode == Keycode.Back)
            {
                this.ClearFocus();
            }
            // The base result is returned, so the Back key is not consumed here and the input
            // method still handles it.
            return base.OnKeyPreIme(keyCode, e);
        }

    }
}
