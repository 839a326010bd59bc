/*
 * Wraps an ESlider native control as a widget holding integer Min, Max and Value, each raising a
 * notification only when it actually changes. Every notification is answered by
 * NotifyLayoutChanges, and Style is also copied to the native control. Native clicks are forwarded
 * to Click. Without a Layout size the widget measures 80 units in each direction.
 */
using Android.Graphics.Drawables;
using com.zalvono.ui.android.controls;
using System;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    [Serializable]
    public class PathViewer : BaseWidget
    {
        private int pMin;
        private int pMax;
        private int pValue;
        private ESlider pNativeControl;

        [field: NonSerialized]
        public event EventHandler Click;

        [Category("(Main)")]
        public int Min
        {
            get
            {
                return pMin;
            }
            set
            {
                bool changed = pMin != value;
                pMin = value;
                // There is no clamping: Min may exceed Max, and Value may fall outside them.
                if (changed) NotifyPropertyChanged("Min");
            }
        }
        [Category("(Main)")]
        public int Max
        {
            get
            {
                return pMax;
            }
            set
            {
                bool changed = pMax != value;
                pMax = value;
                if (changed) NotifyPropertyChanged("Max");
            }
        }
        [Category("(Main)")]
        public int Value
        {
            get
            {
                return pValue;
            }
            set
            {
                bool changed = pValue != value;
                pValue = value;
                if (changed) NotifyPropertyChanged("Value");
            }
        }

        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }

        private void InitAndroid()
        {
            // Created with the application context rather than an activity context.
            pNativeControl = new ESlider(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
        }
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            // Unlike Panel, clicks are forwarded without an IsEnabled check or analytics logging.
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }

        public PathViewer()
        {
            InitAndroid();
            // Subscribing before the bounds are set means Max = 100 already triggers a layout
            // notification. Min = 0 does not, because pMin is already 0.
            PropertyChanged += LocalPropertyChanged;
            Min = 0;
            Max = 100;
        }

        public bool CheckEvents()
        {
            return true;

        }

        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            // A default of 80 is run through LayoutMeasureY, and an explicit Layout.Height
            // replaces it.
            double result = deviceInfo.LayoutMeasureY(80);
            if (Layout.Height != null) result = deviceInfo.LayoutMeasureY((double)Layout.Height.Value);
            return result;
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double result = deviceInfo.LayoutMeasureX(80);
            if (Layout.Width != null) result = deviceInfo.LayoutMeasureX((double)Layout.Width.Value);
            return result;
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Starts true, so every property name, not just Style, requests a layout
            // recalculation.
            bool nuevoLayout = true;
            switch (e.PropertyName)
            {
                case "Style":
                    pNativeControl.Style = Style;
                    break;
            }
            if (nuevoLayout)
            {
                NotifyLayoutChanges();
            }
        }

        public override void DisableInteraction()
        {
            
        }
    }
}
