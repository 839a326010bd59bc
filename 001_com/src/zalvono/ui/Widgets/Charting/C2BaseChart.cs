/*
 * Abstract generic base that holds settings shared by charts: a shape back colour, a bar width
 * ratio, a line size, a starting position and a list of data series. It is serializable with
 * Thickness and ARGBColor registered for XML, but the series list is left out of XML
 * serialization.
 */
using System.Collections.Generic;
using System;
using Android.Util;

namespace com.zalvono.ui.Widgets.Charting
{
    /// <summary>
    /// Declara el tipo base para una tabla.
    /// </summary>
    /// <typeparam name="tX">Tipo en el eje x</typeparam>
    /// <typeparam name="tY">Tipo en el eje Y</typeparam>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(Thickness))]
    [System.Xml.Serialization.XmlInclude(typeof(ARGBColor))]
    public abstract class C2BaseChart<tX, tY>: IC2Chart
	{
        private ARGBColor pShapeBackColor;
        private float pBarWidthRatio;
        private float pLineSize;
        private List<IC2DataSerie> pSeries;
        private ShapeStartingPosition pStartingPosition;

        /// <summary>
        /// Creates the empty series list and sets the bar width ratio to 1; line size, colour and
        /// starting position keep their type defaults.
        /// </summary>
        public C2BaseChart()
        {
            pSeries = new List<IC2DataSerie>();
            pBarWidthRatio = 1;
        }


        public ARGBColor ShapeBackColor
        {
            get { return pShapeBackColor; }
            set { this.pShapeBackColor = value; }
        }

        /// <summary>
        /// Read-only list reference: callers add or remove series on it directly, and since only
        /// the constructor assigns it, it is never replaced or null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<IC2DataSerie> Series
        {
            get { return pSeries; }
        }

        public float BarWidthRatio
        {
            get
            {
                return pBarWidthRatio;
            }
            set
            {
                this.pBarWidthRatio = value;
            }
        }

        public float LineSize
        {
            get { return pLineSize; }
            set { pLineSize = value; }
        }

        public ShapeStartingPosition StartingPosition
        {
            get { return pStartingPosition; }
            set { pStartingPosition = value; }
        }
    }
}
