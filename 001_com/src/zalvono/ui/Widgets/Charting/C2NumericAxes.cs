/*
 * Numeric axis carrying a map from axis values to label text.
 */
using System;
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets.Charting
{
    public class C2NumericAxes : C2BaseAxes
    {
        Dictionary<double, string> pItems;
        public C2NumericAxes()
        {
            pItems = new Dictionary<double, string>();
        }

        /// <summary>
        /// The map starts empty, has no setter and is skipped by XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Dictionary<double, String> Items
        {
            get
            {
                return pItems;
            }
        }
    }
}
