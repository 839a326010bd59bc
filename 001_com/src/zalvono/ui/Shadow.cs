/*
 * Holds drop-shadow settings (on or off, X and Y offset, blur length and color) and raises
 * PropertyChanged on every assignment, even when the value is unchanged. A new shadow starts
 * inactive, with offsets and blur of 5 and no color, which matches the DefaultValue attributes, so
 * XmlSerializer can omit values that were never changed. Edits inside the color object are passed
 * on as a Color change.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace com.zalvono.ui
{
    [Serializable]
    public class Shadow : INotifyPropertyChanged
    {
        private bool pActive;
        private int pOffsetX;
        private int pOffsetY;
        private double pBlurLength;
        private ARGBColor pColor;

        public Shadow()
        {
            pOffsetX = 5;
            pOffsetY = 5;
            pBlurLength = 5;
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies every setting into a new Shadow; the color is cloned rather than shared, so later
        /// edits to one shadow's color do not reach the other. Event subscribers are not copied.
        /// </summary>
        public Shadow Clone()
        {
            Shadow c = new Shadow();

            c.Active = Active;
            c.BlurLength = BlurLength;
            if (Color != null)
                c.Color = Color.Clone();

            c.OffsetX = OffsetX;
            c.OffsetY = OffsetY;

            return c;
        }

        [DefaultValue(false)]
        public bool Active
        {
            get { return pActive; }
            set
            {
                pActive = value;
                NotifyPropertyChanged("Active");
            }
        }

        [DefaultValue(5)]
        public int OffsetX
        {
            get { return pOffsetX; }
            set
            {
                pOffsetX = value;
                NotifyPropertyChanged("OffsetX");
            }
        }

        [DefaultValue(typeof(ARGBColor), null)]
        public ARGBColor Color
        {
            get { return pColor; }
            set
            {
                // Unhooks the old color before replacing it, so a color that has been swapped out
                // no longer raises Color changes on this shadow.
                if (pColor != null)
                {
                    pColor.PropertyChanged -= pColor_PropertyChanged;
                }

                pColor = value;

                if (pColor != null)
                {
                    pColor.PropertyChanged += pColor_PropertyChanged;
                }
                NotifyPropertyChanged("Color");
            }
        }

        void pColor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Color");
        }

        [DefaultValue(5)]
        public int OffsetY
        {
            get { return pOffsetY; }
            set
            {
                pOffsetY = value;
                NotifyPropertyChanged("OffsetY");
            }
        }

        [DefaultValue(5)]
        public double BlurLength
        {
            get { return pBlurLength; }
            set
            {
                pBlurLength = value;
                NotifyPropertyChanged("BlurLength");
            }
        }

        internal void NotifyPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
    }
}
