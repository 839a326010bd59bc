/*
 * Keeps Panel's child layout but uses an ERoundedPanel as the view NativeControl reports, with
 * clipping forwarded to it. After a layout pass that produced bounds, the native view resumes its
 * own layout. Style and Context changes push a merged style when a Context exists, and layout
 * changes only repaint.
 */
using com.zalvono.ui.android.controls;
using System;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Panel drawn by an ERoundedPanel, which cuts its corners by Style.CornerRadius. Children are
    /// placed as in Panel.
    /// </summary>
    [Serializable]
    public class RoundedPanel : Panel
    {
        private ERoundedPanel pRoundedNativeControl;

        /// <summary>
        /// Panel's constructor runs first; this native view then becomes the one NativeControl
        /// reports.
        /// </summary>
        public RoundedPanel()
        {
            pRoundedNativeControl = new ERoundedPanel(Android.App.Application.Context);
            pRoundedNativeControl.AttachedWidget = this;
            PropertyChanged += RoundedPanel_PropertyChanged;
        }

        public override IViewBase NativeControl
        {
            get { return pRoundedNativeControl; }
        }

        public override bool ClipChildren
        {
            get { return pRoundedNativeControl.ClipChildren; }
            set { pRoundedNativeControl.SetClipChildren(value); }
        }

        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            rtBounds r = base.DisposeChildrenV3(deviceInfo, parentCall, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
            // A null result means the base laid out nothing, so the native view is left alone.
            if (r != null) pRoundedNativeControl.ResumeLayout(true);
            return r;
        }

        private void RoundedPanel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Style":
                case "Context":
                    // Without a Context the current native style is kept, but the panel still
                    // repaints.
                    if (Context != null) pRoundedNativeControl.Style = Context.GetMergedStyle(this);
                    pRoundedNativeControl.Invalidate();
                    break;
                case "Layout":
                case "Layout_NoReCalc":
                    pRoundedNativeControl.Invalidate();
                    break;
            }
        }
    }
}
