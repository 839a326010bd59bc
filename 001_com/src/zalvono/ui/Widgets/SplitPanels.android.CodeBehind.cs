/*
 * Lays out the SplitPanels widget on Android, placing two buttons in a top row and two panels
 * below them inside an EFlyoutLayer native view. InitAndroid creates that view and links it back
 * to the widget. DisposeChildrenV3 is the layout pass. It either hands the work to the parent or
 * suspends native layout, positions the four children and resumes. Its result depends on whether
 * the current width exceeds the split threshold. SetPanelsVisibility reads the flag that pass
 * computes, along with the user's left/right choice, and decides which panels show.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    partial class SplitPanels
    {
        #region Native Control
        /// <summary>
        /// Created once by InitAndroid in the constructor. The layout and style methods return
        /// early while it is null.
        /// </summary>
        private EFlyoutLayer pNativeControl = null;

        private void InitAndroid()
        {
            pNativeControl = new EFlyoutLayer(Android.App.Application.Context);
            // Back-reference from the native view to this widget.
            pNativeControl.AttachedWidget = this;
        }

        public override IViewBase NativeControl => pNativeControl;
        #endregion


        bool pClipChildren = true;
        public override bool ClipChildren
        {
            get
            {
                // The getter reads the state back from the native view rather than from the cached
                // field.
                return pNativeControl.ClipChildren;
            }
            set
            {
                pClipChildren = value;
                pNativeControl.SetClipChildren(value);
            }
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
                if (Context != null) return;
            }
        }

        #region Interface

        public override rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight, iDeviceInfo deviceInfo, bool setNativeControl, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            // Set Size and Position of itself
            return base.SetSizeAndPositionV3(originLeft, originTop, availableWidth, availableHeight, deviceInfo, setNativeControl, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
        }

        private double? pLastDisposedActualWidth = null;
        private double? pLastDisposedActualHeight = null;

        /// <summary>
        /// Returns null on every path. The children are placed using coordinates relative to this
        /// widget and its current ActualWidth and ActualHeight.
        /// </summary>
        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            if (Context == null) return null;
            if (pNativeControl == null)
                return null;
            // A call that did not come from the parent either forwards to the parent or becomes
            // the call that owns the suspend/resume pair.
            if (!parentCall)
            {
                // If this widget's size can follow its children, the parent re-runs layout from
                // its own level, passing parentCall false, and this call stops there.
                if (CanBeChangeSizeOnChildLayoutChanges())
                {
                    if (this.Parent != null)
                    {
                        Parent.DisposeChildrenV3(deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        return null;
                    }
                    isFirstCall = true;
                }
                else isFirstCall = true;
            }

            // Records the size used by the latest pass, including passes that end early because a
            // size is null.
            pLastDisposedActualWidth = ActualWidth;
            pLastDisposedActualHeight = ActualHeight;

            // Layout cannot proceed until both sizes are known. A first call still resumes the
            // native layout so it is not left suspended.
            if (ActualWidth == null || ActualHeight == null)
            {
                if (isFirstCall) pNativeControl.ResumeLayout(true);
                return null;
            }

            pNativeControl.SuspendLayout();

            // Children are created or rebound from Children if any reference is missing, such as
            // after deserialisation, where the button and panel properties are not serialised.
            if (pLeftButton == null || pRightButton == null || pLeftPanel == null || pRightPanel == null)
            {
                InitChildrens();
            }

            double remainHeight = 0;
            double panelTop = 0;
            // Wide mode requires ActualWidth to be strictly greater than SplitDPWidth. With the
            // default 300, a width of 300 is narrow and 301 is wide.
            pOverSplitDPWidth = (double)ActualWidth > pSplitDPWidth;
            double buttonWidth;

            if (pOverSplitDPWidth)
            {
                SetPanelsVisibility();
                switch (pWidthDefinition)
                {
                    // WidthDefinitionValue is the left section's width. The right section takes
                    // the rest, so a width of 800 with a value of 200 gives 200 and 600.
                    case SplitPanelsWidthDefinition.LeftDP:

                        pLeftButton.SetSizeAndPositionV3(0, 0, pWidthDefinitionValue, (double)ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        pRightButton.SetSizeAndPositionV3(pWidthDefinitionValue, 0, (double)ActualWidth - pWidthDefinitionValue, (double)ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);

                        // Despite its name, buttonWidth holds the taller of the two button area
                        // heights. For example, with a height of 500 and buttons of 40 and 48,
                        // remainHeight is 452 and panelTop is 48, so the panels start just under
                        // the taller button.
                        buttonWidth = (pLeftButton.AreaHeight > pRightButton.AreaHeight) ? (double)pLeftButton.AreaHeight : (double)pRightButton.AreaHeight;
                        remainHeight = (double)ActualHeight - buttonWidth;
                        panelTop = (double)ActualHeight - remainHeight;
                        pLeftPanel.SetSizeAndPositionV3(0, panelTop, pWidthDefinitionValue, remainHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        pRightPanel.SetSizeAndPositionV3(pWidthDefinitionValue, panelTop, (double)ActualWidth - pWidthDefinitionValue, remainHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        break;


                    case SplitPanelsWidthDefinition.LeftPercentage:
                        // Treats the value as a percentage of the width. For example, 800 / 100 *
                        // 30 = 240 for the left and 560 for the right.
                        double percentageWidth = (double)ActualWidth / 100 * pWidthDefinitionValue;

                        pLeftButton.SetSizeAndPositionV3(0, 0, percentageWidth, (double)ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        pRightButton.SetSizeAndPositionV3(percentageWidth, 0, (double)ActualWidth - percentageWidth, (double)ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);

                        buttonWidth = (pLeftButton.AreaHeight > pRightButton.AreaHeight) ? (double)pLeftButton.AreaHeight : (double)pRightButton.AreaHeight;
                        remainHeight = (double)ActualHeight - buttonWidth;
                        panelTop = (double)ActualHeight - remainHeight;
                        pLeftPanel.SetSizeAndPositionV3(0, panelTop, percentageWidth, remainHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        pRightPanel.SetSizeAndPositionV3(percentageWidth, panelTop, (double)ActualWidth - percentageWidth, remainHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        break;


                    // WidthDefinitionValue is the right section's width, measured back from the
                    // right edge. A width of 800 with a value of 200 gives a left of 600 and a
                    // right starting at 600.
                    case SplitPanelsWidthDefinition.RightDP:
                        pLeftButton.SetSizeAndPositionV3(0, 0, (double)ActualWidth - pWidthDefinitionValue, (double)ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        pRightButton.SetSizeAndPositionV3((double)ActualWidth - pWidthDefinitionValue, 0, pWidthDefinitionValue, (double)ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);

                        buttonWidth = (pLeftButton.AreaHeight > pRightButton.AreaHeight) ? (double)pLeftButton.AreaHeight : (double)pRightButton.AreaHeight;
                        remainHeight = (double)ActualHeight - buttonWidth;
                        panelTop = (double)ActualHeight - remainHeight;
                        pLeftPanel.SetSizeAndPositionV3(0, panelTop, (double)ActualWidth - pWidthDefinitionValue, remainHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        pRightPanel.SetSizeAndPositionV3((double)ActualWidth - pWidthDefinitionValue, panelTop, pWidthDefinitionValue, remainHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);

                        break;
                }
            }
            else
            {
                // In narrow mode the buttons split the width in half and act as tabs. The right
                // button takes ActualWidth - half, so both widths add up exactly.
                double half = (double)ActualWidth * 0.5;
                pLeftButton.SetSizeAndPositionV3(0, 0, half, (double)ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                pRightButton.SetSizeAndPositionV3(half, 0, (double)ActualWidth - half, (double)ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);

                buttonWidth = (pLeftButton.AreaHeight > pRightButton.AreaHeight) ? (double)pLeftButton.AreaHeight : (double)pRightButton.AreaHeight;
                remainHeight = (double)ActualHeight - buttonWidth;
                panelTop = (double)ActualHeight - remainHeight;
                // Both panels get the same full-width rectangle below the buttons. Only one is
                // made visible, by SetPanelsVisibility below.
                pLeftPanel.SetSizeAndPositionV3(0, panelTop, (double)ActualWidth, remainHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                pRightPanel.SetSizeAndPositionV3(0, panelTop, (double)ActualWidth, remainHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);

                SetPanelsVisibility();
            }

            // Only the call that owns the pass resumes native layout. Otherwise the SuspendLayout
            // above is left in place.
            if (isFirstCall)
            {
                pNativeControl.ResumeLayout(true);
            }
            return null;
        }
        #endregion

        public override void DisableInteraction()
        {
        }

        /// <summary>
        /// Depends on pOverSplitDPWidth from the most recent DisposeChildrenV3 and on pShowRight
        /// from the button clicks or Toggle. It also assumes the panels already exist.
        /// </summary>
        void SetPanelsVisibility()
        {
            // In wide mode both panels show, whatever pShowRight holds.
            if (pOverSplitDPWidth)
            {
                pLeftPanel.Layout.Visibility = Visibility.Visible;
                pRightPanel.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                if (!pShowRight)
                {
                    pLeftPanel.Layout.Visibility = Visibility.Visible;
                    pRightPanel.Layout.Visibility = Visibility.Invisible;
                }
                else
                {
                    pLeftPanel.Layout.Visibility = Visibility.Invisible;
                    pRightPanel.Layout.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
