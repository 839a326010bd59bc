using System;
using System.ComponentModel;


using com.zalvono.ui.Widgets;

#if ANDROID
using Android.App;
using Android.Content;

using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;

using Android.Views;
#endif
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    #region ToggleButtonState

    public class ToggleButtonState : INotifyPropertyChanged
    {
        private ARGBColor pBackColor;
        private ARGBColor pForeColor;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public ARGBColor BackColor
        {
            get => pBackColor;
            set {
                pBackColor = value;
                this.NotifyPropertyChanged("BackColor");
            }
        }
        public ARGBColor ForeColor
        {
            get => pForeColor;
            set
            {
                pForeColor = value;
                this.NotifyPropertyChanged("ForeColor");
            }
        }

        internal void NotifyPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
    }
    #endregion



    public class ToggleButton : BaseWidget
    {
        [field: NonSerialized]
        public event EventHandler StateChanged;

        [field: NonSerialized]
        public event EventHandler LongClick;

     
        private ToggleButtonStates pCurrentState;
        public override global::com.zalvono.ui.Widgets.IViewBase NativeControl
        {
            get { return this.pNativeControl; }
        }

        private com.zalvono.ui.android.controls.EToggleButton pNativeControl;

        public ToggleButton()
        {
            this.InitAndroid();
        }


        private void InitAndroid()
        {
           
            this.pNativeControl = new com.zalvono.ui.android.controls.EToggleButton(Android.App.Application.Context);
            this.pNativeControl.AttachedWidget = this;
 
            this.PropertyChanged += this.LocalPropertyChanged;

        }

        #region Events

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var pName = e.PropertyName;

            this.pNativeControl.Invalidate();

        }




        #endregion



        public override void DisableInteraction()
        {
        }
    }

}
