/*
 * Holds one chart series as X and Y value lists plus name, caption, style, identifier and three
 * column colors. ValuesCount and ResetY use only the Y list, and nothing keeps the X list at the
 * same length.
 */
using System;
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets.Charting
{
    public class C2DataSerie<tX, tY> : IC2DataSerie
    {
        ARGBColor pDataSerieColorColumn;
        ARGBColor pDataSerieColorColumn2;
        ARGBColor pDataSerieColorColumn3;
        List<tX> pXValues;
        List<tY> pYValues;
        string pIdentifier;
        public string Name { get; set; }
        public string Caption { get; set; }
        public Style Style { get; set; }

        public string Identifier { get { return pIdentifier; } set { pIdentifier = value; } }

        public C2DataSerie()
        {
            this.Style = new Style();
            pXValues = new List<tX>();
            pYValues = new List<tY>();
        }

        public void ResetY()
        {
            // default(tY) is 0 for numeric types and null for reference types.
            ResetY(default(tY));
        }

        public void ResetY(tY value)
        {
            // Overwrites each existing Y value in place; the count stays the same and an empty
            // list stays empty.
            for(int cn = 0; cn < pYValues.Count; cn++)
            {
                pYValues[cn] = value;
            }
        }

        public List<tX> XValues { get { return pXValues; } set { pXValues = value; } }
        /// <summary>
        /// Setters replace the whole list; a null Y list makes ValuesCount and ResetY throw.
        /// </summary>
        public List<tY> YValues { get { return pYValues; } set { pYValues = value; } }

        public int ValuesCount { get { return pYValues.Count; } }

        public T GetXValue<T>(int index)
        {
            // Boxing then unboxing needs T to match the stored type exactly, so an int read as
            // double throws InvalidCastException; an out-of-range index throws
            // ArgumentOutOfRangeException.
            return (T)(Object)pXValues[index];
        }
        public T GetYValue<T>(int index)
        {
            return (T)(Object)pYValues[index];
        }
        public ARGBColor DataSerieColorColumn
        {
            set 
            {//used in stacked columns
                pDataSerieColorColumn = value;
            }
            get
            {
                return pDataSerieColorColumn;
            }
        }
        public ARGBColor DataSerieColorColumn2
        {
            set 
            {//used in stacked columns
                pDataSerieColorColumn2 = value;
            }
            get
            {
                return pDataSerieColorColumn2;
            }
        }
        public ARGBColor DataSerieColorColumn3
        {
            set 
            {//used in stacked columns
                pDataSerieColorColumn3 = value;
            }
            get
            {
                return pDataSerieColorColumn3;
            }
        }
    }
}
