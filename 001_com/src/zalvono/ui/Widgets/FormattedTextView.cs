/*
 * Shows styled text through a native Android text view. Assigning TextStyled parses a small markup
 * (font tags with size, weight and color attributes, b tags and br line breaks) into an FText. An
 * FText is a list of named FTextFormat styles plus FTextPart runs that each refer to a style by
 * name. Parts and formats reach their owner through ParentFText and raise its TextChanged event
 * when they change. The widget turns that event into a FormattedText property change, which hands
 * the FText to the native control and decides whether layout is recomputed. Width measuring stores
 * its result in ActualWidth, which height measuring then uses to wrap the text.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

namespace com.zalvono.ui.Widgets
{
    [System.Serializable]
    public class FormattedTextView : BaseWidget
    {
        /// <summary>
        /// Not serialized; assigning TextStyled rebuilds it.
        /// </summary>
        [System.NonSerialized]
        private FText pFText;

        private string pTextStyled;

        private bool pAutoSize = true;
        private bool pNoWrap = true;

        #region properties
        [XmlIgnore()]
        [Browsable(false)]
        public FText FormattedText { get => pFText; set
            {
                // Reference comparison. The handler moves from the old FText to the new one, so
                // only the current instance drives layout. Assigning the same instance
                // re-subscribes once and raises nothing.
                var tchanged = !(pFText == value);

                if(pFText != null)
                {
                    pFText.TextChanged -= pFText_TextChanged;
                }
                pFText = value;

                if (pFText != null)
                {
                    pFText.TextChanged += pFText_TextChanged;
                }

                if (tchanged == true)
                {
                    //force layout
                    NotifyPropertyChanged("FormattedText");
                }
            } }

        /// <summary>
        /// the text
        /// You can change generic format in the block by using styled text like the following ones:
        /// 1) Html : Not actually used so Text works like with the Label Widget
        /// 2) Forms standard: Mini Html:  <b>,<font size='20' ...>
        /// 
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Category("(Main)")]
        public string TextStyled { get => pTextStyled; set
            {
                // Only a different string is parsed again; assigning identical text keeps the
                // current FText.
                if (pTextStyled != value)
                {
                    pTextStyled = value;
                    FormattedText = ToFormattedText(pTextStyled);
                }
            } }
        #endregion
       
        /// <summary>
        /// reads the attributes of a font tag into a text format
        /// </summary>
        /// <param name="styleName"></param>
        /// <param name="styleString"></param>
        /// <param name="startFrom"></param>
        /// <param name="endFrom"></param>
        /// <returns></returns>
        private FTextFormat ToFTextFormat(string styleName, string styleString, int startFrom, int endFrom)
        {
            // The attribute text runs from just after the tag name up to, but not including, the
            // closing '>'. For "<font size='20' weight='bold'>" it is "size='20' weight='bold'".
            string vatt = styleString.Substring(startFrom, (endFrom - startFrom));

            string vfontName = null;
            // Attributes that are missing or ignored keep these values: normal weight, no size and
            // black. face and name are recognised below but leave the font name null.
            enumFontWeights vfontWeight = enumFontWeights.fwNormal;
            int? vfontSize = null;
            ARGBColor vfontColor = ARGBColor.Black;

            // Splitting on spaces too means a value containing a space is cut into separate items,
            // and "size = 20" becomes three items that the key=value rule ignores.
            string[] items = vatt.Split(new char[] { ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string item in items)
            {
                // Only items of the exact form key=value are used. Items with a missing value or
                // extra '=' are ignored. Surrounding quotes are removed from values, so size='20'
                // gives a size of 20.
                string[] vsubItem = item.Trim().Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);

                if (vsubItem.Length == 2)
                {
                    vsubItem[1] = vsubItem[1].Trim().Trim('\'', '"');
                    switch (vsubItem[0].ToLower().Trim())
                    {
                        case "face":
                            break;
                        case "name":
                            break;
                        case "size":
                        case "font-size":
                            var vfontFloat = -1;

                            // A value such as '12px' fails to parse, so continue skips only this
                            // attribute and any size read earlier stays.
                            if (int.TryParse(vsubItem[1], out vfontFloat) == false)
                            {
                                continue;
                            }

                            vfontSize = vfontFloat;

                            break;
                        case "weight":
                        case "font-weight":
                            // Only "bold", in any case, changes the weight; every other value
                            // leaves it normal.
                            if (vsubItem[1].ToLower() == "bold")
                            {
                                vfontWeight = enumFontWeights.fwBold;
                            }
                            
                            break;
                        case "color":
                            // The color string is parsed by ARGBColor.FromHtml once quotes are
                            // trimmed.
                            vfontColor = ARGBColor.FromHtml(vsubItem[1]);
                            break;

                    }
                }
            }

            var vresult = new FTextFormat()
            {
                Name = styleName,
                FontName = vfontName,
                FontWeight = vfontWeight,
                FontSize = vfontSize,
                Color = vfontColor,
            };
            return vresult;

        }
        /// <summary>
        /// Builds a new FText whose base font size comes from Style. A null or empty input returns
        /// it with no styles and no parts.
        /// </summary>
        private FText ToFormattedText(string ITextStyled)
        {
            FText vresult = new FText();
            // When Style gives no size, FText keeps its own default of 10.
            if (this.Style.FontSize !=null)
            {
                vresult.FontSize=this.Style.FontSize.Value;
            }


            if (String.IsNullOrEmpty(ITextStyled) == true)
            {
                return vresult;
            }

            string vtextUpperCase;
            string vcurrentStyleName = "";
            string vTextPart = "";

            // Styles are named Style0, Style1 and so on in order of appearance. This keeps each
            // name unique within one parse, which the name dictionary of FTextFormatCollection
            // requires.
            int vnextStyleNum = 0;

            // Line break tags are replaced before lowercasing, in any case and with or without a
            // slash or space.
            ITextStyled = Regex.Replace(ITextStyled, @"<br\s*/?\s*>", "\r\n", RegexOptions.IgnoreCase);
            // The lowercase copy is used only to match tags. The characters appended to parts come
            // from ITextStyled, so text keeps its case while tags match in any case.
            vtextUpperCase = ITextStyled.ToLower();

            // defaultStyle is added first so that text before any tag, and text after a closing
            // tag, has a style to refer to.
            FTextFormat vtfp = new FTextFormat();
            vtfp.Name = "defaultStyle";
            vresult.Styles.Add(vtfp);
            vcurrentStyleName = "defaultStyle";
            for (int i = 0; i < ITextStyled.Length; i++)
            {
                // The condition requires at least one character after "<font ". With a length of
                // 10, a tag at index 3 is accepted, since 3 < 4.
                if (i < (vtextUpperCase.Length - 6) && vtextUpperCase.Substring(i, 6) == "<font ")
                {

                    SaveTextPart(vresult, vTextPart, vcurrentStyleName);
                    vTextPart = "";
                    vcurrentStyleName = "";

                    //Font tag
                    int startStyle = i + 6;
                    int endStyle = i + 6;
                    // Scans to the first '>'. If there is none, endStyle ends on the last index,
                    // the rest of the string is read as attributes, and the loop ends.
                    for (int j = i; j < ITextStyled.Length; j++)
                    {
                        endStyle = j;
                        if (vtextUpperCase.Substring(j, 1) == ">")
                        {
                            break;
                        }
                    }


                    // A new style is created for each opening tag. Formats of enclosing tags are
                    // not combined: in "<font size='20'><b>x</b></font>", x gets only the bold
                    // style.
                    vcurrentStyleName = "Style" + vnextStyleNum.ToString();

                    vtfp = ToFTextFormat(vcurrentStyleName, ITextStyled, startStyle, endStyle);



                    vnextStyleNum++;
                    vresult.Styles.Add(vtfp);
                    
                    // i lands on the '>' and the loop increment moves past it.
                    i = endStyle;
                }
                else if (i < (vtextUpperCase.Length - 2) && vtextUpperCase.Substring(i, 2) == "<b")
                {
                    
                    // Any tag that starts with "<b" is handled as bold. br tags were already
                    // replaced above, and "</b>" does not start with "<b".
                    SaveTextPart(vresult, vTextPart, vcurrentStyleName);
                    vTextPart = "";
                    vcurrentStyleName = "";

                    //Bold tag
                    int startStyle = i + 2;
                    int endStyle = i + 2;
                    for (int j = i; j < ITextStyled.Length; j++)
                    {
                        endStyle = j;
                        if (vtextUpperCase.Substring(j, 1) == ">")
                        {
                            break;
                        }
                    }

                    vcurrentStyleName = "Style" + vnextStyleNum.ToString();

                    // The bold style carries only the weight; its size and color are left as
                    // FTextFormat's defaults.
                    vtfp = new FTextFormat();
                    vtfp.Name = vcurrentStyleName;
                    vtfp.FontWeight = enumFontWeights.fwBold;


                    vnextStyleNum++;
                    vresult.Styles.Add(vtfp);
                    i = endStyle;
                }
                else if (i <= (vtextUpperCase.Length - 7) && vtextUpperCase.Substring(i, 7) == "</font>")
                {
                    //End of block font
                    
                    //Insert TextPart
                    if (string.IsNullOrEmpty(vTextPart) == false)
                    {
                        // Pending text is stored with the current style, and the style returns to
                        // defaultStyle. When nothing is pending the style is not reset, so in
                        // "<b></b>y" the y is still bold.
                        vresult.AddText( vTextPart, vcurrentStyleName);
                        vTextPart = "";
                        vcurrentStyleName = "defaultStyle";
                    }
                    
                    // 6 here plus the loop increment skips the seven characters of "</font>".
                    i += 6;
                }
                else if (i <= (vtextUpperCase.Length - 4) && vtextUpperCase.Substring(i, 4) == "</b>")
                {
                    //End block of bold tag
                    
                    //Insert TextPart
                    if (string.IsNullOrEmpty(vTextPart) == false)
                    {
                        vresult.AddText( vTextPart, vcurrentStyleName);

                        vTextPart = "";
                        vcurrentStyleName = "defaultStyle";
                    }

                    // 3 here plus the loop increment skips the four characters of "</b>".
                    i += 3;
                }
                else
                {
                    //we are on a simple text part
                    
                    vTextPart += ITextStyled.Substring(i, 1);
                }
            }

            // Flushes trailing text. "a<b>c</b>d" gives the parts "a" in defaultStyle, "c" in
            // Style0 and "d" in defaultStyle.
            SaveTextPart(vresult, vTextPart, vcurrentStyleName);
            vTextPart = "";
            vcurrentStyleName = "";
            return vresult;
        }

        /// <summary>
        /// Empty runs are skipped, so tags that follow each other directly add no empty parts.
        /// </summary>
        private void SaveTextPart(FText fText, string textPart, string styleName)
        {

            if (string.IsNullOrEmpty(textPart) == false)
            {
                fText.AddText(textPart, styleName);
                textPart = "";
                styleName = "";
            }
        }

        /// <summary>
        /// Any change to a part or format of the current FText is reported as a FormattedText
        /// change, which runs the layout decision in LocalPropertyChanged.
        /// </summary>
        private void pFText_TextChanged(object sender, EventArgs e)
        {
            //force layout
            NotifyPropertyChanged("FormattedText");
            
        }

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("(Main)")]
        public bool NoWrap { get => pNoWrap; set
            {
                // A notification is raised only when the value actually changes.
                var tchanged = !(pNoWrap == value);

                pNoWrap = value;

                if (tchanged == true)
                {
                    //force layout
                    NotifyPropertyChanged("NoWrap");
                }
            } }

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("(Main)")]
        public bool AutoSize
        {
            get => pAutoSize; set
            {
                // AutoSize decides in LocalPropertyChanged whether a new FormattedText requests a
                // layout pass.
                var tchanged = !(pAutoSize == value);

                pAutoSize = value;

                if (tchanged == true)
                {
                    //force layout
                    NotifyPropertyChanged("AutoSize");
                }
            }
        }


        private com.zalvono.ui.android.controls.ETextViewFormatted pNativeControl;
        [field: NonSerialized]
        public event EventHandler Click;

        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }

        }

        private void InitAndroid()
        {
            pNativeControl = new com.zalvono.ui.android.controls.ETextViewFormatted(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
        }

        /// <summary>
        /// Analytics are logged and Click raised only when at least one handler is attached.
        /// </summary>
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
            {
                LogEventForAnalytics("Click");
                Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The native control must exist before the handler is attached, because every branch of
        /// LocalPropertyChanged touches it.
        /// </summary>
        public FormattedTextView() : base()
        {
            InitAndroid();
            PropertyChanged += LocalPropertyChanged;
        }

        /// <summary>
        /// vInvalidate is never cleared, so every change redraws the native control. A
        /// FormattedText change skips layout when both alignments are Stretch and otherwise follows
        /// AutoSize. A Style change restyles without layout, while a Context change restyles and
        /// lays out. Layout_NoReCalc only redraws, and all other properties lay out and redraw.
        /// </summary>
        private void LocalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            bool vNotifyLayoutChanged = true;
            bool vInvalidate = true;
            switch (e.PropertyName)
            {
                case "FormattedText":
                    pNativeControl.FormattedText = pFText;
                    if (Layout.HorizontalAlignment == HorizontalAlignment.Stretch && Layout.VerticalAlignment == VerticalAlignment.Stretch)
                    {
                        vNotifyLayoutChanged = false;
                    } else
                    {
                        vNotifyLayoutChanged = pAutoSize;
                    }
                    break;
                
                case "Style":
                case "Context":
                    if (Context != null)
                    {
                        pNativeControl.Style = Context.GetMergedStyle(this);
                    }
                    else
                    {
                        pNativeControl.Style = this.Style;
                    }
                    if (e.PropertyName == "Style")
                    {
                        vNotifyLayoutChanged = false;
                    }
                    
                    break;

                case "Layout_NoReCalc":
                    vNotifyLayoutChanged = false;
                    break;
                default:
                    
                    break;
            }

            if (vNotifyLayoutChanged == true)
            {
                NotifyLayoutChanges();
                pNativeControl.Invalidate();

            }
            else
            {
                if (vInvalidate == true)
                {
                    //Because android is not in auto refresh, we have to force refresh at Native control level
                    pNativeControl.Invalidate();
                }
            }
        }

        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            // Fallback of 80 units; each branch below replaces it.
            double vareaHeight = deviceInfo.LayoutMeasureY(80);
            if (Layout.Height.HasValue == true)
            {
                //this is a fixed height
                vareaHeight = (double)deviceInfo.LayoutMeasureY(Layout.Height.Value);
            }
            else
            {
                // Text is wrapped to ActualWidth, truncated to int, only when NoWrap is false and
                // a width is known. Otherwise the single-line height is used.
                if (ActualWidth.HasValue)
                {
                    if (pNoWrap == true)
                    {
                        vareaHeight = pNativeControl.GetTextOccupationHeight();
                    } else
                    {
                        vareaHeight = pNativeControl.GetTextOccupationHeight((int)ActualWidth);
                    }
                }
                else
                {
                    vareaHeight = pNativeControl.GetTextOccupationHeight();
                }
            }

            return vareaHeight;
        }
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double vareaWidth = deviceInfo.LayoutMeasureX(80);

            // Text wider than availableWidth minus the horizontal margin is clamped to it. An
            // availableWidth of 0 means no limit.
            double availableWidthWithoutMargin = availableWidth - deviceInfo.LayoutMeasureX(Layout.Margin.Horizontal);
            if (Layout.Width.HasValue == true)
            {
                //this is a fixed with
                vareaWidth = (double)deviceInfo.LayoutMeasureX(Layout.Width.Value);

            }
            else
            {
                vareaWidth = pNativeControl.GetTextOccupationWidth();
            }

            //if wrap: the width mustn't be bigger than available width
            if (availableWidth != 0)
            {
                if (vareaWidth > availableWidthWithoutMargin)
                {
                    vareaWidth = availableWidthWithoutMargin;
                }
            }

            // The clamped width, truncated to int, becomes ActualWidth, which GetAreaHeight2 wraps
            // to; wrapped text therefore needs its width measured before its height. With text 400
            // wide, availableWidth 300 and margins measuring 20 in both sums, ActualWidth becomes
            // 280 and 300 is returned.
            this.ActualWidth = (int)vareaWidth;

            vareaWidth += deviceInfo.LayoutMeasureX(Layout.Margin.Left + Layout.Margin.Right);
            return vareaWidth;
           
        }

        public override void DisableInteraction()
        {
        }


    }

    /// <summary>
    /// Root of the styled text model: base font settings, the named styles and the ordered text
    /// parts.
    /// </summary>
    public class FText 
    {
        public event EventHandler TextChanged;

        private double pFontSize = 10;
        public double FontSize
        {
            get { return pFontSize; }
            set { pFontSize = value; }
        }
        

        private string pFontName = "Arial";
        public string FontName
        {
            get { return pFontName; }
            set { pFontName = value; }
        }

        private FTextFormatCollection pStyles;
        private FTextPartCollection pParts;
        /// <summary>
        /// Both collections keep this FText as their parent and hand it to each item they add.
        /// </summary>
        public FText()
        {
            this.pStyles = new FTextFormatCollection(this);
            this.pParts = new FTextPartCollection(this);
        }

        public static FText FromHtml(string Html)
        {
            return new FText();
        }
        /// <summary>
        /// The part has no Name, so only the ordered list holds it. Adding it raises TextChanged
        /// through the part collection.
        /// </summary>
        public FTextPart AddText(string Text, string StyleName)
        {
            var vr = new FTextPart();
            vr.Text = Text;
            vr.StyleName = StyleName;
            this.pParts.Add(vr);
            return vr;
        }

        public FTextPartCollection Parts { get { return this.pParts; } }

        public FTextFormatCollection Styles { get { return this.pStyles; } }


        /// <summary>
        /// adds a named text format
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="fontName"></param>
        /// <param name="fontWeight"></param>
        /// <param name="fontSize"></param>
        /// <param name="fontColor"></param>
        public void AddStyle(string Name,string fontName, enumFontWeights fontWeight, int? fontSize, ARGBColor fontColor)
        {
            var vr = new FTextFormat();
            vr.Name = Name;
            vr.FontName = fontName;
            vr.FontWeight = fontWeight;
            vr.FontSize = fontSize;
            vr.Color = fontColor;
            this.pStyles.Add(vr);
            
        }


        /// <summary>
        /// Joins the text of all parts in order without their styles; ToString returns this.
        /// </summary>
        private string FullString()
        {
            string vr = "";
            for (int i = 0; i < Parts.Count; i++)
            {
                vr += Parts[i].Text;
            }

            return vr;
        }
        public override string ToString()
        {
            return FullString();
        }

        /// <summary>
        /// Called by parts, formats and the part collection whenever something visible changes.
        /// </summary>
        internal void RaiseTextChanged()
        {
            if (TextChanged != null)
            {
                TextChanged(this, EventArgs.Empty);
            }
        }
    }


    /// <summary>
    /// Named font settings that parts refer to through StyleName. Each setter raises the owner's
    /// TextChanged only on a real change, and only while the format is attached to an FText.
    /// </summary>
    public class FTextFormat
    {
        /// <summary>
        /// Name is the dictionary key in FTextFormatCollection; changing it after Add leaves the
        /// entry under the old key.
        /// </summary>
        public string Name { get; set; }


        private string pFontName;
        public string FontName
        {
            get { return pFontName; }
            set
            {
                if (pFontName != value)
                {
                    pFontName = value;
                    if (ParentFText != null)
                    {
                        ParentFText.RaiseTextChanged();
                    }
                }

            }
        }

        private int? pFontSize;
        public int? FontSize
        {
            get { return pFontSize; }
            set
            {
                if (pFontSize != value)
                {
                    pFontSize = value;
                    if (ParentFText != null)
                    {
                        ParentFText.RaiseTextChanged();
                    }
                }

            }
        }

        private ARGBColor pColor;
        public ARGBColor Color
        {
            get { return pColor; }
            set
            {
                if (pColor != value)
                {
                    pColor = value;
                    if (ParentFText != null)
                    {
                        ParentFText.RaiseTextChanged();
                    }
                }

            }
        }

        private enumFontWeights pFontWeight;
        public enumFontWeights FontWeight { get { return pFontWeight; } 
        set
            {
                if (pFontWeight != value)
                {
                    pFontWeight = value;
                    if (ParentFText != null)
                    {
                        ParentFText.RaiseTextChanged();
                    }
                }

            }
        }

        /// <summary>
        /// Set by FTextFormatCollection.Add and cleared by Remove.
        /// </summary>
        public FText ParentFText { get; set; }

        [XmlIgnore()]
        [Browsable(false)]
        public object Native { get; set; }
        [XmlIgnore()]
        [Browsable(false)]
        public object HtmlStart { get; set; }
        [XmlIgnore()]
        [Browsable(false)]
        public object HtmlEnd { get; set; }
    }

    /// <summary>
    /// Keeps styles both in insertion order and by name. Unlike the part collection, adding,
    /// removing or clearing styles raises no TextChanged.
    /// </summary>
    public class FTextFormatCollection : System.Collections.IEnumerable
    {
        private FText pParentFText;
        System.Collections.Generic.List<FTextFormat> lstItems = new System.Collections.Generic.List<FTextFormat>();
        System.Collections.Generic.Dictionary<string, FTextFormat> colItems = new System.Collections.Generic.Dictionary<string, FTextFormat>();

        public FTextFormatCollection(FText fText)
        {
            this.pParentFText = fText;
        }
        public void Add(object widget)
        {
            this.Add((FTextFormat)widget);
        }

        public void Clear()
        {
            this.lstItems.Clear();
            this.colItems.Clear();
        }
        public void Add(FTextFormat Item)
        {
            // The dictionary insert comes first, so a duplicate name throws before the list
            // changes and both stores stay in step.
            this.colItems.Add(Item.Name, Item);
            this.lstItems.Add(Item);
            Item.ParentFText = this.pParentFText;
        }
        public void Remove(FTextFormat Item)
        {
            this.colItems.Remove(Item.Name);
            this.lstItems.Remove(Item);
            // Detached formats stop raising TextChanged on their former owner.
            Item.ParentFText = null;
        }

        public bool Contains(string StyleName)
        {
            return this.colItems.ContainsKey(StyleName);
        }

        public int Count
        {
            get
            {
                return this.lstItems.Count;
            }
        }

        public FTextFormat this[string Name]
        {
            get
            {
                // Throws KeyNotFoundException for an unknown name; Contains can be checked first.
                return this.colItems[Name];
            }
        }

        public FTextFormat this[int Index]
        {
            get
            {
                return this.lstItems[Index];
            }
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.lstItems.GetEnumerator();
        }
    }

    /// <summary>
    /// a FText is contains  text with font attributes
    /// </summary>
    public class FTextPart
    {
        public string Name { get; set; }

        /// <summary>
        /// the text
        /// </summary>
        private string pText;
        public string Text { get { return pText; } set
            {
                if (pText != value)
                {
                    pText = value;
                    if (ParentFText != null)
                    {
                        ParentFText.RaiseTextChanged();
                    }
                }
            } }
        /// <summary>
        /// the font
        /// </summary>
        private string pStyleName;
        public string StyleName { get { return pStyleName; } set
            {
                if (pStyleName != value)
                {
                    pStyleName = value;
                    if (ParentFText != null)
                    {
                        ParentFText.RaiseTextChanged();
                    }
                }
            } }

        /// <summary>
        /// the parent FText
        /// </summary>
        public FText ParentFText { get; set; }


    }

    /// <summary>
    /// collection of FText elemets
    /// </summary>
    public class FTextPartCollection : System.Collections.IEnumerable
    {
        private FText pParentFText;
        System.Collections.Generic.List<FTextPart> lstItems = new System.Collections.Generic.List<FTextPart>();
        System.Collections.Generic.Dictionary<string, FTextPart> colItems = new System.Collections.Generic.Dictionary<string, FTextPart>();

        public FTextPartCollection(FText fText)
        {
            this.pParentFText = fText;
        }
        /// <summary>
        /// Adds a text part
        /// </summary>
        /// <param name="widget"></param>
        public void Add(object widget)
        {
            this.Add((FTextPart)widget);
        }

        /// <summary>
        /// Clears all items
        /// </summary>
        public void Clear()
        {
            this.lstItems.Clear();
            this.colItems.Clear();
            this.pParentFText.RaiseTextChanged();
        }
        public void Add(FTextPart Item)
        {
            // Blank names are allowed and skip the dictionary; two parts with the same non-blank
            // name make Dictionary.Add throw.
            if (string.IsNullOrWhiteSpace(Item.Name) == false)
            {
                this.colItems.Add(Item.Name, Item);
            }
            this.lstItems.Add(Item);
            Item.ParentFText = this.pParentFText;
            this.pParentFText.RaiseTextChanged();
        }
        public void Remove(FTextPart Item)
        {
            if (string.IsNullOrWhiteSpace(Item.Name) == false)
            {
                this.colItems.Remove(Item.Name);
            }
            this.lstItems.Remove(Item);
            Item.ParentFText = null;
            this.pParentFText.RaiseTextChanged();
        }

        public int Count
        {
            get
            {
                return this.lstItems.Count;
            }
        }

        public FTextPart this[string Name]
        {
            get
            {
                // Only parts added with a non-blank Name can be found here.
                return this.colItems[Name];
            }
        }


        public FTextPart this[int Index]
        {
            get
            {
                return this.lstItems[Index];
            }
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.lstItems.GetEnumerator();
        }
    }
}
