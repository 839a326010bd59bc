/*
 * Shows a Slider widget through a native Android SeekBar, with an optional ImageView icon beside
 * it, inside a custom ViewGroup. The SeekBar keeps its default range of 0 to 100.
 * SetNativeSliderValueTo maps the widget's Value, taken between Min and Max, onto that range.
 * OnProgressChanged maps progress back and writes the rounded result to the widget's Value.
 * Because both programmatic and touch changes of progress reach OnProgressChanged, setting the
 * native value also writes back to the widget. ESlider_OLD instead paints a bar and a thumb
 * directly on an EView canvas and tracks the active touch pointer.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using com.zalvono.ui.Widgets;
using System;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Implements the seek bar listener itself, so progress callbacks arrive on this view.
    /// </summary>
    public class ESlider : ViewGroup, com.zalvono.ui.Widgets.IViewBase, SeekBar.IOnSeekBarChangeListener
    {
        bool pIsPassword;
        bool pMultiLine;
        com.zalvono.ui.Widgets.enumInputType pInputType;

        // esprime l'id dela ContentView Android sul quale verrà disegnato il controllo
        int pContentViewID;

        int pLeft;
        int pTop;
        int pWidth;
        int pHeight;
        int pClipPaddingLeft;
        int pClipPaddingTop;
        int pClipPaddingRight;
        int pClipPaddingBottom;
        int? pIconWidth;
        int? pIconHeight;
        object pIconSource;
        Style pStyle;
        BaseWidget pAttachedWidget;
        Android.Widget.LinearLayout pEditContainer;
        SeekBar pEdit;
        Android.Widget.ImageView pEditIcon;
        private Paint painterBorder;
        private Paint painterBackground;
        int pTranslateX;
        int pTranslateY;

        public ESlider(Context context) : base(context) {
            InitESlider(context);
        }
        public ESlider(Context context, IAttributeSet attrs) : base(context, attrs) {
            InitESlider(context);
        }
        public ESlider(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
            InitESlider(context);
        }

        /// <summary>
        /// Builds the view tree: this view holds a horizontal, vertically centred LinearLayout that
        /// fills it. The container holds the icon first, then the SeekBar, which takes the full
        /// width with wrapped height.
        /// </summary>
        void InitESlider(Context context) {
            painterBackground = new Paint();
            painterBorder = new Paint();
            ViewGroup.LayoutParams LayoutParamsEditContainer = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            pEditContainer = new Android.Widget.LinearLayout(context);
            pEditContainer.Orientation = Android.Widget.Orientation.Horizontal;
            pEditContainer.LayoutParameters = LayoutParamsEditContainer;
            pEditContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            pEditContainer.SetPadding(0, 0, 0, 0);
            pEditContainer.SetGravity(GravityFlags.CenterVertical);
            AddView(pEditContainer);

            pEditIcon = new Android.Widget.ImageView(context);
            // Runs before the icon is added, giving it default parameters while both icon sizes
            // are still null.
            DoIconLayout();
            pEditIcon.SetPadding(0, 0, 0, 0);
            pEditIcon.SetBackgroundColor(Android.Graphics.Color.Transparent);
            pEditContainer.AddView(pEditIcon);

            Android.Widget.LinearLayout.LayoutParams LayoutParamsEdit = new Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            pEdit = new Android.Widget.SeekBar(context);
            pEdit.LayoutParameters = LayoutParamsEdit;
            pEdit.SetBackgroundColor(Android.Graphics.Color.Transparent);
            // Registers this instance, so OnProgressChanged sees every progress change.
            pEdit.SetOnSeekBarChangeListener(this);
            pEditContainer.AddView(pEdit);
        }

        public bool OnEditorAction(Android.Widget.TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e) {
            if (actionId == ImeAction.Next) {
                ((com.zalvono.ui.Widgets.TextBox)pAttachedWidget).RaiseOnLostFocus();
                return true;
            }
            return true;
        }

        /// <summary>
        /// A null icon width falls back to WrapContent and a null height to MatchParent, and the
        /// icon keeps a 2-pixel left margin. IconWidth and IconHeight take effect only through this
        /// rebuild of the parameters.
        /// </summary>
        void DoIconLayout() {
            Android.Widget.LinearLayout.LayoutParams LayoutParamsEditIcon = new Android.Widget.LinearLayout.LayoutParams(pIconWidth ?? ViewGroup.LayoutParams.WrapContent, pIconHeight ?? ViewGroup.LayoutParams.MatchParent);
            LayoutParamsEditIcon.SetMargins(2, 0, 0, 0);
            pEditIcon.LayoutParameters = LayoutParamsEditIcon;
        }

        internal void SetNativeSliderValueTo(int Value) {
            com.zalvono.ui.Widgets.Slider tempWidget = (com.zalvono.ui.Widgets.Slider)AttachedWidget;
            // Progress comes from the widget's current Value, Min and Max: with Min 0, Max 200 and
            // Value 50, (50 − 0) / 200 × 100 gives 25.
            pEdit.Progress = (int)Math.Round((tempWidget.Value - tempWidget.Min) / (float)(tempWidget.Max - tempWidget.Min) * 100);
        }

        public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser) {
            com.zalvono.ui.Widgets.Slider tempWidget = (com.zalvono.ui.Widgets.Slider)AttachedWidget;
            // Maps progress back into the widget's range: with Min 0, Max 200 and progress 25, 0 +
            // 200 × 25 / 100 gives 50. fromUser is not checked, so progress set by
            // SetNativeSliderValueTo or by Progress also arrives here and rewrites Value.
            tempWidget.Value = (int)Math.Round(tempWidget.Min + (tempWidget.Max - tempWidget.Min) * pEdit.Progress / (float)100);
        }

        /// <summary>
        /// Touch start and stop need no handling; only progress changes are acted on.
        /// </summary>
        public void OnStartTrackingTouch(SeekBar seekBar) {}
        public void OnStopTrackingTouch(SeekBar seekBar) {}

        public BaseWidget AttachedWidget {
            get { return pAttachedWidget; }
            internal set { pAttachedWidget = value; }
        }

        public com.zalvono.ui.Visibility ZALVONOVisibility {
            get {
                // Gone maps to Collapse, and any other state also reports Collapse.
                switch (this.Visibility) {
                    case ViewStates.Visible:
                        return com.zalvono.ui.Visibility.Visible;
                    case ViewStates.Gone:
                        return com.zalvono.ui.Visibility.Collapse;
                    case ViewStates.Invisible:
                        return com.zalvono.ui.Visibility.Invisible;
                    default:
                        return com.zalvono.ui.Visibility.Collapse; ;
                }
            }
            set {
                // Any other value leaves the current visibility unchanged.
                switch (value) {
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

        public bool IconVisible {
            get {
                return pEditIcon.Visibility == ViewStates.Visible;
            }
            set {
                // A hidden icon uses Gone rather than Invisible, so it gives up its space to the
                // SeekBar.
                if (value) {
                    pEditIcon.Visibility = ViewStates.Visible;
                }
                else {
                    pEditIcon.Visibility = ViewStates.Gone;
                }
            }
        }

        public int? IconWidth {
            get { return pIconWidth; }
            set { pIconWidth = value; DoIconLayout(); }
        }

        public int? IconHeight {
            get { return pIconHeight; }
            set { pIconHeight = value; DoIconLayout(); }
        }

        public object IconSource {
            get {
                return pIconSource;
            }
            set {
                pIconSource = value;
                // Only Bitmap values are pushed to the ImageView; any other value is stored and
                // returned but not displayed, and the previous image stays.
                if (pIconSource is Android.Graphics.Bitmap) {
                    pEditIcon.SetImageBitmap((Android.Graphics.Bitmap)pIconSource);
                }
            }
        }

        public com.zalvono.ui.Style Style {
            get {
                return null;
            }
            set {
                // Stores the style for OnDraw and applies the background only once the widget has
                // a Context.
                pStyle = value;
                if (AttachedWidget.Context != null) {
                    UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
                }
            }
        }

        public int ClipPaddingLeft {
            get { return pClipPaddingLeft; }
            set { pClipPaddingLeft = value; }
        }

        public override bool ShouldDelayChildPressedState() {
            return false;
        }

        public int ClipPaddingRight {
            get { return pClipPaddingRight; }
            set { pClipPaddingRight = value; }
        }

        public int ClipPaddingTop {
            get { return pClipPaddingTop; }
            set { pClipPaddingTop = value; }
        }

        public int ClipPaddingBottom {
            get { return pClipPaddingBottom; }
            set { pClipPaddingBottom = value; }
        }

        public int Left {
            get { return pLeft; }
            set { pLeft = value; }
        }

        public int Top {
            get { return pTop; }
            set { pTop = value; }
        }

        public int TranslateX {
            get { return pTranslateX; }
            set { pTranslateX = value; }
        }

        public int TranslateY {
            get { return pTranslateY; }
            set { pTranslateY = value; }
        }

        public int Width {
            get { return pWidth; }
            set { pWidth = value; }
        }

        /// <summary>
        /// Records the size the framework assigned, so OnMeasure and the Width and Height
        /// properties follow the last layout.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh) {
            pWidth = w;
            pHeight = h;
        }

        /// <summary>
        /// The background is painted before the base drawing and the border after it, so the border
        /// lies over the background.
        /// </summary>
        protected override void OnDraw(Canvas canvas) {
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        public int Height {
            get { return pHeight; }
            set { pHeight = value; }
        }

        /// <summary>
        /// Works on the SeekBar's raw 0 to 100 scale; a changed value also updates the widget
        /// through OnProgressChanged.
        /// </summary>
        public int Progress {
            get { return pEdit.Progress; }
            set { pEdit.Progress = value; }
        }

        public void SuspendLayout() {
        }

        /// <summary>
        /// SuspendLayout does nothing, so this only asks for a new layout pass; the flag is not
        /// read.
        /// </summary>
        public void ResumeLayout(bool NotifyLayoutUpdate) {
            this.RequestLayout();
        }

        /// <summary>
        /// The parent's specs are ignored: the control reports the stored pWidth by pHeight and
        /// forces the container to exactly that size.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            SetMeasuredDimension(pWidth, pHeight);
            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
        }

        /// <summary>
        /// Every child that is not Gone is laid out over the whole control, starting at its own
        /// origin.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b) {
            for (int index = 0; index < ChildCount; ++index) {
                View child = GetChildAt(index);
                if (child.Visibility != ViewStates.Gone) {
                    child.Layout(0, 0, MeasuredWidth, MeasuredHeight);
                }
            }
        }

        public void DisableStandardRecognizers() {
        }

        public void DisableInteraction() {
        }
    }

    /// <summary>
    /// An older slider drawn by hand, with no native children: a bar and a thumb are painted from
    /// the linked Slider's Value, Min and Max.
    /// </summary>
    public class ESlider_OLD : EView
    {
        public ESlider_OLD(Context context) : base(context) {
            InitESlider(context);
        }
        public ESlider_OLD(Context context, IAttributeSet attrs) : base(context, attrs) {
            InitESlider(context);
        }
        public ESlider_OLD(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
            InitESlider(context);
        }


        void InitESlider(Context context) {
        }

        /// <summary>
        /// The bar is 4 tall, centred vertically and inset by half the 8-wide thumb at each end.
        /// The thumb is 8 wide, 16 tall and also centred. Both use the paint from the widget's
        /// style.
        /// </summary>
        protected override void OnDraw(Canvas canvas) {
            base.OnDraw(canvas);
            int tHeightBar = 4;
            int tHeightButton = 8;
            int tHeightButtonFocused = 16;

            // seleziono il widget collegato
            com.zalvono.ui.Widgets.Slider tWidget = (com.zalvono.ui.Widgets.Slider)AttachedWidget;

            // estraggo il Paint per disegnare piattaforma e scroller
            Android.Graphics.Paint tPaint = UISupport.GetPaint(tWidget, tWidget.Style).Paint;

            // disegno la piattaforma di scorrimento
            float tWidgetTop = (Height - tHeightBar) / 2f;
            canvas.DrawRect(tHeightButton/2, tWidgetTop, Width - tHeightButton / 2, tWidgetTop + tHeightBar, tPaint);

            // disegno l'indicatore di scorrimento
            int tButtonPos = (int)(((Width - tHeightButton) / (double)(tWidget.Max - tWidget.Min)) * (tWidget.Value - tWidget.Min));
            tWidgetTop = (Height - tHeightButtonFocused) / 2f;
            // Thumb left edge: with Width 208, Min 0, Max 100 and Value 50, (208 − 8) / 100 × 50
            // gives 100, so the thumb spans x 100 to 108. At Value 100 it ends flush at 208.
            canvas.DrawRect(tButtonPos, tWidgetTop, tButtonPos + tHeightButton, tWidgetTop + tHeightButtonFocused, tPaint);
        }

        /// <summary>
        /// Marks that no pointer is being tracked once a gesture ends.
        /// </summary>
        const int InvalidPointerId = -1;
        float _lastTouchX;
        float _lastTouchY;
        int _activePointerId;
        /// <summary>
        /// Keeps the last position of one active pointer. It returns true in every case, so this
        /// view consumes every touch event it receives.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent ev) {
            var action = ev.Action & MotionEventActions.Mask;

            switch (action) {
                // The first finger down becomes the active pointer.
                case MotionEventActions.Down: {
                        _lastTouchX = ev.GetX();
                        _lastTouchY = ev.GetY();
                        _activePointerId = ev.GetPointerId(0);
                        break;
                    }
                case MotionEventActions.Move: {
                        // Looks up the active pointer by id, because its index within the event
                        // can change as other fingers come and go.
                        int lPointerIndex = ev.FindPointerIndex(_activePointerId);
                        float lx = ev.GetX(lPointerIndex);
                        float ly = ev.GetY(lPointerIndex);

                        _lastTouchX = lx;
                        _lastTouchY = ly;
                        break;
                    }
                case MotionEventActions.Up: {
                        _activePointerId = InvalidPointerId;
                        break;
                    }
                case MotionEventActions.Cancel: {
                        _activePointerId = InvalidPointerId;
                        break;
                    }
                case MotionEventActions.PointerUp: {
                        // Extracts from the action bits the index of the pointer that lifted.
                        int pointerIndex = ((int)ev.Action & (int)MotionEventActions.PointerIndexMask) >> (int)MotionEventActions.PointerIndexShift;
                        int pointerId = ev.GetPointerId(pointerIndex);
                        // When the active finger lifts, tracking moves to another of the first two
                        // pointers: index 1 if index 0 lifted, otherwise index 0.
                        if (pointerId == _activePointerId) {
                            int newPointerIndex = pointerIndex == 0 ? 1 : 0;
                            _lastTouchX = ev.GetX(newPointerIndex);
                            _lastTouchY = ev.GetY(newPointerIndex);
                            _activePointerId = ev.GetPointerId(newPointerIndex);
                        }
                        break;
                    }
            }
            return true;
        }
    }
}
