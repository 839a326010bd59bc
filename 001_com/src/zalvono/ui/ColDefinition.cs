/*
 * Describes one grid column: a requested width as a GridLength, a CalculatedSize filled in by
 * layout, and an opaque native object for a platform control. A ColDefinition listens to its
 * GridLength and reports any change to its Value or Type as a change to Width, so observers of a
 * column need only one subscription. GridLength raises PropertyChanged only when a value actually
 * differs.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Markup;
using System.ComponentModel;

namespace com.zalvono.ui
{
    [Serializable]
    [XmlInclude(typeof(GridLength))]
    public class ColDefinition : INotifyPropertyChanged
    {
        private GridLength pWidth;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Not serialized; holds the size worked out during layout, not the requested width.
        /// </summary>
        [NonSerialized]
        public double CalculatedSize;

        /// <summary>
        /// Opaque platform object, kept out of serialization and reached only through GetNative and
        /// SetNative.
        /// </summary>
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
        public ColDefinition()
        {
            // A new column defaults to one star unit.
            Width = new GridLength(1, GridLengthType.Star);
        }

        public ColDefinition(GridLength width)
        {
            Width = width;
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public GridLength Width
        {
            get
            {
                return pWidth;
            }
            set
            {
                pWidth = value;
                // Subscribes to the new length so edits to its Value or Type show up as a Width
                // change; a null value makes this line throw.
                pWidth.PropertyChanged += pWidth_PropertyChanged;
                NotifyPropertyChanged("Width");
            }
        }

        void pWidth_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Width");
        }

        internal void NotifyPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
    }

    [Serializable]
    public class GridLength
    {
        private double pValue;
        private GridLengthType pGridLenghType;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The parameterless constructor, needed by XML deserialization, leaves Value at 0 and Type
        /// at the default of GridLengthType.
        /// </summary>
        public GridLength() { }

        public GridLength(double value, GridLengthType GridLengthType)
        {
            pValue = value;
            pGridLenghType = GridLengthType;
        }

        public double Value
        {
            get { return pValue; }
            set
            {
                // Compares before storing, so repeating a value raises no event; setting 2 and
                // then 2 again notifies once.
                bool changed = pValue != value;

                pValue = value;
                if (changed)
                {
                    NotifyPropertyChanged("Value");
                }
            }
        }

        public GridLengthType Type
        {
            get { return pGridLenghType; }
            set
            {
                bool changed = pGridLenghType != value;

                pGridLenghType = value;

                if (changed)
                {
                    NotifyPropertyChanged("Type");
                }
            }
        }

        internal void NotifyPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
    }
}
