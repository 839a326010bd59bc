using System;

using com.zalvono.ui.android.controls;

using Android.Content;

#if ANDROID
using Android.Views;
#else 
 using System.Windows.Forms;
#endif

namespace com.zalvono.ui.Widgets
{

    [Serializable]
    public class Switch : BaseWidget
    {

        private com.zalvono.ui.android.controls.EView pNativeControl;




        public Switch()
        {
        }

        public override global::com.zalvono.ui.Widgets.IViewBase NativeControl
        {
            get { return this.pNativeControl; }
        }

        public override void DisableInteraction()
        {
        }
    }
}
