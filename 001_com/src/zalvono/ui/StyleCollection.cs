using System;
using System.Collections.ObjectModel;

namespace com.zalvono.ui
{
    /// <summary>
    /// The styles of a theme, looked up by ClassName. A second style with the same class name
    /// throws on Add.
    /// </summary>
    [Serializable]
    public class StyleCollection : KeyedCollection<string, Style>
    {
        protected override string GetKeyForItem(Style item)
        {
            return item.ClassName;
        }
    }
}
