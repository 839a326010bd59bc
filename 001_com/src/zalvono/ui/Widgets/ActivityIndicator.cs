/*
 * Wraps a native EActivityIndicator for the widget layer. The constructor builds the native
 * control and then listens to the widget's own property changes. A Style change is forwarded to
 * the native control, and any other property requests a layout pass. Native clicks are raised
 * again as this widget's Click, and native size changes are copied into ActualWidth and
 * ActualHeight.
 */
using System;
using Android.Views;

namespace com.zalvono.ui.Widgets
{
    public class ActivityIndicator : BaseWidget
    {
        private com.zalvono.ui.android.controls.EActivityIndicator pNativeControl = null;

        public ActivityIndicator()
        {
            // Must run before the subscription below, because the property handler dereferences
            // pNativeControl when Style changes.
            InitAndroid();
            base.PropertyChanged += ActivityIndicator_PropertyChanged;
        }

        public void StartAnimation()
        {
            pNativeControl.StartAnimation();
        }

        public void StopAnimation()
        {
            pNativeControl.StopAnimation();
        }

        private void ActivityIndicator_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            bool bLocal = false;

            switch (e.PropertyName)
            {
                case "Layout":
                    bLocal = true;
                    break;
                // Style is pushed to the native control with no layout request; "Layout" and every
                // other property name take the layout path below.
                case "Style":
                    pNativeControl.Style = this.Style;
                    break;
                default:
                    bLocal = true;
                    break;
            }

            if (bLocal == true)
            {
                NotifyLayoutChanges();
            }
        }

        [field: NonSerialized]
        public event EventHandler Click;
        /// <summary>
        /// Raised again with this widget as sender, so subscribers never see the native control.
        /// </summary>
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }

        [field: NonSerialized]
        public event EventHandler LongClick;
        private void InitAndroid()
        {
            pNativeControl = new com.zalvono.ui.android.controls.EActivityIndicator(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.SizeChanged += pNativeControl_SizeChanged;
            pNativeControl.Click += pNativeControl_Click;
        }

        /// <summary>
        /// Copies the native pixel size into the widget's actual size; the sender is cast, so it
        /// must be an EActivityIndicator.
        /// </summary>
        void pNativeControl_SizeChanged(object sender, EventArgs e)
        {
            this.ActualWidth = (double)((com.zalvono.ui.android.controls.EActivityIndicator)sender).Width;
            this.ActualHeight = (double)((com.zalvono.ui.android.controls.EActivityIndicator)sender).Height;
        }

        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        /// <summary>
        /// Excluded from XML serialization and hidden from property browsers; reads and writes go
        /// straight to the base.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override iZALVONOApplication Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                base.Context = value;
            }
        }

        public override void DisableInteraction()
        {
        }
    }
}
