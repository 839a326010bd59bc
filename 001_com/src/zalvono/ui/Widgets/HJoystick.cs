/*
 * Wraps a native Android joystick control as a widget that holds a double value. The constructor
 * creates the native control, links it back to this widget and passes the native Click on as this
 * widget's Click. Property-change notifications named Layout or Style go to layout or style
 * updates. Any other property change invalidates the native control so that it redraws. Setting
 * Value raises ValueChanged.
 */
using System;
using com.zalvono.ui;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.zalvono.ui.Widgets
{
    [Serializable()]
    public class HJoystick : BaseWidget
    {
	#region Properties

        /// <summary>
        /// Backing store for Value. It starts at zero and no range is enforced here.
        /// </summary>
        private double pValue;
	#endregion

	#region Components

        private com.zalvono.ui.android.controls.EHJoystick pNativeControl;
	#endregion

	#region Events
        [field: NonSerialized]
        public event EventHandler Click;

        [field: NonSerialized]
        public event EventHandler ValueChanged;

	#endregion


	#region Initialization
        public HJoystick()
            : base()
        {

            this.pValue = 0;
            // This must run before any property change is raised, because LocalPropertyChanged
            // dereferences pNativeControl for every property name other than Layout and Style.
            this.InitAndroid();

            this.PropertyChanged += new PropertyChangedEventHandler(this.LocalPropertyChanged);
        }
	#endregion

        public override IViewBase NativeControl
        {
            get { return this.pNativeControl; }
        }

        public double Value
        {
            get { return this.pValue; }
            // Raises ValueChanged on every assignment, including one that stores the same value
            // again.
            set
            {
                this.pValue = value;
                if (this.ValueChanged != null)
                    ValueChanged(this,EventArgs.Empty);
            }
        }

	#region Private Methods
        /// <summary>
        /// Layout and Style return early, so only other property names reach the Invalidate call at
        /// the end.
        /// </summary>
        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    this.NotifyLayoutChanges();
                    return;
                case "Style":
                    this.SetOSUIElementStyle();
                    return;
            }
            this.pNativeControl.Invalidate();
        }

        private void SetOSUIElementStyle()
        {

            this.NativeControl.Style = this.Style;
        }
        public override void DisableInteraction()
        {
        }
        private void InitAndroid()
        {
            this.pNativeControl = new com.zalvono.ui.android.controls.EHJoystick(Android.App.Application.Context);
            this.pNativeControl.AttachedWidget = this;
            this.pNativeControl.Click += new EventHandler(pNativeControl_Click);
            this.PropertyChanged += new PropertyChangedEventHandler(this.LocalPropertyChanged);
        }

        void pNativeControl_Click(object sender, EventArgs e)
        {
            if (this.Click != null)
                this.Click(this, EventArgs.Empty);
        }



	#endregion
	
    }
}
