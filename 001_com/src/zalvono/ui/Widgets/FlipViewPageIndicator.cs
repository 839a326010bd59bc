/*
 * Holds the display settings for a flip view's page indicator and raises PropertyChanged whenever
 * any of them is set, even to the same value. FlipView listens to this event and copies the
 * colours, visibility, bottom margin and inversion flag onto its native indicator. The two colours
 * are ARGBColor objects with their own change events. The indicator subscribes to whichever colour
 * object it currently holds, so an edit inside a colour is reported as a change to NormalColor or
 * SelectedColor. Until they are set, the colours are null, the numbers 0 and the flags false.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    [Serializable]
    public class FlipViewPageIndicator : INotifyPropertyChanged
    {

        ARGBColor pNormalColor;
        ARGBColor pSelectedColor;
        bool pActive;
        int pMarginBottom;
        int pCircleSize;
        int pActiveCircleSize;
        int pDistanceBetweenCircles;
        bool pInvertPosition;

        /// <summary>
        /// Excluded from serialization so listeners such as FlipView are not serialized with the
        /// settings.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        public bool Active
        {
            get { return pActive; }
            set
            {
                pActive = value;
                NotifyPropertyChanged("Active");
            }
        }

        public bool InvertPosition
        {
            get { return pInvertPosition; }
            set
            {
                pInvertPosition = value;
                NotifyPropertyChanged("InvertPosition");
            }
        }

        public int MarginBottom
        {
            get { return pMarginBottom; }
            set
            {
                pMarginBottom = value;
                NotifyPropertyChanged("MarginBottom");
            }
        }

        public int CircleSize
        {
            get { return pCircleSize; }
            set
            {
                pCircleSize = value;
                NotifyPropertyChanged("CircleSize");
            }
        }

        public int ActiveCircleSize
        {
            get { return pActiveCircleSize; }
            set
            {
                pActiveCircleSize = value;
                NotifyPropertyChanged("ActiveCircleSize");
            }
        }

        public int DistanceBetweenCircles
        {
            get { return pDistanceBetweenCircles; }
            set
            {
                pDistanceBetweenCircles = value;
                NotifyPropertyChanged("DistanceBetweenCircles");
            }
        }


        [System.ComponentModel.DefaultValue(null)]
        public ARGBColor NormalColor
        {
            get { return pNormalColor; }
            set
            {
                // Unsubscribing from the old colour stops a colour that is no longer used from
                // reporting changes under this name.
                if (pNormalColor != null)
                    pNormalColor.PropertyChanged -= pNormalColor_PropertyChanged;
                pNormalColor = value;
                if (pNormalColor != null)
                    pNormalColor.PropertyChanged += pNormalColor_PropertyChanged;
                NotifyPropertyChanged("NormalColor");
            }
        }

        [System.ComponentModel.DefaultValue(null)]
        public ARGBColor SelectedColor
        {
            get { return pSelectedColor; }
            set
            {
                if (pSelectedColor != null)
                    pSelectedColor.PropertyChanged -= pSelectedColor_PropertyChanged;
                pSelectedColor = value;
                if (pSelectedColor != null)
                    pSelectedColor.PropertyChanged += pSelectedColor_PropertyChanged;
                NotifyPropertyChanged("SelectedColor");
            }
        }

        /// <summary>
        /// Turns an edit inside the colour object, such as a channel change, into a NormalColor
        /// change for listeners.
        /// </summary>
        void pNormalColor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("NormalColor");
        }

        /// <summary>
        /// Reports an edit inside the selected colour object as a SelectedColor change.
        /// </summary>
        void pSelectedColor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("SelectedColor");
        }

        /// <summary>
        /// Internal so that code in the same assembly can raise a notification by name without
        /// setting a property.
        /// </summary>
        internal void NotifyPropertyChanged(String PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

    }
}
