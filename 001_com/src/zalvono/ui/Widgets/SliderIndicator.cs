/*
 * Provides three kinds of UI building blocks over native Android views: a slider-style indicator
 * widget, an interactive sliding panel container, and list wrappers for column and row
 * definitions. Both widgets keep their settings in private fields whose setters raise
 * PropertyChanged only on a real change, and each widget subscribes to its own PropertyChanged so
 * that a change re-lays out or restyles the native control it wraps. The native control is created
 * in the constructor, and that must happen before the self-subscription, because the handlers
 * touch it. The panel also lays its children out inside its padded area, and it forwards open,
 * close, lock and offset calls to the native panel. The two collections wrap a List and report
 * added, removed and edited entries through their own events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using com.zalvono.ui.android.controls;
using com.core;
using Android.Util;
using System.ComponentModel;
using Android.Graphics;
using Android.Views;
using Android.App;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Holds a double value clamped to the integer range MinValue..MaxValue, along with bar and
    /// thumb settings, and draws through an ESliderIndicator. Any property change calls Refresh,
    /// which re-lays out the native elements. A change to Value also raises ValueChanged.
    /// </summary>
    public class SliderIndicator : BaseWidget, INotifyPropertyChanged
    {
        public event EventHandler ValueChanged;
        public event EventHandler ValueChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        internal void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns three named style slots: "General" holds the widget's own Style, and "Thumb" and
        /// "Bar" hold the two sub-styles. The base type is set to the full name of Style, so all
        /// three slots describe that type.
        /// </summary>
        public override StyleDescriptorCollection GetStylesDescriptors()
        {
            StyleDescriptorCollection s=new StyleDescriptorCollection();
            s.BaseType = typeof(Style).FullName;
            s.Add(new StyleDescriptor("General",Style));
            s.Add(new StyleDescriptor("Thumb", pThumbStyle));
            s.Add(new StyleDescriptor("Bar", pBarStyle));
            return s;
        }
        [DefaultValue(false)]
        public bool ChangeValueOnTouchUp { get; set; }

        public void RaiseValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        public void RaiseValueChanging()
        {
            if (ValueChanging != null)
            {
                ValueChanging(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clamps and stores the value and refreshes the native control. It writes the field
        /// directly, so unlike the Value setter it raises neither PropertyChanged nor ValueChanged.
        /// Use it to move the slider without notifying listeners.
        /// </summary>
        public void SetValue(double d)
        {
            double v = d;
            // The minimum check comes first and the maximum check second, so if MinValue exceeds
            // MaxValue the result ends at MaxValue. For example, with min 5, max 3 and input 4,
            // the value becomes 5 and then 3.
            if (v < pMinValue) v = pMinValue;
            if (v > pMaxValue) v = pMaxValue;
            pValue = v;
            Refresh();
        }

        /// <summary>
        /// Starts at 1, which matches the DefaultValue declared on BarDivisions.
        /// </summary>
        int pBarDivisions = 1;

        #region Properties

        /// <summary>
        /// Both bounds start at 0, so every Value is clamped to 0 until MaxValue is raised.
        /// Changing a bound does not re-clamp the value already stored.
        /// </summary>
        int pMinValue;
        public int MinValue
        {
            get { return pMinValue; }
            set
            {
                if (pMinValue != value)
                {
                    pMinValue = value;
                    NotifyPropertyChanged("MinValue");
                }
            }
        }

        int pMaxValue;
        public int MaxValue
        {
            get { return pMaxValue; }
            set
            {
                if (pMaxValue != value)
                {
                    pMaxValue = value;
                    NotifyPropertyChanged("MaxValue");
                }
            }
        }

        enumBarType pBarType;

        double pBarInsetRatio;
        [DefaultValue(0.05)]
        public double BarInsetRatio
        {
            get { return pBarInsetRatio; }
            set
            {
                if (pBarInsetRatio != value)
                {
                    pBarInsetRatio = value;
                    NotifyPropertyChanged("BarInsetRatio");
                }
            }
        }

        double pBarSizeRatio;
        [DefaultValue(0.2)]
        public double BarSizeRatio
        {
            get { return pBarSizeRatio; }
            set
            {
                if (pBarSizeRatio != value)
                {
                    pBarSizeRatio = value;
                    NotifyPropertyChanged("BarSizeRatio");
                }
            }
        }

        enumThumbType pThumbType;

        int pThumbWidth;
        public int ThumbWidth
        {
            get { return pThumbWidth; }
            set
            {
                if (pThumbWidth != value)
                {
                    pThumbWidth = value;
                    NotifyPropertyChanged("ThumbWidth");
                }
            }
        }

        double pThumbSizeRatio = 1.0;

        [DefaultValue(1)]
        public double ThumbSizeRatio
        {
            get { return pThumbSizeRatio; }
            set
            {
                if (pThumbSizeRatio != value)
                {
                    pThumbSizeRatio = value;
                    NotifyPropertyChanged("ThumbSizeRatio");
                }
            }
        }

        double pValue = 0;
        [DefaultValue(0)]
        public double Value
        {
            get { return pValue; }
            // Clamps before comparing, so an out-of-range write that clamps to the current value
            // raises nothing. For example, with range 0..10 and value 10, writing 15 stores 10 and
            // fires no event. A real change notifies "Value", and LocalPropertyChanged turns that
            // into Refresh plus ValueChanged.
            set
            {
                double v = value;
                if (v < pMinValue) v = pMinValue;
                if (v > pMaxValue) v = pMaxValue;
                if (pValue != v)
                {
                    pValue = v;
                    NotifyPropertyChanged("Value");
                }
            }
        }

        double pBarValue=0;
        [DefaultValue(0)]
        public double BarValue
        {
            get { return pBarValue; }
            set
            {
                if (pBarValue != value)
                {
                    pBarValue = value;
                    NotifyPropertyChanged("BarValue");
                }
            }
        }

        [DefaultValue(enumThumbType.tsCircle)]
        public enumThumbType ThumbType
        {
            get
            {
                return pThumbType;
            }

            set
            {
                if (pThumbType != value)
                {
                    pThumbType = value;
                    NotifyPropertyChanged("ThumbType");
                }
            }
        }
        [DefaultValue(enumBarType.btCircle)]
        public enumBarType BarType
        {
            get
            {
                return pBarType;
            }

            set
            {
                if (pBarType != value)
                {
                    pBarType = value;
                    NotifyPropertyChanged("BarType");
                }
            }
        }
        [DefaultValue(1)]
        public int BarDivisions
        {
            get { return pBarDivisions; }
            set
            {
                if (pBarDivisions != value)
                {
                    pBarDivisions = value;
                    NotifyPropertyChanged("BarDivisions");
                }
            }
        }

        Style pThumbStyle;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
        public Style ThumbStyle
        {
            get
            {
                return pThumbStyle;
            }

            // Moves the nested-change handler from the old style to the new one, so later edits
            // inside the style come back as a "ThumbStyle" change and refresh the control. The
            // constructor writes pThumbStyle directly, so its initial Style gets no handler until
            // a style is assigned through this setter.
            set
            {
                if (pThumbStyle != value)
                {
                    if (pThumbStyle != null)
                        pThumbStyle.PropertyChanged -= pThumbStyle_PropertyChanged;
                    pThumbStyle = value;
                    if (pThumbStyle != null)
                        pThumbStyle.PropertyChanged += pThumbStyle_PropertyChanged;
                    NotifyPropertyChanged("ThumbStyle");
                }
            }
        }

        /// <summary>
        /// Re-raises any inner style change as a change of ThumbStyle itself, which reaches
        /// LocalPropertyChanged and refreshes the control.
        /// </summary>
        void pThumbStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("ThumbStyle");
        }

        Style pBarStyle;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
        public Style BarStyle
        {
            get
            {
                return pBarStyle;
            }

            // Follows the same unhook-then-hook pattern as ThumbStyle, so only the current bar
            // style can trigger refreshes. The initial style assigned in the constructor has no
            // handler.
            set
            {
                if (pBarStyle != value)
                {
                    if (pBarStyle != null)
                        pBarStyle.PropertyChanged -= pBarStyle_PropertyChanged;
                    pBarStyle = value;
                    if (pBarStyle != null)
                        pBarStyle.PropertyChanged += pBarStyle_PropertyChanged;
                    NotifyPropertyChanged("BarStyle");
                }
            }
        }

        void pBarStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("BarStyle");
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The ratio setters run before LocalPropertyChanged is attached, so their notifications
        /// reach no handler and Refresh is not called while pNativeControl is still null. Attaching
        /// the handler last keeps Refresh from running before InitAndroid has created the native
        /// control.
        /// </summary>
        public SliderIndicator()
        {
            pThumbStyle=new Style();
            pBarStyle = new Style();
            ThumbSizeRatio = 1;
            BarInsetRatio = 0.05;
            BarSizeRatio = 0.2;
            InitAndroid();
            PropertyChanged += LocalPropertyChanged;
        }
        #endregion

        #region Init

        void InitAndroid()
        {
            // Uses the application-wide context rather than an activity. AttachedWidget lets the
            // native view reach back to this widget.
            pNativeControl = new ESliderIndicator(Application.Context);
            pNativeControl.AttachedWidget = this;
        }
        #endregion

        /// <summary>
        /// Every property change causes a refresh. A "Value" change additionally raises
        /// ValueChanged, and this handler is the only place in this class that raises it
        /// automatically.
        /// </summary>
        private void LocalPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            Refresh();

            if (e.PropertyName == "Value")
            {
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        void SetOSUIElementStyle()
        {
            NativeControl.Style = Style;
        }

        ESliderIndicator pNativeControl;
        public override IViewBase NativeControl { get { return pNativeControl; } }

        /// <summary>
        /// Delegates to the native control's DisposeElements. This is the single re-layout entry
        /// point used by SetValue and by every property change.
        /// </summary>
        public void Refresh()
        {
            pNativeControl.DisposeElements();
        }

        public override void DisableInteraction()
        {
        }

    }



    /// <summary>
    /// Container widget backed by an EInteractivePanel. It relays sliding open and close, locking
    /// and scroll offsets to the native panel, tracks the native size, and lays all children out
    /// over the same padded area.
    /// </summary>
    public class InteractivePanel : BaseWidgetContainer
    {
        [field: NonSerialized]
        public event EventHandler Click;
        [field: NonSerialized]
        public event OnSwipeEventHandler OnSwipe;
        [field: NonSerialized]
        public event EventHandler SizeChanged;
        [field: NonSerialized]
        public event EventHandler LayoutCompleted;
        /// <summary>
        /// Record the panel's ActualWidth and ActualHeight each time DisposeChildrenV3 gets past
        /// its early exits.
        /// </summary>
        internal double? pLastDisposedActualWidth = null;
        internal double? pLastDisposedActualHeight = null;

        /// <summary>
        /// A weak reference, so the panel does not keep its owning custom widget alive.
        /// ParentCustomWidget returns null once the target has been collected.
        /// </summary>
        WeakReference<CustomWidget> pParentCustomWidget;

        public InteractivePanel() : base()
        {
            InitPanel();
        }

        /// <summary>
        /// The overload used when the panel is the root of a custom widget. Storing the reference
        /// is what makes IsRootOfCustomWidget true.
        /// </summary>
        public InteractivePanel(CustomWidget ParentCustomWidget) : base()
        {
            pParentCustomWidget = new WeakReference<CustomWidget>(ParentCustomWidget);
            InitPanel();
        }

        public virtual CustomWidget ParentCustomWidget
        {
            get
            {
                CustomWidget tmpCustomWidget = null;
                if (pParentCustomWidget != null)
                    pParentCustomWidget.TryGetTarget(out tmpCustomWidget);
                return tmpCustomWidget;
            }
        }
        /// <summary>
        /// Dereferences ParentCustomWidget directly, so it needs a panel built with a parent that
        /// is still alive.
        /// </summary>
        internal void RaiseCustomWidgetOnDestroy()
        {
            this.ParentCustomWidget.OnDestroy();
        }

        /// <summary>
        /// Checks only whether a reference was stored, not whether its target is still alive.
        /// </summary>
        public override bool IsRootOfCustomWidget
        {
            get
            {
                return pParentCustomWidget != null;
            }
        }
        /// <summary>
        /// The handler is attached before InitAndroid creates the native control. The animator
        /// receives this panel as its target.
        /// </summary>
        void InitPanel()
        {
            PropertyChanged += LocalPropertyChanged;
            IPAnimator = new AnimatorItem(this);
            InitAndroid();
        }

        public override void DisableInteraction()
        {
            pNativeControl.DisableInteraction();
        }
        [field: NonSerialized]
        public event EventHandler OnZoom;
        [field: NonSerialized]
        public event EventHandler OnPan;

        [field: NonSerialized]
        public event EventHandler OnOpening;

        [field: NonSerialized]
        public event EventHandler OnClosing;

        internal void RaiseOnOpening()
        {
            if (OnOpening != null)
            {
                OnOpening(this, EventArgs.Empty);
            }
        }

        internal void RaiseOnClosing()
        {
            if (OnClosing != null)
            {
                OnClosing(this, EventArgs.Empty);
            }
        }

        #region SlidingPanel methods
        /// <summary>
        /// This and the other open and close calls do nothing when there is no native control.
        /// Lock, Unlock, IsLocked and the offset members use pNativeControl without that check.
        /// </summary>
        public void TooglePanel(bool animated)
        {
            if (pNativeControl == null)
                return;
            pNativeControl.TooglePanel(animated);
        }
        public void OpenPanel(bool animated)
        {
            if (pNativeControl == null)
                return;
            pNativeControl.OpenPanel(animated);
        }

        /// <summary>
        /// Closes with no additional offset. The two-argument overload lets callers pass an
        /// additional offset to the native close.
        /// </summary>
        public void ClosePanel(bool animated)
        {
            ClosePanel(animated, 0);
        }

        public void Lock()
        {
            pNativeControl.Lock();
        }

        public bool IsLocked
        {
            get { return pNativeControl.IsLocked; }
        }
        public void Unlock()
        {
            pNativeControl.Unlock();
        }

        public void ClosePanel(bool animated, int additionalOffset)
        {
            if (pNativeControl == null)
                return;
            pNativeControl.ClosePanel(animated, additionalOffset);
        }

        public float ScrollUpOffset
        {
            get { return pNativeControl.ScrollUpOffset; }
        }

        /// <summary>
        /// True only when the layout's vertical alignment is Bottom.
        /// </summary>
        public bool AlignedBottom
        {
            get { return Layout.VerticalAlignment == VerticalAlignment.Bottom; }
        }

        /// <summary>
        /// Reads the open state before changing the offset, so that with Apply the panel animates
        /// back into the same state under the new offset. For example, an open panel given offset
        /// 120 is re-opened with animation at 120. Without Apply, the new offset is only stored.
        /// </summary>
        public void SetScrollUpOffset(float value, bool Apply)
        {
            Boolean lOpen = pNativeControl.IsOpen();
            pNativeControl.ScrollUpOffset = value;
            if (Apply)
            {
                if (lOpen)
                    OpenPanel(true);
                else
                    ClosePanel(true);
            }
        }

        public float ScrollDownOffset
        {
            get { return pNativeControl.ScrollDownOffset; }
        }

        /// <summary>
        /// Mirrors SetScrollUpOffset for the downward offset: it captures open or closed first,
        /// stores the offset, and optionally re-applies it with animation.
        /// </summary>
        public void SetScrollDownOffset(float value, bool Apply)
        {
            Boolean lOpen = pNativeControl.IsOpen();
            pNativeControl.ScrollDownOffset = value;
            if (Apply)
            {
                if (lOpen)
                    OpenPanel(true);
                else
                    ClosePanel(true);
            }
        }
        #endregion

        bool pSkipSafeAreaFooterOnScrolldown;
        [DefaultValue(false)]
        public bool SkipSafeAreaFooterOnScrolldown
        {
            get
            {
                return pSkipSafeAreaFooterOnScrolldown;
            }

            // Pushes the flag straight to the native panel, and only when it changes. It raises no
            // PropertyChanged.
            set
            {
                if (pSkipSafeAreaFooterOnScrolldown != value)
                {
                    pSkipSafeAreaFooterOnScrolldown = value;
                    pNativeControl.SkipSafeAreaFooterOnScrolldown = pSkipSafeAreaFooterOnScrolldown;
                }
            }
        }

        EInteractivePanel pNativeControl;
        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }

        bool _Focusable;

        [DefaultValue(false)]
       public bool Focusable
        {
            get
            {
                return _Focusable;
            }

            // Always notifies, even when the value is unchanged. LocalPropertyChanged then
            // reapplies the native focus settings, and when the value is true it requests focus
            // again.
            set
            {
                _Focusable = value;
                NotifyPropertyChanged("Focusable");
            }
        }

        #region Init

        /// <summary>
        /// Subscribes to native size and layout callbacks, so that native measurements flow back
        /// into ActualWidth and ActualHeight and into the LayoutCompleted event.
        /// </summary>
        void InitAndroid()
        {
            pNativeControl = new EInteractivePanel(Application.Context);

            pNativeControl.AttachedWidget = this;
            pNativeControl.SizeChanged += new EventHandler(pNativeControl_SizeChanged);
            pNativeControl.NativeLayoutCompleted += new EventHandler(pNativeControl_NativeLayoutCompleted);
        }

        void pNativeControl_NativeLayoutCompleted(object sender, EventArgs e)
        {
            if (LayoutCompleted != null)
                LayoutCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the native view's Width and Height into ActualWidth and ActualHeight only when
        /// either differs, and only then raises SizeChanged. A native report of 320 by 480 for a
        /// panel already at 320 by 480 changes nothing.
        /// </summary>
        void pNativeControl_SizeChanged(object sender, EventArgs e)
        {
            if ((ActualWidth != ((EInteractivePanel)sender).Width) || (ActualHeight != ((EInteractivePanel)sender).Height))
            {
                ActualWidth = ((EInteractivePanel)sender).Width;
                ActualHeight = ((EInteractivePanel)sender).Height;

                if (SizeChanged != null)
                {
                    SizeChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        /// <summary>
        /// Measures a fixed Layout.Height through the device info. With no fixed height, it takes
        /// the tallest child measured with 0.0 available. For example, children 40, 120 and 80 give
        /// 120, and no children give 0. A child without a width first inherits the panel's
        /// ActualWidth so that it can be measured.
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            double h = 0;
            if (Layout.Height.HasValue)
                h = deviceInfo.LayoutMeasureY(Layout.Height.Value);
            else
            {
                double ch = 0;
                foreach (BaseWidget w in Children)
                {
                    if (w.ActualWidth == null)
                        w.ActualWidth = ActualWidth;
                    ch = w.GetRealHeight(0.0, deviceInfo,scanID);
                    if (ch > h)
                        h = ch;
                }
            }
            return h;
        }
        /// <summary>
        /// Measures a fixed Layout.Width through the device info. Otherwise it returns the widest
        /// child measured against availableWidth, or 0 when there are no children.
        /// </summary>
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double w = 0;
            if (Layout.Width.HasValue)
                w = deviceInfo.LayoutMeasureX(Layout.Width.Value);
            else
            {
                double cw = 0;
                foreach (BaseWidget wi in Children)
                {
                    cw = wi.GetRealWidth(availableWidth, deviceInfo,scanID);
                    if (cw > w)
                        w = cw;
                }
            }
            return w;
        }


        AnimatorItem IPAnimator;

        public override double? ActualWidth
        {
            get { return base.ActualWidth; }
            set
            {
                base.ActualWidth = value;
            }
        }

        bool pClipChildren = true;

        /// <summary>
        /// The getter reads the native view's state. The setter updates both the native view and
        /// pClipChildren.
        /// </summary>
        public override bool ClipChildren
        {
            get
            {
                return pNativeControl.ClipChildren;
            }

            set
            {
                pClipChildren = value;
                pNativeControl.SetClipChildren(value);
            }
        }

        /// <summary>
        /// Lays out the children and returns the extent they cover, or null when the pass is
        /// skipped or handed to the parent.
        /// </summary>
        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            // A panel with no Context is not laid out.
            if (Context == null)
                return null;
            if (!parentCall)
            {
                // When a panel that can resize with its children is triggered on its own, the
                // whole pass is delegated to its parent, which will reach this panel again with
                // parentCall set. A panel that cannot resize acts as the root of the pass, so it
                // resumes native layout at the end.
                if (this.CanBeChangeSizeOnChildLayoutChanges())
                {
                    if (Parent != null)
                    {
                        Parent.DisposeChildrenV3(deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        return null;
                    }
                }
                else
                {
                    isFirstCall = true;
                }
            }

            if (this.Parent == null)
            {
                pLastDisposedActualWidth = ActualWidth;
                pLastDisposedActualHeight = ActualHeight;
            }

            pLastDisposedActualWidth = ActualWidth;
            pLastDisposedActualHeight = ActualHeight;


            double x = 0, y = 0;
            double wavail = 0, havail = 0, maxW = 0, maxH = 0;

            // Layout needs both actual dimensions, so a panel not yet measured returns null after
            // recording them.
            if (!ActualWidth.HasValue || !ActualHeight.HasValue)
                return null;
            x += deviceInfo.LayoutMeasureX(Layout.Padding.Left);
            y += deviceInfo.LayoutMeasureY(Layout.Padding.Top);
            // Each child receives the same rectangle: the panel minus its padding on each axis.
            // For example, width 300 with left and right padding of 10 gives x = 10 and wavail =
            // 280.
            wavail = ActualWidth.Value - deviceInfo.LayoutMeasureX(Layout.Padding.Left + Layout.Padding.Right);
            havail = ActualHeight.Value - deviceInfo.LayoutMeasureY(Layout.Padding.Top + Layout.Padding.Bottom);
            foreach (iWidget w in Children)
            {
                w.SetSizeAndPositionV3(x, y, wavail, havail, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                // The bounds use the padded area and not the child's own size, so with 10 of
                // padding on a 300-wide panel maxW is 290. With no children, both bounds stay 0.
                maxW = Math.Max(maxW, (x + wavail));
                maxH = Math.Max(maxH, (y + havail));
            }
            // Only the pass that started the layout resumes the native layout. Nested calls leave
            // that to the outer call.
            if (isFirstCall) pNativeControl.ResumeLayout(true);
            return new rtBounds(maxW, maxH);

        }

        /// <summary>
        /// "Layout" changes notify the layout system and invalidate. "Style" and "Context" reapply
        /// the native style and invalidate. "Focusable" switches native focus. Any other property
        /// name has no effect here.
        /// </summary>
        void LocalPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            bool lMustUpdateLayout = false;
            bool lInvalidate = false;
            switch (e.PropertyName)
            {
                case "Layout":
                    lMustUpdateLayout = true;
                    break;
                case "Style":
                    SetOSUIElementStyle();
                    lInvalidate = true;
                    break;
                case "Context":
                    SetOSUIElementStyle();
                    lInvalidate = true;
                    break;
                case "Focusable":
                    // Setting focus before descendants lets the panel itself take focus ahead of
                    // its children. RequestFocus then claims focus right away.
                    if (this.Focusable)
                    {
                        pNativeControl.Focusable = true;
                        pNativeControl.FocusableInTouchMode = true;
                        pNativeControl.DescendantFocusability = DescendantFocusability.BeforeDescendants;
                        pNativeControl.RequestFocus();
                    }
                    else
                    {
                        pNativeControl.Focusable = false;
                        pNativeControl.FocusableInTouchMode = false;
                    }
                    break;

            }

            if (lMustUpdateLayout)
            {
                NotifyLayoutChanges();
                pNativeControl.Invalidate();
            }
            else if (lInvalidate && pNativeControl != null)
            {
                pNativeControl.Invalidate();
            }
        }

        internal void RaiseSwipeEvent(enumDirection Direction)
        {
            if (OnSwipe != null)
            {
                OnSwipe(this, new OnSwipeEventArgs(Direction));
            }
        }

        /// <summary>
        /// With a Context, the native view receives the style merged for this widget. Without one,
        /// it falls back to the widget's own Style. It does nothing before the native control
        /// exists.
        /// </summary>
        void SetOSUIElementStyle()
        {
            if (pNativeControl == null)
                return;
            if (Context != null)
            {
                pNativeControl.Style = Context.GetMergedStyle(this);
            }
            else
            {
                pNativeControl.Style = Style;
            }
        }
    }



    /// <summary>
    /// Column list backed by a List. Add hooks each column's PropertyChanged so that edits inside a
    /// column come back as ColChanged. Events are marked NonSerialized, so their subscribers are
    /// not saved along with the collection.
    /// </summary>
    [Serializable]
    public class ColDefinitionCollection : IList<ColDefinition>
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        [field: NonSerialized]
        public event ColAddedRemovedEventHandler ColAdded;
        [field: NonSerialized]
        public event ColAddedRemovedEventHandler ColRemoved;
        [field: NonSerialized]
        public event ColChangedEventHandler ColChanged;

        List<ColDefinition> pCols = new List<ColDefinition>();

        public ColDefinitionCollection() { }

        public void CopyTo(ColDefinition[] target)
        {
            pCols.CopyTo(target);
        }
        public void CopyTo(ColDefinition[] target, int arrayIndex)
        {
            pCols.CopyTo(target, arrayIndex);
        }
        public bool IsReadOnly
        {
            get { return false; }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        public System.Collections.Generic.IEnumerator<ColDefinition> GetEnumerator()
        {
            return pCols.GetEnumerator();
        }

        /// <summary>
        /// Replacing an entry raises only PropertyChanged "Col". The new column gets no change
        /// handler, and neither ColAdded nor ColRemoved fires.
        /// </summary>
        public ColDefinition this[int index]
        {
            get
            {
                return pCols[index];
            }
            set
            {
                pCols[index] = value;
                NotifyPropertyChanged("Col");
            }
        }
        public int Count
        {
            get
            {
                return pCols.Count;
            }
        }
        /// <summary>
        /// Empties the list without raising ColRemoved or PropertyChanged.
        /// </summary>
        public void Clear()
        {
            pCols.Clear();
        }
        public bool Contains(ColDefinition item)
        {
            return pCols.Contains(item);
        }
        /// <summary>
        /// Casts and forwards to the typed Add, so an argument that is not a ColDefinition throws
        /// InvalidCastException.
        /// </summary>
        public void Add(Object Row)
        {
            Add((ColDefinition)Row);
        }
        /// <summary>
        /// Inserts without hooking the column's PropertyChanged and without raising ColAdded,
        /// unlike Add.
        /// </summary>
        public void Insert(int atIndex, ColDefinition Row)
        {
            pCols.Insert(atIndex, Row);
        }
        /// <summary>
        /// ColRemoved fires only when an entry was actually found and removed.
        /// </summary>
        public bool Remove(ColDefinition item)
        {
            bool ret = pCols.Remove(item);
            if (ret)
            {
                NotifyColRemoved(item);
            }
            return ret;
        }
        public int IndexOf(ColDefinition item)
        {
            return pCols.IndexOf(item);
        }
        /// <summary>
        /// Goes through Remove so that ColRemoved fires. Remove deletes the first equal entry, so
        /// if the same column appears more than once the earliest copy is removed rather than
        /// necessarily the one at atIndex.
        /// </summary>
        public void RemoveAt(int atIndex)
        {
            ColDefinition item = pCols[atIndex];
            this.Remove(item);
        }
        /// <summary>
        /// Appends the column, subscribes to its edits, then announces it through ColAdded. A null
        /// Col is appended before the subscription throws.
        /// </summary>
        public void Add(ColDefinition Col)
        {
            pCols.Add(Col);
            Col.PropertyChanged += new PropertyChangedEventHandler(Col_PropertyChanged);
            NotifyColAdded(Col);
        }

        /// <summary>
        /// Passes the edited column itself to ColChanged subscribers.
        /// </summary>
        void Col_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            NotifyColChanged((ColDefinition)sender);
        }


        internal void NotifyColAdded(ColDefinition Col)
        {
            if (ColAdded != null)
            {
                ColAdded(this, Col);
            }
        }

        internal void NotifyColRemoved(ColDefinition Col)
        {
            if (ColRemoved != null)
            {
                ColRemoved(this, Col);
            }
        }
        internal void NotifyColChanged(ColDefinition Col)
        {
            if (ColChanged != null)
            {
                ColChanged(this, Col);
            }
        }

        internal void NotifyPropertyChanged(String PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

    }

    /// <summary>
    /// Row counterpart of ColDefinitionCollection with the same behaviour. Add hooks each row's
    /// edits into RowChanged, and the events are not serialized.
    /// </summary>
    [Serializable]
    public class RowDefinitionCollection : IList<RowDefinition>
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        [field: NonSerialized]
        public event RowAddedRemovedEventHandler RowAdded;
        [field: NonSerialized]
        public event RowAddedRemovedEventHandler RowRemoved;
        [field: NonSerialized]
        public event RowChangedEventHandler RowChanged;

        List<RowDefinition> pRows = new List<RowDefinition>();

        public RowDefinitionCollection() { }

        public void CopyTo(RowDefinition[] target)
        {
            pRows.CopyTo(target);
        }
        public void CopyTo(RowDefinition[] target, int arrayIndex)
        {
            pRows.CopyTo(target, arrayIndex);
        }
        public bool IsReadOnly
        {
            get { return false; }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        public System.Collections.Generic.IEnumerator<RowDefinition> GetEnumerator()
        {
            return pRows.GetEnumerator();
        }

        public RowDefinition this[int index]
        {
            get
            {
                return pRows[index];
            }
            // Replacing a row raises only PropertyChanged "Row". The new row gets no change
            // handler and no RowAdded event.
            set
            {
                pRows[index] = value;
                NotifyPropertyChanged("Row");
            }
        }
        public int Count
        {
            get
            {
                return pRows.Count;
            }
        }
        /// <summary>
        /// Clears the rows without raising any event.
        /// </summary>
        public void Clear()
        {
            pRows.Clear();
        }
        public bool Contains(RowDefinition item)
        {
            return pRows.Contains(item);
        }
        /// <summary>
        /// Casts to RowDefinition, so any other type throws InvalidCastException.
        /// </summary>
        public void Add(Object Row)
        {
            Add((RowDefinition)Row);
        }
        /// <summary>
        /// Unlike Add, Insert neither subscribes to the row nor raises RowAdded.
        /// </summary>
        public void Insert(int atIndex, RowDefinition Row)
        {
            pRows.Insert(atIndex, Row);
        }
        /// <summary>
        /// Raises RowRemoved only when the row was present.
        /// </summary>
        public bool Remove(RowDefinition item)
        {
            bool ret = pRows.Remove(item);
            if (ret)
            {
                NotifyRowRemoved(item);
            }
            return ret;
        }
        public int IndexOf(RowDefinition item)
        {
            return pRows.IndexOf(item);
        }
        /// <summary>
        /// Routes through Remove so that RowRemoved fires. With duplicate rows, the first equal
        /// entry is the one removed.
        /// </summary>
        public void RemoveAt(int atIndex)
        {
            RowDefinition item = pRows[atIndex];
            this.Remove(item);
        }
        /// <summary>
        /// Appends the row, hooks its PropertyChanged, and then raises RowAdded, in that order.
        /// </summary>
        public void Add(RowDefinition Row)
        {
            pRows.Add(Row);
            Row.PropertyChanged += new PropertyChangedEventHandler(Row_PropertyChanged);
            NotifyRowAdded(Row);
        }

        /// <summary>
        /// Forwards the edited row to RowChanged subscribers.
        /// </summary>
        void Row_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            NotifyRowChanged((RowDefinition)sender);
        }


        internal void NotifyRowAdded(RowDefinition Row)
        {
            if (RowAdded != null)
            {
                RowAdded(this, Row);
            }
        }

        internal void NotifyRowRemoved(RowDefinition Row)
        {
            if (RowRemoved != null)
            {
                RowRemoved(this, Row);
            }
        }
        internal void NotifyRowChanged(RowDefinition Row)
        {
            if (RowChanged != null)
            {
                RowChanged(this, Row);
            }
        }

        internal void NotifyPropertyChanged(String PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

    }
}
