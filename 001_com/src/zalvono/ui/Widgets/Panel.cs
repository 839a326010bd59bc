/*
 * Wraps an EPanel native view as a container widget that lays out its children. Native click,
 * long-click, size and layout-complete events are forwarded to the panel's own events, and a
 * parent CustomWidget can be held through a weak reference. Construction subscribes to the panel's
 * own property changes and then builds the native view through the overridable
 * CreateNativeControl. GetAreaHeight2 and GetAreaWidth2 take the explicit layout size or the
 * largest child. DisposeChildrenV3 gives every child the same padded area before resuming native
 * layout, and property changes for layout, style, context and focus are mapped onto the native
 * view.
 */
using Android.App;
using Android.Content;
using Android.Views;
using com.zalvono.ui.android;
using com.zalvono.ui.android.controls;
using System;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    public class Panel : BaseWidgetContainer
    {
        /// <summary>
        /// Both are overwritten with the current size on each DisposeChildrenV3 pass that gets past
        /// the Context check.
        /// </summary>
        double? pLastDisposedActualWidth;
        double? pLastDisposedActualHeight;
        /// <summary>
        /// Stays null with the parameterless constructor. As a weak reference it does not keep the
        /// parent widget alive.
        /// </summary>
        private WeakReference<CustomWidget> pParentCustomWidget = null;
        private EPanel pNativeControl;
        private enumHeightModifier pHeightModifier;

        public Panel()
        {
            InitPanel();
        }



        public static void Show(Panel selectedButton, params Panel[] buttons)
        {
            // Every listed panel is hidden except the selected one. A selected panel missing from
            // the list is still shown, and a null selection hides them all.
            bool foundButton = false;
            foreach (Panel button in buttons)
            {
                if (button == selectedButton)
                {
                    foundButton = true;
                    button.IsVisible = true;
                }
                else
                {
                    button.IsVisible = false;
                }
            }
            if (!foundButton && selectedButton != null) selectedButton.IsVisible = true;
        }

        public Panel(CustomWidget ParentCustomWidget)
        {
            pParentCustomWidget = new WeakReference<CustomWidget>(ParentCustomWidget);
            InitPanel();
            
        }

        public virtual CustomWidget ParentCustomWidget
        {
            get
            {
                CustomWidget result = null;
                // Yields null when there is no reference or the parent has been collected.
                if (pParentCustomWidget != null) pParentCustomWidget.TryGetTarget(out result);
                return result;
            }
        }
        internal void RaiseCustomWidgetOnDestroy()
        {
            // Throws NullReferenceException when ParentCustomWidget yields null.
            ParentCustomWidget.OnDestroy();
        }
        public override bool IsRootOfCustomWidget
        {
            get
            {
                // True for any panel built with the parent overload, even if the parent has since
                // been collected.
                return (pParentCustomWidget != null);
            }
        }

        private void InitPanel()
        {
            PropertyChanged += LocalPropertyChanged;
            InitAndroid();
        }

        public override void DisableInteraction()
        {
            // Removing a handler that was never added is a no-op, so this also works when
            // AllowLongClick was never called.
            pNativeControl.Click -= pNativeControl_Click;
            pNativeControl.LongClick -= pNativeControl_LongClick;
        }

        /// <summary>
        /// NonSerialized on the backing fields keeps subscribers out of serialized panels.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Click;

        [field: NonSerialized]
        public event EventHandler LongClick;

        [field: NonSerialized]
        public event OnSwipeEventHandler OnSwipe;

        [field: NonSerialized]
        public event EventHandler SizeChanged;

        [field: NonSerialized]
        public event EventHandler LayoutCompleted;

        [field: NonSerialized]
        public event EventHandler OnZoom;
        [field: NonSerialized]
        public event EventHandler OnPan;

        bool pClipChildren = true;
       
        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }
        [DefaultValue(enumHeightModifier.None)]
        public enumHeightModifier HeightModifier
        {
            get { return pHeightModifier; }
            // Raises "Height" rather than the property's own name, and this class's
            // LocalPropertyChanged has no case for it.
            set { pHeightModifier = value;
                NotifyPropertyChanged("Height");
            }
        }
        public double ApplyHeightModifier(iDeviceInfo deviceInfo)
        {
            // Returns the device's safe-area height for the two increase modes and 0 for any other
            // mode. GetAreaHeight2 passes this value through LayoutMeasureY.
            switch (HeightModifier)
            {
                case enumHeightModifier.IncreaseForFooterSafeArea:
                    return deviceInfo.HeightForSafeAreaFooter;
                case enumHeightModifier.IncreaseForHeaderSafeArea:
                    return deviceInfo.HeightForSafeAreaHeader;
            }
            return 0;
        }

        private bool pBlured = false;
        [DefaultValue(false)]
        public bool Blured
        {
            get { return pBlured; }
            set
            {
                // Only a real change reaches the native view, and no property notification is
                // raised.
                if (pBlured != value)
                {
                    pBlured = value;
                    pNativeControl.Blured = pBlured;
                }
            }
        }
        [DefaultValue(null)]
        public string BluringPanel
        {
            get { return pNativeControl.BluringPanel; }
            set
            {
                // Stored only on the native view, and a notification is raised on every set, even
                // an unchanged one.
                pNativeControl.BluringPanel = value;
                NotifyPropertyChanged("BluringPanel");
            }
        }
        bool _Focusable = false;
        [DefaultValue(false)]
        public bool Focusable
        {
            get { return _Focusable; }
            set
            {
                // The native focus settings are applied by LocalPropertyChanged on the "Focusable"
                // notification, not here.
                _Focusable = value;
                NotifyPropertyChanged("Focusable");
            }
        }
        public void AllowLongClick()
        {
            // Long-click stays off until this is called. Calling it twice attaches the handler
            // twice, so LongClick then fires twice per gesture.
            pNativeControl.LongClick += pNativeControl_LongClick;
        }

        /// <summary>
        /// The native view of the panel; a subclass may give a more specific EPanel.
        /// </summary>
        protected virtual EPanel CreateNativeControl(Context context)
        {
            // Runs from the Panel constructor through InitAndroid. An override therefore executes
            // before the subclass constructor body and cannot rely on fields that body sets.
            return new EPanel(context);
        }

        private void InitAndroid()
        {
            pNativeControl = CreateNativeControl(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            // Click, size and layout-complete are wired at creation, and long-click only through
            // AllowLongClick.
            pNativeControl.Click += pNativeControl_Click;
            pNativeControl.SizeChanged += pNativeControl_SizeChanged;
            pNativeControl.NativeLayoutCompleted += pNativeControl_NativeLayoutCompleted;
        }

        private void pNativeControl_NativeLayoutCompleted(object sender, EventArgs e)
        {
            if (LayoutCompleted != null)
            {
                LayoutCompleted(this, EventArgs.Empty);
            }
        }

        private void pNativeControl_LongClick(object sender, Android.Views.View.LongClickEventArgs e)
        {
            // A disabled panel swallows the gesture. The analytics log is written just before
            // subscribers run.
            if (IsEnabled && LongClick != null)
            {
                LogEventForAnalytics("LongClick");
                LongClick(this, EventArgs.Empty);
            }
        }

        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (IsEnabled && Click != null)
            {
                LogEventForAnalytics("Click");
                Click(this, EventArgs.Empty);
            }
        }

        private void pNativeControl_SizeChanged(object sender, EventArgs e)
        {
            // Compares the nullable sizes with the native integer ones, and a null size counts as
            // different. The first native size is therefore copied and SizeChanged fires.
            if (ActualWidth != ((EPanel)sender).Width || ActualHeight != ((EPanel)sender).Height)
            {
                ActualWidth = ((EPanel)sender).Width;
                ActualHeight = ((EPanel)sender).Height;
                if (SizeChanged != null)
                {
                    SizeChanged(this, EventArgs.Empty);
                }
            }
        }

        #region "Layout"
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            double result = 0;
            // An explicit Layout.Height wins. Otherwise the panel is as tall as its tallest child.
            if (Layout.Height != null)
            {
                result = deviceInfo.LayoutMeasureY((double)Layout.Height.Value);
            }
            else
            {
                double childHeight = 0;
                foreach (BaseWidget c in Children)
                {
                    // A child with no width yet gets the panel's width minus its horizontal
                    // margin, so its height can be measured. If the panel's own width is null, the
                    // child's width stays null.
                    if (c.ActualWidth == null)
                        c.ActualWidth = this.ActualWidth - c.Layout.Margin.Horizontal;//RestarMargin
                    childHeight = c.GetRealHeight(0, deviceInfo, scanID);
                    if (childHeight > result) result = childHeight;
                }
            }

            // The safe-area extra is added in both branches. For example, a tallest child of 150
            // with a footer modifier gets the measured footer height added on top.
            result += deviceInfo.LayoutMeasureY(ApplyHeightModifier(deviceInfo));

            return result;
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double result = 0;
            // Width follows the same pattern as height but without the modifier, and
            // availableWidth is passed to each child unchanged.
            if (Layout.Width != null)
            {
                result = deviceInfo.LayoutMeasureX((double)Layout.Width.Value);
            }
            else
            {
                double childWidth = 0;
                foreach (BaseWidget c in Children)
                {
                    childWidth = c.GetRealWidth(availableWidth, deviceInfo, scanID);
                    if (childWidth > result) result = childWidth;
                }
            }
            return result;
        }  
        public override double? ActualWidth
        {
            get
            {
                return base.ActualWidth;
            }
            set
            {
                base.ActualWidth = value;
            }
        }



        public override bool ClipChildren
        {
            get {
                return pNativeControl.ClipChildren;
            }
            set
            {
                // The getter reads the native view, so this field only mirrors the last value set.
                pClipChildren = value;
                pNativeControl.SetClipChildren(value);
            }
        }

        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            // A panel without Context is not laid out and reports null bounds.
            if (Context == null) return null;

            if (!parentCall)
            {
                // A pass the panel starts itself, when its size follows its children and it has a
                // parent, is handed to the parent and returns null. Otherwise this panel runs its
                // own pass as a first call.
                if (CanBeChangeSizeOnChildLayoutChanges())
                {
                    if (Parent != null)
                    {
                        Parent.DisposeChildrenV3(deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        return null;
                    }
                }else
                {
                    isFirstCall = true;
                }
            }

            if(Parent == null)
            {
                pLastDisposedActualWidth = ActualWidth;
                pLastDisposedActualHeight = ActualHeight;
            }

            pLastDisposedActualWidth = ActualWidth;
            pLastDisposedActualHeight = ActualHeight;

            double baseLeft = 0, baseTop = 0, baseWidth = 0, baseHeight = 0, actualW = 0, actualH = 0; double childOffsetX, childOffsetY;
            // Both sizes must be known, or null is returned.
            if (ActualWidth == null || ActualHeight == null) return null;
            
            baseLeft += deviceInfo.LayoutMeasureX(Layout.Padding.Left);
            baseTop += deviceInfo.LayoutMeasureY(Layout.Padding.Top);
            // Example: an ActualWidth of 300 with padding that measures 10 on each side gives
            // baseLeft 10 and baseWidth 280.
            baseWidth = (double)ActualWidth - deviceInfo.LayoutMeasureX(Layout.Padding.Left + Layout.Padding.Right);
            baseHeight = (double)ActualHeight - deviceInfo.LayoutMeasureY(Layout.Padding.Top + Layout.Padding.Bottom);

            foreach (BaseWidget c in Children)
            {
                childOffsetX = 0;
                childOffsetY = 0;
                    // The offsets stay zero, so every child is offered the same padded rectangle
                    // at the padding origin.
                    c.SetSizeAndPositionV3(baseLeft + childOffsetX, baseTop + childOffsetY, baseWidth, baseHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);

                // In the example above each child sets actualW to 10 + 280 = 290. With no
                // children, both bounds stay 0.
                actualW = Math.Max(actualW, baseLeft + baseWidth);
                actualH = Math.Max(actualH, baseTop + baseHeight);
            }
            if (isFirstCall)
            {
                // Only a pass that started here resumes native layout, and only after all children
                // are placed.
                pNativeControl.ResumeLayout(true);
            }
            return  new rtBounds(actualW, actualH);
        }
        #endregion
        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Layout changes recompute the layout and then invalidate. Layout_NoReCalc, Style and
            // Context changes only repaint.
            bool nuevoLayout = false; bool refreshView = false;
            switch (e.PropertyName)
            {

                case "Layout":
                    nuevoLayout = true;
                    break;
                case "Layout_NoReCalc":
                    refreshView = true;
                    break;
                case "Style":
                    SetOSUIElementStyle();
                    refreshView = true;
                    break;
                case "Context":
                    SetOSUIElementStyle();
                    refreshView = true;
                    break;
                case "Focusable":
                    // Enabling also lets the view take focus before its children and requests
                    // focus immediately.
                    if (Focusable)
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

            if (nuevoLayout)
            {
                NotifyLayoutChanges();
                pNativeControl.Invalidate();
            }
            else if (refreshView)
            {
                if (pNativeControl != null)
                {
                    pNativeControl.Invalidate();
                }
            }
        }

        internal void RaiseSwipeEvent(enumDirection Direction)
        {
            // Raised with the given direction. Nothing happens without subscribers.
            if (OnSwipe != null)
            {
                OnSwipe(this, new OnSwipeEventArgs(Direction));
            }
        }

        private void SetOSUIElementStyle()
        {
            // Returns unless both the native view and Context exist, so the style applied is the
            // one that Context merges for this panel.
            if (pNativeControl == null) return; if(Context == null) return;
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
}
