/*
 * Wraps a native EComboBox in a serializable BaseWidget, so a select box is configured through
 * properties that raise PropertyChanged and is sized by the layout pass. The widget's own
 * LocalPropertyChanged forwards Hint to the native control, and it passes Style on while also
 * requesting a new layout. A non-null Context makes the native control load its data.
 * GetAreaWidth2 stores ActualWidth, which lets GetAreaHeight2 take the native text height, so the
 * width pass has to come first for text-based sizing.
 */
using Android.Content;
using Android.Widget;
using com.zalvono.ui.android.controls;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Xml.Serialization;
using static System.Net.WebRequestMethods;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Most generic select box control
    /// </summary>
    [Serializable]
    public class ComboBox : BaseWidget
    {

        #region Fields

        private string pHint;
        private IList pItemsSource;
        private bool pIconVisible;
        private FileReference pIconSource;
        private int? pIconWidth;
        private int? pIconHeight;
        private object pSelectedItem;
        /// <summary>
        /// Excluded from serialization and created by InitAndroid in the constructor; every native
        /// call in this class dereferences it.
        /// </summary>
        [NonSerialized]
        private EComboBox pNativeControl;

        #endregion

        #region Events

        /// <summary>
        /// The field: target keeps the backing delegate out of serialization, so subscribers are
        /// not saved with the widget.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SelectedItemChanged;

        #endregion

        #region Properties

        [Category("(Main)")]
        public string Hint
        {
            get
            {
                return pHint;
            }
            set
            {
                var oldValue = pHint;
                pHint = value;
                // Only a real change raises Hint, which LocalPropertyChanged then copies to the
                // native control.
                if (oldValue != value)
                    this.NotifyPropertyChanged("Hint");
            }
        }
    
        /// <summary>
        /// The icon properties only store values and raise notifications; LocalPropertyChanged has
        /// no case for them, so this class does nothing further with them.
        /// </summary>
        [Category("(Icon)")]
        public bool IconVisible
        {
            get
            {
                return pIconVisible;
            }
            set
            {
                var oldValue = pIconVisible;
                pIconVisible = value;
                if (oldValue != value)
                    this.NotifyPropertyChanged("IconVisible");
            }
        }

        [Category("(Icon)")]
        public int? IconWidth
        {
            get
            {
                return pIconWidth;
            }
            set
            {
                var oldValue = pIconWidth;
                pIconWidth = value;
                if (oldValue != value)
                    this.NotifyPropertyChanged("IconWidth");
            }
        }

        [Category("(Icon)")]
        public int? IconHeight
        {
            get
            {
                return pIconHeight;
            }
            set
            {
                var oldValue = pIconHeight;
                pIconHeight = value;
                if (oldValue != value)
                    this.NotifyPropertyChanged("IconHeight");
            }
        }

        [Category("(Icon)")]
        public FileReference IconSource
        {
            get
            {
                return pIconSource;
            }
            set
            {
                // Raises IconSource on every assignment, including null or the same reference. It
                // subscribes to a non-null new reference, so any property change inside the file
                // reference is re-raised as IconSource through pSource_PropertyChanged.
                pIconSource = value;
                if (pIconSource != null)
                    pIconSource.PropertyChanged += pSource_PropertyChanged;

                this.NotifyPropertyChanged("IconSource");
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public object SelectedItem
        {
            get
            {
                return pSelectedItem;
            }
            set
            {

                var oldValue = pSelectedItem;

                pSelectedItem = value;


                // Both sides are typed object, so this is a reference comparison: a new boxed 5
                // replacing a boxed 5 counts as a change. The property notification is raised
                // before SelectedItemChanged.
                if (oldValue != value)
                {
                    this.NotifyPropertyChanged("SelectedItem");
                    if (this.SelectedItemChanged != null)
                        this.SelectedItemChanged(this, EventArgs.Empty);
                }

            }
        }

        #endregion

        #region Metodos

        private void pSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("IconSource");
        }

        public override IViewBase NativeControl => pNativeControl;

        #region Android

        private void InitAndroid()
        {
            pNativeControl = new EComboBox(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
        }

        #endregion

        public ComboBox()
        {
            // Set while pNativeControl is still null; InitAndroid must run before
            // LocalPropertyChanged is attached, since that handler dereferences the native
            // control.
            this.Style.BackColor = ARGBColor.White;
            InitAndroid();
            this.PropertyChanged += LocalPropertyChanged;
        }

        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            // An explicit Layout.Height wins, so 40 gives LayoutMeasureY(40). Otherwise, once
            // GetAreaWidth2 has stored ActualWidth, the native text height is used; with neither,
            // 80 converted by LayoutMeasureY remains. No margin is added to the height.
            double height = deviceInfo.LayoutMeasureY(80);

            if (this.Layout.Height != null)
                height = deviceInfo.LayoutMeasureY(this.Layout.Height.Value);
            else if (this.ActualWidth != null)
            {
                height = pNativeControl.GetTextOccupationHeight();
            }

            return height;
        }

        public void SetFocus()
        {
            pNativeControl.SetFocus();
        }

        [XmlIgnore]
        [Browsable(false)]
        public IList ItemsSource
        {
            get
            {
                return pItemsSource;
            }
            set
            {
                // Replacing the list raises ItemsSource; adding or removing items in the same list
                // raises nothing here.
                var oldValue = pItemsSource;
                pItemsSource = value;
                if (oldValue != value)
                {
                    this.NotifyPropertyChanged("ItemsSource");
                }
            }
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double width = deviceInfo.LayoutMeasureY(80);
            // With availableWidth 300 and a horizontal margin converting to 20, the cap is 280. A
            // native text width of 350 is cut to 280, and if Left plus Right also converts to 20
            // the method returns 300. An availableWidth of 0 disables the cap.
            double maxPossibleWidth = availableWidth - deviceInfo.LayoutMeasureX(this.Layout.Margin.Horizontal);



            if (this.Layout.Width != null)
                width = deviceInfo.LayoutMeasureX(this.Layout.Width.Value);
            else
            {
                width = pNativeControl.GetTextOccupationWidth();
            }
            if (availableWidth != 0 && width > maxPossibleWidth)
                width = maxPossibleWidth;

            // Stored without margins and truncated to int before the margins are added to the
            // result; GetAreaHeight2 reads it.
            this.ActualWidth = (int)width;
            width = width + deviceInfo.LayoutMeasureX(this.Layout.Margin.Left + this.Layout.Margin.Right);
            return width;
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool notifyChanges = false;

            // Unlike Hint, a Style change also requests a new layout through NotifyLayoutChanges.
            switch (e.PropertyName)
            {

                case "Hint":
                    pNativeControl.Hint = pHint;
                    break;
              
                case "Style":
                    this.pNativeControl.Style = Style;
                    notifyChanges = true;
                    break;
            }

            if (notifyChanges)
            {
                this.NotifyLayoutChanges();
            }

        }

        public override void DisableInteraction()
        {
        }

        #endregion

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
                base.Context = value;
                // LoadData runs on every non-null assignment, including a repeat of the same
                // context; assigning null skips it.
                if (base.Context != null)
                    pNativeControl.LoadData();
            }
        }

    }
}
