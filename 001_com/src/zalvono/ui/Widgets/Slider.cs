/*
 * Wraps a native ESlider in a serializable BaseWidget with an integer Min, Max and Value that
 * start as a 0 to 100 range. Setters raise a notification only on a real change.
 * LocalPropertyChanged moves the native slider when Value changes and passes Style through. The
 * native control's Click is re-raised as this widget's Click, and each axis is 80 layout units
 * unless Layout gives an explicit size.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui.android.controls;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// A clean and simple slider control
    /// </summary>
    [Serializable]
    public class Slider : BaseWidget
    {

        #region Fields
        private int pMin;
        private int pMax;
        private int pValue;
        /// <summary>
        /// Not serialized; InitAndroid creates it in the constructor and hooks its Click.
        /// </summary>
        [NonSerialized]
        private ESlider pNativeControl;

        #endregion

        #region Delegados y Eventos

        [field: NonSerialized]
        public event EventHandler Click;

        /// <summary>
        /// Occurs when the value changes.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler ValueChanged;

        #endregion

        #region Properties

        [Category("(Main)")]
        public int Min
        {
            get
            {
                return pMin;
            }
            set
            {
                var oldValue = pMin;
                pMin = value;
                if (oldValue != value)
                    this.NotifyPropertyChanged("Min");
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
                var oldValue = pMax;
                pMax = value;
                if (oldValue != value)
                    this.NotifyPropertyChanged("Max");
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
                // Any int is accepted; nothing here keeps Value between Min and Max. On a change,
                // the Value notification reaches LocalPropertyChanged, which moves the native
                // slider, before ValueChanged fires.
                var oldValue = pValue;
                pValue = value;
                if (oldValue != value)
                {
                    this.NotifyPropertyChanged("Value");
                    if (ValueChanged != null)
                        this.ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region Metodos
        public override IViewBase NativeControl => pNativeControl;

        #region Android

        private void InitAndroid()
        {
            pNativeControl = new ESlider(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
        }

        /// <summary>
        /// Re-raised with this widget as sender, so handlers never receive the native control.
        /// </summary>
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (this.Click != null)
                this.Click(this, EventArgs.Empty);
        }
        #endregion

        public Slider()
        {
            InitAndroid();
            this.PropertyChanged += LocalPropertyChanged;

            // Set after LocalPropertyChanged is attached, though that handler has no Min or Max
            // case. As pMin and pMax start at 0, only Max = 100 is a change and raises a
            // notification.
            this.Min = 0;
            this.Max = 100;
        }

        public bool CheckEvents()
        {
            return true;
        }

        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            // 80 layout units converted by LayoutMeasureY, unless Layout.Height is set.
            double height = deviceInfo.LayoutMeasureY(80);

            if (this.Layout.Height != null)
                height = deviceInfo.LayoutMeasureY(this.Layout.Height.Value);

            return height;
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            // Unlike the text widgets, this width is neither capped by availableWidth nor stored
            // in ActualWidth, and no margins are added.
            double width = deviceInfo.LayoutMeasureX(80);

            if (this.Layout.Width != null)
                width = deviceInfo.LayoutMeasureX(this.Layout.Width.Value);

            return width;
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool notifyChanges = false;

            switch (e.PropertyName)
            {
                case "Value":
                    pNativeControl.SetNativeSliderValueTo(this.Value);
                    break;
              
                // Style is passed to the native control without requesting a new layout.
                case "Style":
                    this.pNativeControl.Style = Style;
                    break;
            }

            if (notifyChanges)
            {
                this.NotifyLayoutChanges();
            }

        }

        #endregion

        public override void DisableInteraction()
        {
        }

    }
}
