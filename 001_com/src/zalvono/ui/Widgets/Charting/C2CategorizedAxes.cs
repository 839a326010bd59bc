/*
 * Axis that adds a string-to-string item dictionary, created empty and exposed without a setter,
 * so callers fill it in place.
 */
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets.Charting
{
    public class C2CategorizedAxes : C2BaseAxes
    {
        public C2CategorizedAxes() { pItems = new Dictionary<string, string>(); }

        private Dictionary<string, string> pItems;
        
        public Dictionary<string, string> Items
        {
            get { return pItems; }
        }
    }
}
