using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Scrolling container drawn by an EScrollView. Its children get the scroll view's padded
    /// width and their own content height, so taller content scrolls. ContentOffsetX/Y hold the
    /// scroll position in layout units, as reported by the native view.
    /// </summary>
    [Serializable]
    public class ScrollView : BaseWidgetContainer
    {
        private EScrollView pNativeControl;

        public ScrollView()
            : base()
        {
            pNativeControl = new EScrollView(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }

        [XmlIgnore]
        public double ContentOffsetX { get; set; }

        [XmlIgnore]
        public double ContentOffsetY { get; set; }

        public override bool ClipChildren
        {
            get { return pNativeControl.ClipChildren; }
            set { pNativeControl.SetClipChildren(value); }
        }

        /// <summary>
        /// An explicit Layout.Height wins; otherwise the tallest child's height.
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            if (Layout.Height != null)
                return deviceInfo.LayoutMeasureY((double)Layout.Height.Value);
            double result = 0;
            foreach (BaseWidget c in Children)
            {
                double childHeight = c.GetRealHeight(0, deviceInfo, scanID);
                if (childHeight > result) result = childHeight;
            }
            return result;
        }

        /// <summary>
        /// An explicit Layout.Width wins; otherwise the widest child.
        /// </summary>
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            if (Layout.Width != null)
                return deviceInfo.LayoutMeasureX((double)Layout.Width.Value);
            double result = 0;
            foreach (BaseWidget c in Children)
            {
                double childWidth = c.GetRealWidth(availableWidth, deviceInfo, scanID);
                if (childWidth > result) result = childWidth;
            }
            return result;
        }

        /// <summary>
        /// Each child is placed inside the padding at its content height; the bounds returned are
        /// those of the content.
        /// </summary>
        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            if (Context == null || ActualWidth == null) return null;
            double left = deviceInfo.LayoutMeasureX(Layout.Padding.Left);
            double top = deviceInfo.LayoutMeasureY(Layout.Padding.Top);
            double width = (double)ActualWidth - deviceInfo.LayoutMeasureX(Layout.Padding.Left + Layout.Padding.Right);
            double height = 0;
            foreach (BaseWidget c in Children)
            {
                rtBounds b = c.SetSizeAndPositionV3(left, top, width, 0, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                if (b != null && top + b.Height > height) height = top + b.Height;
            }
            pNativeControl.RequestLayout();
            return new rtBounds(left + width, height);
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    NotifyLayoutChanges();
                    break;
                case "Style":
                case "Context":
                    if (Context != null)
                        pNativeControl.Style = Context.GetMergedStyle(this);
                    else
                        pNativeControl.Style = Style;
                    pNativeControl.Invalidate();
                    break;
            }
        }

        public override void DisableInteraction()
        {
        }
    }
}
