/*
 * Wraps a native Android control as a layout widget. The control is created in the constructor,
 * and its clicks are re-raised as this widget's Click event with the widget as sender. Its size is
 * measured through the device info, and a change to Style is copied onto the native control. Every
 * property change asks for a new layout.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui.Widgets;
using Android.Webkit;
using Android.Widget;
using Java.Interop;
using Android.Views;
using Android.Runtime;
using Android.Graphics;

namespace com.zalvono.ui.Widgets
{
    [Serializable()]
    public class EmbeddedWebBrowser : BaseWidget
    {

        /// <summary>
        /// Created once in InitAndroid and never replaced, so NativeControl returns the same
        /// instance for the widget's lifetime.
        /// </summary>
        private com.zalvono.ui.android.controls.ESlider pNativeControl;

        /// <summary>
        /// Kept out of serialization so that subscribers are not serialized along with the widget.
        /// </summary>
        [field: NonSerialized()]
        public event EventHandler Click;


        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }

        private void InitAndroid()
        {
            pNativeControl = new com.zalvono.ui.android.controls.ESlider(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
        }

        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if(Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }

        public EmbeddedWebBrowser()
        {

            // Must run before subscribing to PropertyChanged, because LocalPropertyChanged writes
            // to pNativeControl.
            InitAndroid();

            PropertyChanged += LocalPropertyChanged;

        }

        public bool CheckEvents()
        {
            return true;
        }

        /// <summary>
        /// Falls back to 80 layout units when no height is set. The result is converted by
        /// deviceInfo, so the returned value is in device units.
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {

            double h = deviceInfo.LayoutMeasureY(80);
            if (this.Layout.Height.HasValue)
                h = deviceInfo.LayoutMeasureY(this.Layout.Height.Value);
            return h;


        }

        /// <summary>
        /// availableWidth is not used: the width is a fixed 80 layout units or Layout.Width,
        /// converted by deviceInfo.
        /// </summary>
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double w = deviceInfo.LayoutMeasureX(80);
            if (this.Layout.Width.HasValue)
                w = deviceInfo.LayoutMeasureX(this.Layout.Width.Value);
            return w;
        }


        private void LocalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // q never becomes false, so every property change, not only Style, triggers
            // NotifyLayoutChanges.
            bool q = true;
            if(e.PropertyName=="Style")
            {
                this.pNativeControl.Style = this.Style;

            }
            if(q) NotifyLayoutChanges();
        }

        public override void DisableInteraction()
        {
        }

    }
}
