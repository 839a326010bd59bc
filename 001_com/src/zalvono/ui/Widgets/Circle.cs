/*
 * Wraps a native circle view (ECircle) as a serializable widget holding an inner and outer ray,
 * which default to 0 and 100. Property changes pass through LocalPropertyChanged: layout changes
 * go to NotifyLayoutChanges, Style or Context changes rebuild the native view's style, and every
 * other change only invalidates the view. Clicks are always forwarded, long clicks only after
 * AllowLongClick, and DisableInteraction detaches both.
 */
using System;
using System.ComponentModel;
using com.core;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    [Serializable()]
    public class Circle : BaseWidget
    {
        [field: NonSerialized]
        public event EventHandler Click;

        [field: NonSerialized]
        public event EventHandler LongClick;

        /// <summary>
        /// Marked NonSerialized so the native view is not written out with the widget; the events
        /// above are excluded the same way through the field: target.
        /// </summary>
        [NonSerialized]
        private ECircle pNativeControl;

        private int pInnerRay;
        
        private int pOuterRay;
        
        private bool pShowShadow;

        public Circle()
            : base()
        {
            pInnerRay = 0;
            pOuterRay = 100;

            InitAndroid();

            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        /// <summary>
        /// Subscribes the native long click; each call adds one more subscription, so LongClick
        /// then fires once per call.
        /// </summary>
        public void AllowLongClick()
        {
            pNativeControl.LongClick += pNativeControl_LongClick;
        }

        private void InitAndroid()
        {
            pNativeControl = new ECircle(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        /// <summary>
        /// Re-raises the native click with this widget as sender; nothing happens without
        /// subscribers.
        /// </summary>
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        private void pNativeControl_LongClick(object sender, EventArgs e)
        {
            if (LongClick != null)
                LongClick(this, EventArgs.Empty);
        }

        [Category("(Main)")]
        public bool ShowShadow
        {
            get
            {
                return pShowShadow;
            }
            set
            {
                bool lIsDifferent = pShowShadow != value;
                pShowShadow = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("ShowShadow");
            }
        }

        [Category("(Main)")]
        public int OuterRay
        {
            get
            {
                return pOuterRay;
            }
            set
            {
                bool lIsDifferent = pOuterRay != value;
                pOuterRay = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("OuterRay");
            }
        }

        [Category("(Main)")]
        public int InnerRay
        {
            get
            {
                return pInnerRay;
            }
            set
            {
                bool lIsDifferent = pInnerRay != value;
                pInnerRay = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("InnerRay");
            }
        }

        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        /// <summary>
        /// These overrides only pass through to the base implementation.
        /// </summary>
        public override double? ActualWidth
        {
            get { return base.ActualWidth; }
            set { base.ActualWidth = value; }
        }

        public override double? ActualHeight
        {
            get { return base.ActualHeight; }
            set { base.ActualHeight = value; }
        }

        /// <summary>
        /// Unlike Style and Context, a "Layout" change is not followed by a redraw here; all other
        /// names, such as "OuterRay" or "ShowShadow", go to the default branch and just invalidate.
        /// </summary>
        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    NotifyLayoutChanges();
                    break;

                case "Style":
                case "Context":
                    SetOSUIElementStyle();
                    pNativeControl.Invalidate();
                    break;
                default:
                    pNativeControl.Invalidate();
                    break;
            }
        }

        /// <summary>
        /// Returns early while the native view does not exist yet. With a Context set, the style
        /// pushed down comes from Context.GetMergedStyle(this); otherwise the widget's own Style is
        /// used as is.
        /// </summary>
        private void SetOSUIElementStyle()
        {
            if (pNativeControl == null)
                return;
            if (this.Context != null)
                pNativeControl.Style = this.Context.GetMergedStyle(this);
            else
                pNativeControl.Style = this.Style;
        }

        /// <summary>
        /// Removing a handler that was never added is a no-op for C# events, so this also works
        /// when AllowLongClick was never called.
        /// </summary>
        public override void DisableInteraction()
        {
            pNativeControl.Click -= pNativeControl_Click;
            pNativeControl.LongClick -= pNativeControl_LongClick;
        }
    }
}
