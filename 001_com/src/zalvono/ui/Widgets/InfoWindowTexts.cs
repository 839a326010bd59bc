/*
 * Holds settings for one text item: its content, bold and centring flags, colour, font size, and a
 * function from object to string paired with an object.
 */
using System;
using System.Xml.Serialization;

namespace com.zalvono.ui.Widgets
{
    public class InfoWindowTexts
    {
      
        public string Text { get; set; }
        public bool TextBold { get; set; }
        public bool TextCenterAlignament { get; set; }
        /// <summary>
        /// The colour starts at 255, 147, 147, 147 and the font size at 7.
        /// </summary>
        private ARGBColor pTextColor = new ARGBColor(255, 147, 147, 147);

        private int pTextFontSize = 7;

        public Func<object, string> TextEvaluationFunction { get; set; }
        public object TextEvaluationObject { get; set; }

        public ARGBColor TextColor { get { return pTextColor; } set { pTextColor = value; } }

        public int TextFontSize { get { return pTextFontSize; } set { pTextFontSize = value; } }
    }
}
