/*
 * Shows the ComboBox widget it is attached to through a native Android Spinner held inside a
 * custom ViewGroup. LoadData creates an EComboBoxSpinnerAdapter. The adapter reads the widget's
 * ItemsSource for the row count and for each row, and refreshes the spinner when the widget raises
 * PropertyChanged for ItemsSource. Picking a row in the spinner writes the matching ItemsSource
 * entry back to the widget's SelectedItem. Each row is an EComboBoxRowItem showing the item's
 * ToString text. The control's size comes from its stored width and height rather than from the
 * parent's measure specs, and every visible child is stretched over the whole control.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Within this class, position, clip padding and translation are plain stored values; only
    /// Width and Height feed back into measuring.
    /// </summary>
    public class EComboBox : ViewGroup, com.zalvono.ui.Widgets.IViewBase
    {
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
        Style pStyle;
        /// <summary>
        /// Style, LoadData and the selection handler all dereference this, so it must be set before
        /// any of them runs.
        /// </summary>
        com.zalvono.ui.Widgets.ComboBox pAttachedWidget;
        LinearLayout pEditContainer;
        Android.Widget.Spinner pSpinner;
        EComboBoxSpinnerAdapter pSpinnerAdapter;
        private Paint painterBorder;
        private Paint painterBackground;
        int pTranslateX;
        int pTranslateY;

        public EComboBox(Context context) : base(context) {
            InitEComboBox(context);
        }
        public EComboBox(Context context, IAttributeSet attrs) : base(context, attrs) {
            InitEComboBox(context);
        }
        public EComboBox(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
            InitEComboBox(context);
        }


        /// <summary>
        /// Builds the view tree: this view holds a horizontal LinearLayout that fills it, and that
        /// container holds a Spinner that fills it in turn. Both are transparent with zero padding,
        /// so the style painted in OnDraw shows through.
        /// </summary>
        void InitEComboBox(Context context) {
            // A ViewGroup skips OnDraw by default; without this the style background and border
            // would never be painted.
            SetWillNotDraw(false);
            painterBackground = new Paint();
            painterBorder = new Paint();
            ViewGroup.LayoutParams LayoutParamsEditContainer = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            pEditContainer = new LinearLayout(context);
            pEditContainer.Orientation = Android.Widget.Orientation.Horizontal;
            pEditContainer.LayoutParameters = LayoutParamsEditContainer;
            pEditContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            pEditContainer.SetPadding(0, 0, 0, 0);
            AddView(pEditContainer);

            LinearLayout.LayoutParams LayoutParamsSpinner = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            LayoutParamsSpinner.SetMargins(0, 0, 0, 0);
            pSpinner = new Android.Widget.Spinner(context);
            pSpinner.LayoutParameters = LayoutParamsSpinner;
            pSpinner.SetPadding(0, 0, 0, 0);
            pSpinner.SetBackgroundColor(Android.Graphics.Color.Transparent);
            // Selection flows from the spinner to the widget through this handler.
            pSpinner.ItemSelected += pSpinner_ItemSelected;
            pEditContainer.AddView(pSpinner);
        }

        private void pSpinner_NothingSelected(object sender, Android.Widget.AdapterView.NothingSelectedEventArgs e) {
            pAttachedWidget.SelectedItem = null;
        }

        private void pSpinner_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e) {
            // e.Position indexes the adapter, whose rows are the widget's ItemsSource in order, so
            // position 2 picks ItemsSource[2].
            pAttachedWidget.SelectedItem = pAttachedWidget.ItemsSource[e.Position];
        }

        public BaseWidget AttachedWidget {
            get { return pAttachedWidget; }
            // The cast throws for any non-null value that is not a ComboBox; the adapter depends
            // on this type.
            internal set { pAttachedWidget = (com.zalvono.ui.Widgets.ComboBox)value; }
        }

        /// <summary>
        /// Focuses the spinner and then clicks it, which opens its dropdown so a choice can be made
        /// at once.
        /// </summary>
        public void SetFocus() {
            pSpinner.RequestFocus();
            pSpinner.PerformClick();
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

        public com.zalvono.ui.Style Style {
            get {
                return null;
            }
            // Stores the style for OnDraw and, once the widget has a Context, applies the
            // background style at once; before that, only the stored value changes.
            set {
                pStyle = value;
                if (AttachedWidget.Context != null) {
                    UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
                    TextStyle ETextStyle = new TextStyle(pStyle);
                    AttachedWidget.Context.DeviceInfo.FontSizeToPixel((double)ETextStyle.Size);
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

        public string Hint { get; set; }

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
        /// forces each child to exactly that size, so 300 by 48 makes both the container and the
        /// spinner 300 by 48.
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

        public double GetTextOccupationWidth() {
            return 0;
        }

        public double GetTextOccupationHeight(int Width) {
            // measure controllo occupazione testo
            Rect textBounds = new Rect();
            Paint paint = UISupport.GetPaint(AttachedWidget, this.Style).Paint;
            // GetTextBounds replaces the whole rectangle, so the width written here does not
            // affect the result, which depends only on the paint.
            textBounds.Set(0, 0, Width, 0);
            string tempHint = "";
            if (string.IsNullOrEmpty(tempHint)) {
                tempHint = "AAAj";
            }
            // Measures a fixed sample rather than Hint; capitals plus a descender give a height
            // spanning ascent to descent.
            paint.GetTextBounds(tempHint, 0, tempHint.Length, textBounds);
            // Differs from the parameterless overload only in the extra amount passed to
            // LayoutMeasureY: 8 here, 20 there.
            return textBounds.Height() + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
        }

        public double GetTextOccupationHeight() {
            // measure controllo occupazione testo
            Rect textBounds = new Rect();
            Paint paint = UISupport.GetPaint(AttachedWidget, this.Style).Paint;
            string tempHint = "";
            if (string.IsNullOrEmpty(tempHint)) {
                tempHint = "AAAj";
            }
            paint.GetTextBounds(tempHint, 0, tempHint.Length, textBounds);
            return textBounds.Height() + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(20);
        }

        /// <summary>
        /// Must run after AttachedWidget is set, because the adapter casts it to ComboBox and
        /// subscribes to its PropertyChanged; each call creates a new adapter with a new
        /// subscription.
        /// </summary>
        internal void LoadData() {
            pSpinnerAdapter = new EComboBoxSpinnerAdapter(this);
            pSpinner.Adapter = pSpinnerAdapter;
        }

        public void DisableStandardRecognizers() {
        }

        public void DisableInteraction() {
        }
    }

    /// <summary>
    /// One spinner row: a LinearLayout with a single TextView whose text is set through Caption.
    /// The adapter replaces the initial text before the row is shown.
    /// </summary>
    public class EComboBoxRowItem : LinearLayout {
        TextView tv;

        public EComboBoxRowItem(Context context)
            : base(context) {
            InitEComboBoxRowItem(context);
        }
        public EComboBoxRowItem(Context context, IAttributeSet attrs)
            : base(context, attrs) {
            InitEComboBoxRowItem(context);
        }
        public EComboBoxRowItem(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle) {
            InitEComboBoxRowItem(context);
        }


        void InitEComboBoxRowItem(Context context) {
            tv = new TextView(context);
            tv.Text = "Row Item";
            this.AddView(tv);
        }

        public string Caption {
            get { return tv.Text; }
            set { tv.Text = value; }
        }
    }

    /// <summary>
    /// Reads rows straight from the ComboBox's ItemsSource on every request, so it keeps no copy of
    /// the items.
    /// </summary>
    public class EComboBoxSpinnerAdapter : BaseAdapter<object> {
        EComboBox pParentCombo;
        com.zalvono.ui.Widgets.ComboBox pComboBox;

        public EComboBoxSpinnerAdapter(EComboBox parentCombo) {
            pParentCombo = parentCombo;
            pComboBox = (com.zalvono.ui.Widgets.ComboBox)pParentCombo.AttachedWidget;
            // Lets the spinner redraw when the widget's ItemsSource is replaced.
            pComboBox.PropertyChanged += pComboBox_PropertyChanged;
        }

        private void pComboBox_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Only ItemsSource changes trigger a refresh; other property names are ignored.
            switch (e.PropertyName) {
                case "ItemsSource": {
                        NotifyDataSetChanged();
                        break;
                    }
            }
        }

        public override long GetItemId(int position) {
            // A row's position doubles as its id.
            return position;
        }

        public override int Count {
            get {
                // A null ItemsSource shows as an empty list.
                if (pComboBox.ItemsSource != null)
                    return pComboBox.ItemsSource.Count;
                else
                    return 0;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent) {
            // A non-null convertView is a row this method returned earlier, so the cast reuses an
            // EComboBoxRowItem; null means a new row is created.
            EComboBoxRowItem view = (EComboBoxRowItem)convertView;
            if (view == null) {
                view = new EComboBoxRowItem(pParentCombo.Context);
            }
            // The row text is the item's ToString.
            view.Caption = this[position].ToString();
            return view;
        }

        public override object this[int position] {
            get { return pComboBox.ItemsSource[position]; }
        }
    }

}
