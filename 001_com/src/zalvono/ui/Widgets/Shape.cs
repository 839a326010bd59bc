using System;
using System.ComponentModel;
using com.core;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Shape raises no click events. It only forwards layout and style changes to its native view.
    /// </summary>
    [Serializable()]
    public class Shape : BaseWidget
    {        
        private EView pNativeControl;
       
        public Shape()
            : base()
        {			 
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        public override IViewBase NativeControl
        {
            get
            {              
                return pNativeControl;
            }
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    NotifyLayoutChanges();
                    break;

                case "Style":                  
                    SetOSUIElementStyle();
                    break;				
            }
        }

        /// <summary>
        /// Applies Style directly, without merging with Context as SegmentedControl and Circle do.
        /// </summary>
        private void SetOSUIElementStyle()
		{
            pNativeControl.Style = Style;			
		}
 
        public override void DisableInteraction()
        {
            
        }
    }
}
