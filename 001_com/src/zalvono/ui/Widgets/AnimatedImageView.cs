/*
 * Wraps a native animated-image control as a layout widget. The constructor creates the native
 * control on the application context, links it back to this widget and forwards its clicks. It
 * then listens to the widget's own PropertyChanged so that style and mask changes reach the native
 * side. Layout measurement returns the configured Layout size or 80 units, converted through the
 * device info. AddFrame appends frames to fileSequence in call order, and OnDestroy and Dispose
 * clear the native image source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Android.OS;

namespace com.zalvono.ui.Widgets
{
    public class AnimatedImageView : BaseWidget
    {
        #region Private Members

        private List<FileReference> fileSequence;
        private zalvono.ui.android.controls.EAnimatedImageView pNativeControl;
        #endregion
        #region Event

        /// <summary>
        /// Targets the compiler-generated delegate field, so subscribers are not serialized along
        /// with the widget.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event EventHandler Click;
        #endregion

        #region Constructor + Deserializer(s)
        public AnimatedImageView()
        {
            fileSequence = new List<FileReference>();
            InitAndroid();
            // Subscribes after InitAndroid because the handler writes to pNativeControl, which
            // must already exist.
            this.PropertyChanged += LocalPropertyChanged;
        }
        #endregion
        #region Public Methods

        public void AddFrame(FileReference file)
        {
            fileSequence.Add(file);

        }
        #endregion
        #region Init
        /// <summary>
        /// This method initializes the native Android control
        /// </summary>
        private void InitAndroid()
        {
            pNativeControl = new zalvono.ui.android.controls.EAnimatedImageView(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
        }

        /// <summary>
        /// Re-raises the native click with this widget as sender instead of the native control.
        /// </summary>
        void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Public Properties

        [XmlIgnore]
        public override IViewBase NativeControl
        {
            get { return this.pNativeControl; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public override iZALVONOApplication Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                // Assigning the context that is already set returns early, without calling the
                // base setter.
                if (base.Context == value)
                {
                    return;
                }
                base.Context = value;
            }
        }
        #endregion

        #region Methods

        private void LoadImages()
        {

        }
        #endregion

        #region Events


        void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool refreshLayout = false;
            // MaskMode asks for the layout to be recomputed. Context and Style rebuild the native
            // style, preferring the context's merged style over the widget's own Style when a
            // context exists. Every other property, and both style cases, only invalidate the
            // native control so it redraws.
            switch (e.PropertyName)
            {
                case "MaskMode":
                    refreshLayout = true;
                    break;
                case "Context":
                case "Style":
                    {
                        LoadImages();
                        if (Context != null)
                            pNativeControl.Style = Context.GetMergedStyle(this);
                        else
                            pNativeControl.Style = this.Style;
                        break;
                    }

            }

            if (refreshLayout)
                NotifyLayoutChanges();
            else
                pNativeControl.Invalidate();
        }
        #endregion


        #region Override Methods

        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            //defaut value
            double value = deviceInfo.LayoutMeasureY(80);
            // Layout.Height is nullable; when it is unset the height defaults to 80 layout units,
            // otherwise the configured value is converted through LayoutMeasureY.
            if (this.Layout.Height != null)
            {
                value = deviceInfo.LayoutMeasureY((double)this.Layout.Height);
            }

            return value;
        }

        /// <summary>
        /// availableWidth is not consulted; the width is the configured Layout.Width, or 80 when
        /// unset, converted through LayoutMeasureX.
        /// </summary>
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            //defaut value
            double value = deviceInfo.LayoutMeasureX(80);
            if (this.Layout.Width != null)
            {
                value = deviceInfo.LayoutMeasureX((double)this.Layout.Width);
            }

            return value;
        }
        #endregion


        #region Override

        public override void OnDestroy()
        {
            base.OnDestroy();
            pNativeControl.ImageSource = null;
            Dispose(true);
        }
        #endregion

        #region Dispose
        protected void Dispose(bool dispose)
        {
            pNativeControl.ImageSource = null;
        }
        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running once disposal has already been done explicitly.
            System.GC.SuppressFinalize(this);
        }

        public override void DisableInteraction()
        {
        }
        ~AnimatedImageView()
        {
            Dispose(false);
        }
        #endregion
    }

}
