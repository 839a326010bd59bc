using System;
using System.ComponentModel;
using Android.Content;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Panel drawn by an ELinearLayout that stacks its children one after the other: top to bottom
    /// (Vertical) or left to right (Horizontal). Each child takes its own size along that axis and
    /// the panel's padded size across it; collapsed children take no room.
    /// </summary>
    [Serializable]
    public class LinearLayout : Panel
    {
        private Orientation pOrientation;

        protected override EPanel CreateNativeControl(Context context)
        {
            return new ELinearLayout(context);
        }

        [DefaultValue(Orientation.Vertical)]
        public Orientation Orientation
        {
            get { return pOrientation; }
            set
            {
                if (pOrientation != value)
                {
                    pOrientation = value;
                    NotifyPropertyChanged("Layout");
                }
            }
        }

        /// <summary>
        /// An explicit Layout.Height wins. Otherwise Vertical adds up the children's heights and
        /// Horizontal takes the tallest.
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            if (Layout.Height != null)
                return deviceInfo.LayoutMeasureY((double)Layout.Height.Value) + deviceInfo.LayoutMeasureY(ApplyHeightModifier(deviceInfo));
            double result = 0;
            foreach (BaseWidget c in Children)
            {
                if (c.Layout.Visibility == Visibility.Collapse) continue;
                if (c.ActualWidth == null && pOrientation == Orientation.Vertical)
                    c.ActualWidth = this.ActualWidth - c.Layout.Margin.Horizontal;
                double childHeight = c.GetRealHeight(0, deviceInfo, scanID);
                if (pOrientation == Orientation.Vertical)
                    result += childHeight;
                else if (childHeight > result)
                    result = childHeight;
            }
            return result + deviceInfo.LayoutMeasureY(ApplyHeightModifier(deviceInfo));
        }

        /// <summary>
        /// An explicit Layout.Width wins. Otherwise Horizontal adds up the children's widths and
        /// Vertical takes the widest.
        /// </summary>
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            if (Layout.Width != null)
                return deviceInfo.LayoutMeasureX((double)Layout.Width.Value);
            double result = 0;
            foreach (BaseWidget c in Children)
            {
                if (c.Layout.Visibility == Visibility.Collapse) continue;
                double childWidth = c.GetRealWidth(pOrientation == Orientation.Horizontal ? 0 : availableWidth, deviceInfo, scanID);
                if (pOrientation == Orientation.Horizontal)
                    result += childWidth;
                else if (childWidth > result)
                    result = childWidth;
            }
            return result;
        }

        /// <summary>
        /// Same rules as Panel for a direct call; the children are placed one after the other
        /// inside the padding.
        /// </summary>
        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            if (Context == null) return null;
            if (!parentCall)
            {
                if (CanBeChangeSizeOnChildLayoutChanges())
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
            if (ActualWidth == null || ActualHeight == null) return null;

            double left = deviceInfo.LayoutMeasureX(Layout.Padding.Left);
            double top = deviceInfo.LayoutMeasureY(Layout.Padding.Top);
            double width = (double)ActualWidth - deviceInfo.LayoutMeasureX(Layout.Padding.Left + Layout.Padding.Right);
            double height = (double)ActualHeight - deviceInfo.LayoutMeasureY(Layout.Padding.Top + Layout.Padding.Bottom);
            double x = left, y = top;
            foreach (BaseWidget c in Children)
            {
                if (pOrientation == Orientation.Vertical)
                {
                    rtBounds b = c.SetSizeAndPositionV3(left, y, width, 0, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                    if (b != null) y += b.Height;
                }
                else
                {
                    rtBounds b = c.SetSizeAndPositionV3(x, top, 0, height, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                    if (b != null) x += b.Width;
                }
            }
            if (isFirstCall)
                NativeControl.ResumeLayout(true);
            return pOrientation == Orientation.Vertical ? new rtBounds(left + width, y) : new rtBounds(x, top + height);
        }
    }
}
