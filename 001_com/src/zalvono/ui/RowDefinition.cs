/*
 * Describes one grid row: a requested GridLength height, a CalculatedSize from layout, an opaque
 * native object, a flag to hide the row while the keyboard shows, and a modifier that adds
 * safe-area space. Changes to the GridLength's Value or Type, and changes to HeightModifier, are
 * all reported as a Height change, so one listener covers everything that affects row height.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Markup;
using System.ComponentModel;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui
{
    [Serializable]
    public class RowDefinition
    {
        GridLength pHeight;
        private enumHeightModifier pHeightModifier;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [NonSerialized]
        public double CalculatedSize;

        [DefaultValue(false)]
        public bool HideWhenKeyboardVisible { get; set; }

        [NonSerialized]
        private object pNative;

        public object GetNative()
        {
            return pNative;
        }

        public void SetNative(object Native)
        {
            pNative = Native;
        }
        public RowDefinition()
        {
            Height = new GridLength(1, GridLengthType.Star);
        }

        void pHeight_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Height");
        }

        public RowDefinition(GridLength height)
        {
            Height = height;
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public GridLength Height
        {
            get
            {
                return pHeight;
            }
            set
            {
                pHeight = value;
                // As with columns, a null height throws here; later edits inside the GridLength
                // come back through pHeight_PropertyChanged as Height.
                pHeight.PropertyChanged += pHeight_PropertyChanged;
                NotifyPropertyChanged("Height");
            }
        }

        [DefaultValue(enumHeightModifier.None)]
        public enumHeightModifier HeightModifier
        {
            get { return pHeightModifier; }
            set
            {
                pHeightModifier = value;
                // Reported under Height, so listeners that watch only Height also react to a new
                // modifier.
                NotifyPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Returns the extra height that deviceInfo gives for the current modifier; with
        /// IncreaseForHeaderSafeArea and a header safe area of 44 it returns 44, or 0 when
        /// ShiftStatusBar is true. The footer case ignores ShiftStatusBar, and None or any other
        /// value gives 0.
        /// </summary>
        public double ApplyHeightModifier(iDeviceInfo deviceInfo, bool ShiftStatusBar)
        {
            switch (HeightModifier)
            {
                case enumHeightModifier.IncreaseForHeaderSafeArea:
                    return ShiftStatusBar ? 0 : deviceInfo.HeightForSafeAreaHeader;
                case enumHeightModifier.IncreaseForFooterSafeArea:
                    return deviceInfo.HeightForSafeAreaFooter;
                default: return 0;
            }
        }

        internal void NotifyPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
    }
}
