/*
 * Holds the visual settings a widget can carry: colors, image, border, shadows, font, alignment,
 * opacity and class name. Every change is reported through PropertyChanged, including changes made
 * inside nested color, image, shadow and thickness objects, which are re-raised under the owning
 * property's name. Styles combine in three ways: ReplaceSettedPropertiesIn overlays only the
 * text-related values another style has set, CompleteWith fills values still unset from another
 * style, and ReplaceAllPropertiesIn copies everything. GetMergedStyle ties these together by
 * walking a widget's Parent chain with a theme's named classes to produce the effective style.
 */
using System;
using System.ComponentModel;

namespace com.zalvono.ui
{
    /// <summary>
    /// Serializza in xml le proprietà di stile associabili ad un widget grafico.
    /// </summary>
    [Serializable()]
    public  class Style : System.ComponentModel.INotifyPropertyChanged,com.core.iStyleCopyPaste
    {
        /// <summary>
        /// Backing value for Name; neither Clone nor ReplaceAllPropertiesIn copies it, so a clone
        /// starts with a null name.
        /// </summary>
        private string pName;
        /// <summary>
        /// The attribute targets the event's backing field, so subscribers are left out when the
        /// style goes through binary serialization under [Serializable].
        /// </summary>
        [field: System.NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Opacity is written straight to the field, so no change is raised, and the style starts
        /// at full opacity. The two shadows and the border width are created here so a freshly
        /// built style has them non-null, which ShouldSerializeBoxShadow and
        /// ShouldSerializeBorderWidth rely on. Colors, image and font values start unset.
        /// </summary>
        public Style()
        {
            this.pOpacity = 1;
            TextShadow = new Shadow();
            BoxShadow = new Shadow();
            BorderWidth= new Thickness();
        }
        /// <summary>
        /// Hidden from property grids; every set raises a change, even when the value is the same.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Name
        {

            get { return this.pName; }
            set
            {
                this.pName = value;
                this.NotifyPropertyChanged("Name");
            }
        }
        /// <summary>
        /// ritorna il clone dello stile corrente
        /// </summary>
        public Style Clone()
        {
            // Copies both the background group and the foreground group.
            return this.Clone(true,true);
        }
        /// <summary>
        /// Builds a new style and copies the chosen groups. Background covers colors, image,
        /// border, box shadow and corner radius; foreground covers font, text colors, alignments,
        /// text shadow and line spacing. Reference-typed values are cloned so the copy shares no
        /// objects with this style. A null source value, or a group left out, leaves the new
        /// style's own default: null for colors and image, and a fresh Shadow or Thickness for
        /// shadows and border width. For example, Clone(false, true) keeps this style's font and
        /// text colors but has an empty BoxShadow.
        /// </summary>
        public Style Clone(bool TargetBackground,bool TargetForeground)
        {
            Style S = new Style();
            if (TargetBackground)
            if (this.BackColor!=null)
            {
                S.BackColor = this.BackColor.Clone();
            }
            if (TargetBackground)
            if (this.BackColor2 != null)
            {
                S.BackColor2 = this.BackColor2.Clone();
            }
            if (TargetBackground)
            if (this.BackImage != null)
            {
                S.BackImage = this.BackImage.Clone();
            }
            if (TargetBackground)
            if (this.BorderColor != null)
            {
                S.BorderColor = this.BorderColor.Clone();
            }
            if (TargetBackground)
            if (this.BorderWidth != null)
            {
                S.BorderWidth = this.BorderWidth.Clone();
            }
            if (TargetBackground)
            if (this.BoxShadow != null)
            {
                S.BoxShadow = this.BoxShadow.Clone();
            }
            if (TargetBackground)
            {
                S.CornerRadius = this.CornerRadius;
            }
            if (TargetBackground)
            {
                S.BorderStyle = this.BorderStyle;
            }
            if (TargetForeground)
            {
                S.FontName = this.FontName;
            }
            if (TargetForeground)
            {
                S.FontSize = this.FontSize;
            }
            if (TargetForeground)
            {
                S.FontWeight = this.FontWeight;
            }
            if (TargetForeground)
            if (this.ForeColor != null)
            {
                S.ForeColor = this.ForeColor.Clone();
            }
            if (TargetForeground)
            if (this.ForeColor2 != null)
            {
                S.ForeColor2 = this.ForeColor2.Clone();
            }
             if (TargetForeground)
            if (this.HintColor != null)
            {
                S.HintColor = this.HintColor.Clone();
            }
            if (TargetForeground)
            {
                S.TextAlignment = this.TextAlignment;
            }

            if (TargetForeground)
            {
                S.TextVerticalAlignment = this.TextVerticalAlignment;
            }

            if (TargetForeground)
            if (this.TextShadow != null)
            {
                S.TextShadow = this.TextShadow.Clone();
            }
            if (TargetForeground)
            {
                S.LineSpacing = this.LineSpacing;
            }
            // Class name and opacity are copied whatever the two flags say.
            S.ClassName = ClassName;
            S.Opacity = Opacity;
            return S;

        }

        /// <summary>
        /// Backing image; while it is set, this style listens to it so edits inside the image
        /// surface as a BackImage change.
        /// </summary>
        private FileReference pBackImage;
        public FileReference BackImage
        {
            get { return this.pBackImage; }
            set {
                // The comparison is by reference and has to happen before the field is replaced;
                // assigning the same instance again re-subscribes once and raises no change.
                bool Changed = (pBackImage != value);
                // Detaching from the old image first stops a replaced image from still raising
                // BackImage changes on this style.
                if (this.pBackImage != null)
                {
                    this.pBackImage.PropertyChanged -= pBackImage_PropertyChanged;
                }
                this.pBackImage = value;


                if (this.pBackImage != null)
                {
                    this.pBackImage.PropertyChanged += pBackImage_PropertyChanged;
                }
                if (Changed)
                this.NotifyPropertyChanged("BackImage");
            }
        }

        void pBackImage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("BackImage");

        }
        /// <summary>
        /// The DefaultValue attributes in this class tell XmlSerializer and designers which value
        /// counts as the default; this setter raises a change on every set.
        /// </summary>
        private enumBorderStyle pBorderStyle;
        [System.ComponentModel.DefaultValue(enumBorderStyle.bsSolid)]
        public enumBorderStyle BorderStyle
        {
            get { return this.pBorderStyle; }
            set
            {
                this.pBorderStyle = value;
                this.NotifyPropertyChanged("BorderStyle");
            }
        }
        /// <summary>
        /// The five color setters share one pattern: detach from the old color, attach to the new
        /// one so edits to its components are re-raised under this property's name, then raise a
        /// change unconditionally. Assigning the same instance again still leaves exactly one
        /// subscription.
        /// </summary>
        private ARGBColor pBorderColor;
        /// <summary>
        /// colore del bordo
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public ARGBColor BorderColor
        {
            get { return this.pBorderColor; }
            set 
            {
                if (this.pBorderColor != null)
                {
                    this.pBorderColor.PropertyChanged -= pBorderColor_PropertyChanged;
                }
                this.pBorderColor = value;

                if (this.pBorderColor != null)
                {
                    this.pBorderColor.PropertyChanged += pBorderColor_PropertyChanged;
                }
                this.NotifyPropertyChanged ("BorderColor");
            }
        }

        /// <summary>
        /// Foreground text color; CompleteWith inherits it from ancestors and
        /// ReplaceSettedPropertiesIn overlays it.
        /// </summary>
        private ARGBColor pForeColor;
        /// <summary>
        /// colore di primo piano
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public ARGBColor ForeColor
        {
            get { return this.pForeColor; }
            set 
            {
                if (this.pForeColor != null)
                {
                    this.pForeColor.PropertyChanged -= pForeColor_PropertyChanged;
                    
                }
                this.pForeColor = value;

                if (this.pForeColor != null)
                {
                    this.pForeColor.PropertyChanged += pForeColor_PropertyChanged;
                }
                this.NotifyPropertyChanged("ForeColor");
            }
        }


        /// <summary>
        /// Second foreground color; CompleteWith inherits it, but ReplaceSettedPropertiesIn does
        /// not overlay it.
        /// </summary>
        private ARGBColor pForeColor2;
        /// <summary>
        /// colore di primo piano secondario
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public ARGBColor ForeColor2
        {
            get { return this.pForeColor2; }
            set 
            {
                if (this.pForeColor2 != null)
                {
                    this.pForeColor2.PropertyChanged -= pForeColor2_PropertyChanged;
                    
                }
                this.pForeColor2 = value;

                if (this.pForeColor2 != null)
                {
                    this.pForeColor2.PropertyChanged += pForeColor2_PropertyChanged;
                }
                this.NotifyPropertyChanged("ForeColor2");
            }
        }


        /// <summary>
        /// Hint text color; it takes part in both overlay and inheritance, like ForeColor.
        /// </summary>
        private ARGBColor pHintColor;
        /// <summary>
        /// /// colore dell'Hint nelle Text box
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public ARGBColor HintColor
        {
            get { return this.pHintColor; }
            set 
            {
                if (this.pHintColor != null)
                {
                    this.pHintColor.PropertyChanged -= pHintColor_PropertyChanged;
                    
                }
                this.pHintColor = value;

                if (this.pHintColor != null)
                {
                    this.pHintColor.PropertyChanged += pHintColor_PropertyChanged;
                }
                this.NotifyPropertyChanged("HintColor");

            }
         }
        /// <summary>
        /// Background color; CompleteWith does not inherit it, so through GetMergedStyle a widget
        /// without its own value does not take its parent's background.
        /// </summary>
        private ARGBColor pBackColor;
        /// <summary>
        /// colore di fondo
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(ARGBColor),null)]
        public ARGBColor BackColor
        {
            get { return this.pBackColor; }
            set 
            {
                if (this.pBackColor != null)
                {
                    this.pBackColor.PropertyChanged -= pBackColor_PropertyChanged;
                 
                }
                this.pBackColor = value;

                if (this.pBackColor != null)
                {
                    this.pBackColor.PropertyChanged += pBackColor_PropertyChanged;
                }
                this.NotifyPropertyChanged("BackColor");

            }
         }


        /// <summary>
        /// Second background color, copied only with the background group.
        /// </summary>
        private ARGBColor pBackColor2;
        /// <summary>
        /// colore di fondo 2
        /// </summary>
         [System.ComponentModel.DefaultValue(typeof (ARGBColor),null)]
        public ARGBColor BackColor2
        {
            get { return this.pBackColor2; }
            set
            {
                if (this.pBackColor2 != null)
                {
                    this.pBackColor2.PropertyChanged -= pBackColor2_PropertyChanged;
                }
                this.pBackColor2 = value;

                if (this.pBackColor2 != null)
                {
                    this.pBackColor2.PropertyChanged += pBackColor2_PropertyChanged;
                }
                this.NotifyPropertyChanged("BackColor2");
            }

        }


        /// <summary>
        /// Starts at 1 from the constructor; the setter does not clamp values to any range.
        /// </summary>
        private double pOpacity;
        /// <summary>
        /// opacità, da 0 a 1
        /// </summary>	
        [System.ComponentModel.DefaultValue(1)]
        public double Opacity
        {

            get { return this.pOpacity; }
            set
            {
                // Unlike most setters here, a change is raised only when the value actually
                // differs.
                bool Changed = (this.pOpacity != value);
                this.pOpacity = value;
                if (Changed)
                this.NotifyPropertyChanged("Opacity");
            }
        }

        /// <summary>
        /// Expandable in property grids; written to XML only when its Active flag is set, as
        /// ShouldSerializeBoxShadow decides.
        /// </summary>
        private Shadow pBoxShadow;
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]

        public Shadow BoxShadow
        {
            get
            {
                return this.pBoxShadow;
            }
            set
            {
                this.pBoxShadow = value;
                // Subscribing the new shadow makes edits inside it surface as a BoxShadow change.
                this.pBoxShadow.PropertyChanged += pBoxShadow_PropertyChanged;
                this.NotifyPropertyChanged("BoxShadow");
            }
        }

        /// <summary>
        /// XmlIgnore leaves the text shadow out of XML serialization, so it is not persisted in
        /// that form.
        /// </summary>
        private Shadow pTextShadow;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]

        public Shadow TextShadow
        {
            get
            {
                return this.pTextShadow;
            }
            set
            {
                this.pTextShadow = value;
                this.pTextShadow.PropertyChanged += pTextShadow_PropertyChanged;
                this.NotifyPropertyChanged("TextShadow");
            }
        }

        /// <summary>
        /// Border thickness per side, created in the constructor; written only when some side is
        /// non-zero.
        /// </summary>
        private Thickness pBorderWidth;
        [System.ComponentModel.DefaultValue(typeof(Thickness),null)]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public Thickness BorderWidth
        {
            get
            {
                return this.pBorderWidth;
            }
            set
            {
                this.pBorderWidth = value;
                this.pBorderWidth.PropertyChanged+=pBorderWidth_PropertyChanged;
                this.NotifyPropertyChanged("BorderWidth");
            }
        }
        /// <summary>
        /// TextAlignment.Default means unset: ReplaceSettedPropertiesIn skips it and CompleteWith
        /// replaces it.
        /// </summary>
        private TextAlignment pTextAlignment;
        [System.ComponentModel.DefaultValue(TextAlignment.Default)]
        public TextAlignment  TextAlignment
        {
            get { return this.pTextAlignment; }
            set
            {
                this.pTextAlignment = value;
                this.NotifyPropertyChanged("TextAlignment");
            }
        }

        /// <summary>
        /// TextVerticalAlignment.Default means unset, with the same overlay and inheritance rules
        /// as TextAlignment.
        /// </summary>
        private TextVerticalAlignment  pTextVerticalAlignment;
        [System.ComponentModel.DefaultValue(TextVerticalAlignment.Default)]
        public TextVerticalAlignment  TextVerticalAlignment
        {
            get { return this.pTextVerticalAlignment; }
            set
            {
                this.pTextVerticalAlignment = value;
                this.NotifyPropertyChanged("TextVerticalAlignment");
            }
        }
        /// <summary>
        /// Names a class in the theme's Styles, which GetMergedStyle uses as the base style;
        /// written only when non-empty.
        /// </summary>
        private string pClassName;
        /// <summary>
        /// Restituisce il nome della classe associata allo stile
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public string ClassName
        {
            get { return this.pClassName; }
            set
            {
                this.pClassName = value;
                this.NotifyPropertyChanged("ClassName");
            }
        }
        /// <summary>
        /// Null means unset; a null size is inherited from ancestors and left out of the XML.
        /// </summary>
        private int? pFontSize;
        [System.ComponentModel.DefaultValue(null)]
        public int? FontSize
        {
            get { return this.pFontSize; }
            set
            {
                    this.pFontSize = value;
                    this.NotifyPropertyChanged("FontSize");
            }
        }

        /// <summary>
        /// A null or empty name counts as unset for both overlay and inheritance.
        /// </summary>
        private string pFontName;
        [System.ComponentModel.DefaultValue(null)]
        public string FontName
        {

            get { return this.pFontName; }
            set
            {
                this.pFontName = value;
                this.NotifyPropertyChanged("FontName");
            }
        }
        /// <summary>
        /// Null means unset. The nullable comparison treats null against null as no change, so a
        /// change is raised only when the value really differs.
        /// </summary>
        private int? pLineSpacing;
        [System.ComponentModel.DefaultValue(null)]
        public int? LineSpacing
        {
            get { return this.pLineSpacing; }
            set
            {
                var Changed =  (this.pLineSpacing != value);
                this.pLineSpacing = value;
                if (Changed)
                    this.NotifyPropertyChanged("LineSpacing");
            }
        }

        /// <summary>
        /// fwDefault means unset for both overlay and inheritance.
        /// </summary>
        private enumFontWeights pFontWeight;
        [System.ComponentModel.DefaultValue(enumFontWeights.fwDefault)]
        public enumFontWeights FontWeight
        {
            get { return this.pFontWeight; }
            set
            {
                this.pFontWeight = value;
                this.NotifyPropertyChanged("FontWeight");
            }
        }
        /// <summary>
        /// Corner radius, copied only with the background group and never inherited.
        /// </summary>
        private int pCornerRadius;
        [System.ComponentModel.DefaultValue(0)]
        public int CornerRadius
        {
            get { return this.pCornerRadius; }
            set
            {
                this.pCornerRadius = value;
                this.NotifyPropertyChanged("CornerRadius");
            }
        }


        /// <summary>
        /// Forwards an edit inside the border thickness as a BorderWidth change on this style; the
        /// handlers below do the same for their own nested objects.
        /// </summary>
        void pBorderWidth_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("BorderWidth");

        }

        void pBoxShadow_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("BoxShadow");

        }
        void pTextShadow_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("TextShadow");

        }
        void pForeColor_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("ForeColor");

        }
        void pForeColor2_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("ForeColor2");

        }

        void pHintColor_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("HintColor");

        }

        void pBackColor_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("BackColor");

        }

        void pBackColor2_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("BackColor2");

        }
        void pBorderColor_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("BorderColor");

        }


        /// <summary>
        /// Raises PropertyChanged with this style as sender; when there are no subscribers nothing
        /// happens.
        /// </summary>
        internal void NotifyPropertyChanged(string PropertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
            }
        }

        /// <summary>
        /// XmlSerializer and designers find ShouldSerialize methods by name and use them to decide
        /// whether to write a property; a null font size is left out.
        /// </summary>
        public bool ShouldSerializeFontSize()
		{
		
                return this.pFontSize.HasValue;
        }

        /// <summary>
        /// Writes the box shadow only when it is active; the shadow has to be non-null at this
        /// point.
        /// </summary>
        public bool ShouldSerializeBoxShadow()
        {

            return this.pBoxShadow.Active;
        }

        public bool ShouldSerializeLineSpacing()
        {

            return this.pLineSpacing.HasValue;
        }

        /// <summary>
        /// An empty class name is treated the same as none.
        /// </summary>
        public bool ShouldSerializeClassName()
        {

            return (string.IsNullOrEmpty(this.pClassName) == false);
        }

        /// <summary>
        /// Example: sides 0, 0, 2, 0 give true; with all four at 0 the border width is left out.
        /// </summary>
        public bool ShouldSerializeBorderWidth()
        {

           return (   (this.pBorderWidth.Left != 0)   ||
                      (this.pBorderWidth.Right != 0)  ||
                      (this.pBorderWidth.Top != 0)    ||
                      (this.pBorderWidth.Bottom != 0));
        }
       
        /// <summary>
        /// Overlays onto this style the text-related values that s has set and leaves everything
        /// else here as it is; background values, ForeColor2 and the class name are never taken.
        /// Colors are assigned as the same instances s holds, not clones, so later edits to those
        /// colors in s also raise changes on this style. GetMergedStyle uses this to let a widget's
        /// own font settings win over its theme class.
        /// </summary>
        public void ReplaceSettedPropertiesIn(Style s)
        {
            if (string.IsNullOrEmpty(s.FontName) ==false)
            {
                this.FontName = s.FontName;
            }
            if (s.FontSize.HasValue)
            {
                this.FontSize = s.FontSize;
            }
            if (s.FontWeight != enumFontWeights.fwDefault)
            {
                this.FontWeight = s.FontWeight;
            }
            if (s.LineSpacing.HasValue)
            {
                this.LineSpacing = s.LineSpacing;
            }
            if (s.TextAlignment != TextAlignment.Default)
            {
                this.TextAlignment = s.TextAlignment;
            }
            if (s.TextVerticalAlignment != TextVerticalAlignment.Default)
            {
                this.TextVerticalAlignment = s.TextVerticalAlignment;
            }
            if (s.ForeColor !=null)
            {
                this.ForeColor = s.ForeColor;
            }
            if (s.HintColor !=null)
            {
                this.HintColor = s.HintColor;
            }

        }

        /// <summary>
        /// Accepts any object but acts only when it is a Style; any other value, null included, is
        /// ignored.
        /// </summary>
        public void ReplaceAllPropertiesIn(object s)
        {
            if (s is Style)
            { 
                ReplaceAllPropertiesIn((Style)s);
            }
        }

        /// <summary>
        /// Makes this style a copy of s property by property through the setters, so each property
        /// raises its own change. Reference-typed values are cloned, and null colors or images
        /// carry over as null. s must not be null, and Name is left as it is.
        /// </summary>
        public void ReplaceAllPropertiesIn(Style s)
        {
            if (s.BackColor == null)
            {
                this.BackColor = null;
            }
            else
            {
                this.BackColor = s.BackColor.Clone();
            }
            if (s.BackColor2 == null)
            {
                this.BackColor2 = null;
            }
            else
            {
                this.BackColor2 = s.BackColor2.Clone();
            }
            if (s.BackImage == null)
            {
                this.BackImage = null;
            }
            else
            {
                this.BackImage = s.BackImage.Clone();
            }

            if (s.BorderColor == null)
            {
                this.BorderColor = null;
            }
            else
            {
                this.BorderColor = s.BorderColor.Clone();
            }
            if (s.BorderWidth == null)
            {
                this.BorderWidth = null;
            }
            else
            {
                this.BorderWidth = s.BorderWidth.Clone();
            }
            if (s.BoxShadow == null)
            {
                this.BoxShadow = null;
            }
            else
            {
                this.BoxShadow = s.BoxShadow.Clone();
            }
            if (s.ForeColor == null)
            {
                this.ForeColor = null;
            }
            else
            {
                this.ForeColor = s.ForeColor.Clone();
            }
            if (s.ForeColor2 == null)
            {
                this.ForeColor2 = null;
            }
            else
            {
                this.ForeColor2 = s.ForeColor2.Clone();
            }
            if (s.HintColor == null)
            {
                this.HintColor = null;
            }
            else
            {
                this.HintColor = s.HintColor.Clone();
            }
            if (s.TextShadow == null)
            {
                this.TextShadow = null;
            }
            else
            {
                this.TextShadow = s.TextShadow.Clone();
            }
            this.CornerRadius = s.CornerRadius;
            this.FontName = s.FontName;

            this.FontSize = s.FontSize;
            this.BorderStyle = s.BorderStyle;
            this.FontWeight = s.FontWeight;
            this.TextAlignment = s.TextAlignment;
            this.TextVerticalAlignment = s.TextVerticalAlignment;
            this.ClassName = s.ClassName;
            this.Opacity = s.Opacity;
            this.LineSpacing = s.LineSpacing;
        }


        /// <summary>
        /// Fills the text-related values this style leaves unset from s, so values already set
        /// always win; a null s changes nothing. Font name, size, line spacing, weight and
        /// horizontal alignment are written to the fields and raise no change. Vertical alignment
        /// and the colors go through their setters and do raise changes. Example: FontSize null
        /// here and 14 in s gives 14, while FontSize 12 here stays 12.
        /// </summary>
        public void CompleteWith(Style s)
        {
            if (s == null)
                return;

            if (string.IsNullOrEmpty(this.pFontName))
            {
                this.pFontName = s.FontName;
            }
            if (this.pFontSize.HasValue == false)
            {
                this.pFontSize = s.FontSize;
            }
            if (this.pLineSpacing.HasValue == false)
            {
                this.pLineSpacing= s.LineSpacing;
            }

            if (this.pFontWeight == enumFontWeights.fwDefault)
            {
                this.pFontWeight = s.FontWeight;
            }

            if (this.pTextAlignment == TextAlignment.Default)
            {
                this.pTextAlignment = s.TextAlignment;
            }

            if (this.pTextVerticalAlignment == TextVerticalAlignment.Default)
            {
                this.TextVerticalAlignment = s.TextVerticalAlignment;
            }
            
            // Colors are cloned so an inheriting style never shares a color instance with an
            // ancestor.
            if (this.ForeColor== null)
            {
                if (s.ForeColor != null)
                {
                    this.ForeColor = s.ForeColor.Clone();
                }
            }
            if (this.ForeColor2 == null)
            {
                if (s.ForeColor2 != null)
                {
                    this.ForeColor2 = s.ForeColor2.Clone();
                }
            }
            
            if (this.HintColor == null)
            {
                if (s.HintColor != null)
                {
                    this.HintColor = s.HintColor.Clone();
                }
            }


        }
        /// <summary>
        /// Computes a widget's effective style by recursing up the Parent chain and returns null
        /// past the root, which CompleteWith ignores; each call rebuilds the merged styles of all
        /// ancestors. Example: a widget with FontSize null under a parent with FontSize 16, whose
        /// own parent sets FontName A, ends up with size 16 and name A. Its background stays unset
        /// unless its own style or its theme class has one.
        /// </summary>
        public static Style GetMergedStyle(Thema CurrentThema,iWidget Widget)
        {
            if (Widget == null)
                return null;
            // A widget without a style gets an empty style filled only with what it inherits, so
            // it takes its ancestors' text settings but none of their background.
            if (Widget.Style == null)
            {
                Style S = new Style();
                S.CompleteWith(Style.GetMergedStyle(CurrentThema, Widget.Parent));
                return S;
            }
            else
            {
                Style S = null;

                // When the class name is found in the theme, the theme's style becomes the base
                // and only the widget's set text-related values overlay it, so the widget's own
                // background values are not taken. A missing theme, an unknown class or no class
                // name uses the widget's own style alone.
                if (string.IsNullOrEmpty(Widget.Style.ClassName) == false)
                {
                    if (CurrentThema != null)
                    {
                        if (CurrentThema.Styles.Contains(Widget.Style.ClassName) == true)
                        {
                            S = CurrentThema.Styles[Widget.Style.ClassName].Clone();
                            S.ReplaceSettedPropertiesIn(Widget.Style);
                        }
                        else
                        {
                            S = Widget.Style.Clone();
                        }
                    }
                    else
                    {
                        S = Widget.Style.Clone();
                    }

                }
                else
                {
                    S = Widget.Style.Clone();
                }

                // Inheritance comes last, so only values still unset after the theme and widget
                // steps are taken from the parent.
                S.CompleteWith(Style.GetMergedStyle(CurrentThema, Widget.Parent));
                return S;
            }
        }
    }

    

}
