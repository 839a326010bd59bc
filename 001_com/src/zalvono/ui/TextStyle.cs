/*
 * Describes a font by name, size, weight, italic flag and line spacing, and raises PropertyChanged
 * when these are set through their properties. A TextStyle can be built from the font part of a
 * Style, copied, or completed from another TextStyle with Merge, which fills only the values still
 * unset.
 */
using System;

using System.ComponentModel;

namespace com.zalvono.ui
{
    public class TextStyle: INotifyPropertyChanged,IDisposable
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public TextStyle()
        {
        }
        /// <summary>
        /// Takes only the font values s has set and never an italic flag; line spacing falls back
        /// to 2 when s is null or has none.
        /// </summary>
        public TextStyle(Style s)
        {
            if (s != null)
            { 
                if (string.IsNullOrEmpty(s.FontName) ==false)
                {
                    this.pName = s.FontName;
                }
                if (s.FontSize.HasValue)
                {
                    this.pSize = s.FontSize;
                }
                if ((s.FontWeight != enumFontWeights.fwDefault)  )
                {
                    this.pWeight = s.FontWeight;
                }
                if (s.LineSpacing.HasValue)
                {
                    this.pLineSpacing = s.LineSpacing;
                }
                if (s.FontName !=null)
                {
                    this.pName = s.FontName;
                }

            }
            if (this.pLineSpacing.HasValue == false)
            {
                this.pLineSpacing = 2;
            }
        }
        /// <summary>
        /// Weight, italic and line spacing are left unset.
        /// </summary>
        public TextStyle(string Name,int  Size)
        {
            this.pName = Name;
            this.pSize = Size;
        }

        private enumFontWeights pWeight;
        private string pName;
        public string Name
        {
            get { return this.pName; }
            set
            {
                this.pName = value;
                this.NotifyPropertyChanged("Name");
            }
        }

        private int? pSize;
        public int? Size
        {
            get { return this.pSize; }
            set
            {
                this.pSize = value;
                this.NotifyPropertyChanged("Size");
            }
        }

        private int? pLineSpacing;
        public int? LineSpacing
        {
            get { return this.pLineSpacing; }
            set
            {
                this.pLineSpacing = value;
                this.NotifyPropertyChanged("LineSpacing");
            }
        }




        private bool? pItalic;
        public bool?Italic
        {
            get { return this.pItalic; }
            set
            {
                this.pItalic = value;
                this.NotifyPropertyChanged("Italic");
            }
        }
        public enumFontWeights Weight
        {
            get { return this.pWeight; }
            set
            {
                this.pWeight = value;
                this.NotifyPropertyChanged("Weight");
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
        internal void NotifyPropertyChanged(string PropertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
            }
        }

        /// <summary>
        /// The copy carries only name and size, so weight, italic and line spacing start unset. It
        /// sets them through the properties, so changes are raised on the new object.
        /// </summary>
        public TextStyle Copy()
        {
            return new TextStyle() { Name = this.pName, Size = this.pSize };
        }
        /// <summary>
        /// Fills unset name, size, weight and italic from f and leaves values already set alone.
        /// Line spacing is not merged, and f must not be null. Writes go straight to the fields, so
        /// no change is raised. Example: Size null here and 12 in f gives 12.
        /// </summary>
        public void  Merge(TextStyle f)
        {
            if (string.IsNullOrEmpty(this.pName))
            {
                this.pName = f.Name;
            }
            if (this.pSize.HasValue == false)
            {
                this.pSize = f.Size;
            }
            if (this.pWeight == enumFontWeights.fwDefault)
            {
                this.pWeight = f.Weight;
            }
            if (this.pItalic.HasValue == false)
            {
                this.pItalic = f.Italic;
            }
            if (this.pName == null)
            {
                this.pName = f.Name;
            }
            
            
        }
        public void Dispose()
        {
        }
    }
}
