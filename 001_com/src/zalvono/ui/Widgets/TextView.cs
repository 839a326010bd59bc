using System;
using System.ComponentModel;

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
    public class TextView : BaseWidget
    {
        string pText;
        bool pMultiLanguage;
        enumTextCase pTextCase;
        bool pUnderline;

        [field: NonSerialized]
        public event EventHandler Click;
        [field: NonSerialized]
        public event EventHandler LongClick;

        [global::System.ComponentModel.Category("(Main)")]
        public String Text
        {
            get => pText;
            set  {
                    bool notify = pText != value;
                    pText = value;

                    if (notify)
                        NotifyPropertyChanged("Text");
            }
        }


        bool pAutoSize=true;
        bool pNoWrap = true;

        /// <summary>
        ///  Setta il tipo di case del testo.
        /// </summary>
        [System.ComponentModel.DefaultValue(enumTextCase.tcDefaut)]
        [global::System.ComponentModel.Category("(Main)")]
        public enumTextCase TextCase
        {
            get => pTextCase;
            set {
                bool notify = pTextCase != value;
                pTextCase = value;
                if (notify)
                    NotifyPropertyChanged("TextCase");
            }
        }

        [global::System.ComponentModel.DefaultValue(false)]
        [global::System.ComponentModel.Category("(Main)")]
        public bool Underline
        {
            get => pUnderline;
            set {
                bool notify = pUnderline != value;
                pUnderline = value;
                if (notify)
                    NotifyPropertyChanged("Underline");
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        [global::System.ComponentModel.Category("(Main)")]
        public bool NoWrap
        {
            get => pNoWrap;
            set
            {
                bool notify = pNoWrap != value;
                pNoWrap = value;
                if (notify)
                    NotifyPropertyChanged("NoWrap");
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        [global::System.ComponentModel.Category("(Main)")]
        public bool AutoSize
        {
            get => pAutoSize;
            set
            {
                bool notify = pAutoSize != value;
                pAutoSize = value;
                if (notify)
                    NotifyPropertyChanged("AutoSize");
            }
        }



        [System.ComponentModel.DefaultValue(false)]
        [global::System.ComponentModel.Category("(Main)")]
        public bool MultiLanguage
        {
            get => pMultiLanguage;
            set
            {
                bool notify = pMultiLanguage != value;
                pMultiLanguage = value;
                if (notify)
                    NotifyPropertyChanged("MultiLanguage");
            }
        }

        com.zalvono.ui.android.controls.ETextView pNativeControl;



        public TextView()
        {
            this.InitAndroid();
            this.PropertyChanged += this.LocalPropertyChanged;

            this.Text = "Text";
        }


        public bool CheckEvents()
        {
            return true;
        }

        public void AllowLongClick()
        {
            this.pNativeControl.LongClick += PNativeControl_LongClick;
        }

        private void InitAndroid()
        {
            this.pNativeControl = new com.zalvono.ui.android.controls.ETextView(Android.App.Application.Context);
            this.pNativeControl.AttachedWidget = this;
            this.pNativeControl.Click += this.PNativeControl_Click;
        }

        private void PNativeControl_Click(object sender, System.EventArgs e)
        {
            if (this.Click != null)
                this.Click(this, System.EventArgs.Empty);
        }

        private void PNativeControl_LongClick(object sender, System.EventArgs e)
        {
            if (this.LongClick != null)
                this.LongClick(this, System.EventArgs.Empty);
        }



        [global::System.ComponentModel.Browsable(false)]
        public override global::com.zalvono.ui.Widgets.IViewBase NativeControl
        {
            get
            {
                return this.pNativeControl;
            }
        }



        
        public override double? ActualWidth
        {
            get => base.ActualWidth;
            set
            {
                base.ActualWidth = value;
            }
        }


        public override double GetAreaHeight2(iDeviceInfo deviceInfo, Int32 scanID)
        {
            double h = deviceInfo.LayoutMeasureY(80);
            if (this.Layout.Height != null)
                h = deviceInfo.LayoutMeasureY(this.Layout.Height.Value);
            else
            {
                if (ActualWidth != null)
                {
                    if (pNoWrap)
                        h = this.pNativeControl.GetTextOccupationHeight().Size;
                    else
                        h = this.pNativeControl.GetTextOccupationHeight((int)(double)ActualWidth.Value).Size;
                }
                else
                    h = this.pNativeControl.GetTextOccupationHeight().Size;
            }
            return h;
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, Int32 scanID)
        {
            double w = deviceInfo.LayoutMeasureX(80);
            double draw = availableWidth - deviceInfo.LayoutMeasureX(this.Layout.Margin.Horizontal);
            if (this.Layout.Width != null)
                w = deviceInfo.LayoutMeasureX(this.Layout.Width.Value);
            else
            {
                w =  this.pNativeControl.GetTextOccupationWidth().Size;
            }

            if (availableWidth != 0 && w > draw)
                w = draw;

            this.ActualWidth = (int)w;
            w += deviceInfo.LayoutMeasureX(this.Layout.Margin.Left + this.Layout.Margin.Right);

            return w;
  
        }

        private string ApplyTextCase(string t)
        {

            if (t == null)
                return null;

            switch (pTextCase)
            {
                case enumTextCase.tcUpper: 
                    return t.ToUpper();
                case enumTextCase.tcLower: 
                    return t.ToLower();
                case enumTextCase.tcCapitalize:
                    if (t.Length > 1)
                        return t.ToUpper().Substring(0, 1) + t.ToLower().Substring(1);
                    else if (t.Length > 0)
                        return t.ToUpper().Substring(0, 1);
                    else
                        return "";
                default:
                    return t;   

            }
                    
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool mustRecalcLayout = true;
            bool mustRedraw = true;

            switch (e.PropertyName)
            {
                case "MultiLanguage":
                case "TextCase":
                case "Underline":
                case "Text":
                    if (this.MultiLanguage)
                    {
                        if (Context != null && ParentIView != null && !string.IsNullOrEmpty(this.pText))
                        {
                            pNativeControl.Text = ApplyTextCase(ParentIView.ContextGetTText(this.pText));

                        }
                        else
                        {
                            pNativeControl.Text = ApplyTextCase(this.pText);
                        }
                    }
                    else
                        pNativeControl.Text = ApplyTextCase(this.pText);

                    mustRecalcLayout = this.pAutoSize;

                    break;
                case "Style":
                case "Context":
                    if (Context != null && ParentIView != null)
                    {
                        this.pNativeControl.Style = Context.GetMergedStyle(this);

                        if (this.MultiLanguage && !string.IsNullOrEmpty(this.pText))
                        {
                            pNativeControl.Text = ApplyTextCase(ParentIView.ContextGetTText(this.pText));
                            mustRecalcLayout = this.pAutoSize;
                        }
                    }
                    else
                        this.pNativeControl.Style = this.Style;

                    if (e.PropertyName == "Style")
                        mustRecalcLayout = false;
                    break;
                  case "NoWrap":
                  
                    break;
                 
            }

            if (mustRecalcLayout) { 
                this.NotifyLayoutChanges();
                this.pNativeControl.Invalidate();
            }
            else
            {
                if (mustRedraw)
                    this.pNativeControl.Invalidate();
            }
        }

        public override void DisableInteraction()
        {
        }
    }

}
