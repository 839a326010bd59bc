/*
 * Holds the configuration of one chart axis: orientation and alignment, margin, size, value
 * ranges, tick markers, grid, caption and colours. It is serializable and registers Thickness and
 * ARGBColor with the XML serializer so values of those types reached from an axis can be written
 * and read back. Every property just stores its field with no validation, so nothing keeps
 * MinValue below MaxValue or the visible range inside the full range.
 */
using System;

namespace com.zalvono.ui.Widgets.Charting
{
    /// <summary>
    /// XmlInclude lets XmlSerializer recognise Thickness and ARGBColor instances reached from this
    /// type.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(Thickness))]
    [System.Xml.Serialization.XmlInclude(typeof(ARGBColor))]
    public class C2BaseAxes :IC2Axes {


        /// <summary>
        /// Negative numbers are visible unless turned off; the initializer runs before any
        /// constructor body, derived ones included.
        /// </summary>
        private bool pNegativeNumbersVisible = true;
        private AxesOrientation pOrientation;
        private AxesAlignment pAlignment;
        private Thickness pMargin;
        private float pVerticalTextMarkersMarginInYAxes;
        private float pSize;
        private ARGBColor pBackColor;
        /// <summary>
        /// Visible and full ranges are independent floats that start at zero; nothing here relates
        /// or orders them.
        /// </summary>
        private float pMinVisibleValue;
        private float pMaxVisibleValue;
        private float pMinValue;
        private float pMaxValue;
        private float pSpaceForTextValues;
        private float pMarkersSize;
        private float pMarkersLength;
        private ARGBColor pMarkersColor;
        private ARGBColor pMarkersTextColor;
        private float pMarkersTextSize;
        /// <summary>
        /// Starts at zero; the property over it is the only virtual one, so a derived axis can
        /// override how it is read or stored.
        /// </summary>
        private int pMarkersFrequencyPerUnit;
        private bool pInternalLinesMarkers;
        private bool pGridVisible;
        private MarkerTextHorizonalAlignment pMarkerTextHorizonalAlignment;
        /// <summary>
        /// ShowCaption starts false and Caption null; the two are stored separately.
        /// </summary>
        private bool pShowCaption;
        private string pCaption;

        /// <summary>
        /// A new axis is horizontal, far-aligned, has a margin from Thickness's parameterless
        /// constructor, a size of 50 and a visible grid; every other field keeps its type default.
        /// </summary>
        public C2BaseAxes()
        {
            pOrientation = AxesOrientation.Horizontal;
            pAlignment = AxesAlignment.Far;
            pMargin = new Thickness();
            pSize = 50f;
            pGridVisible = true;
        }
        public string Caption
        {
            get { return pCaption; }
            set { pCaption = value; }
        }
        public MarkerTextHorizonalAlignment MarkerTextHorizonalAlignment
        {
            get { return pMarkerTextHorizonalAlignment; }
            set { pMarkerTextHorizonalAlignment = value; }
        }
        public bool ShowCaption
        {
            get { return pShowCaption; }
            set { pShowCaption = value; }
        }
        public ARGBColor BackColor
        {
            get { return pBackColor; }
            set { pBackColor = value; }
        }
        /// <summary>
        /// Starts at 50 from the constructor; any float is accepted, including zero or negative
        /// values.
        /// </summary>
        public float Size
        {
            get { return pSize; }
            set { pSize = value; }
        }
        public bool GridVisible
        {
            get { return pGridVisible; }
            set { pGridVisible = value; }
        }
        /// <summary>
        /// A value set here is overwritten when the axis is added through C2BaseAxesList.Add, which
        /// copies the list's orientation onto it.
        /// </summary>
        public AxesOrientation Orientation
        {
            get { return pOrientation; }
            set { pOrientation = value; }
        }
        public AxesAlignment Alignment
        {
            get { return pAlignment; }
            set { pAlignment = value; }
        }
        public Thickness Margin
        {
            get { return pMargin; }
            set { pMargin = value; }
        }
        public float VerticalTextMarkersMarginInYAxes
        {
            get { return pVerticalTextMarkersMarginInYAxes; }
            set { pVerticalTextMarkersMarginInYAxes = value; }
        }
        public float MinVisibleValue
        {
            get { return pMinVisibleValue; }
            set { pMinVisibleValue = value; }
        }
        public float MaxVisibleValue
        {
            get { return pMaxVisibleValue; }
            set { pMaxVisibleValue = value; }
        }
        public float MinValue
        {
            get { return pMinValue; }
            set { pMinValue = value; }
        }
        public float MaxValue
        {
            get { return pMaxValue; }
            set { pMaxValue = value; }
        }
        public float SpaceForTextValues
        {
            get { return pSpaceForTextValues; }
            set { pSpaceForTextValues = value; }
        }
        public float MarkersSize
        {
            get { return pMarkersSize; }
            set { pMarkersSize = value; }
        }
        public float MarkersLength
        {
            get { return pMarkersLength; }
            set { pMarkersLength = value; }
        }
        public ARGBColor MarkersColor
        {
            get { return pMarkersColor; }
            set { pMarkersColor = value; }
        }
        public ARGBColor MarkersTextColor
        {
            get { return pMarkersTextColor; }
            set { pMarkersTextColor = value; }
        }
        public float MarkersTextSize
        {
            get { return pMarkersTextSize; }
            set { pMarkersTextSize = value; }
        }

        public virtual int MarkersFrequencyPerUnit
        {
            get { return pMarkersFrequencyPerUnit; }
            set { pMarkersFrequencyPerUnit = value; }
        }
        public bool InternalLinesMarkers
        {
            get { return pInternalLinesMarkers; }
            set { pInternalLinesMarkers = value; }
        }
        public bool NegativeNumbersVisible
        {
            get { return pNegativeNumbersVisible; }
            set { pNegativeNumbersVisible = value; }
        }
    }
}
