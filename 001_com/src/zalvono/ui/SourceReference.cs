using System;
using System.Collections.ObjectModel;

namespace com.zalvono.ui
{
    /// <summary>
    /// A named resource of a theme: Value is the resource path. TargetWidth and TargetHeight ask
    /// for a decoded size (0 = natural); NativeMode asks for the platform's own resource.
    /// </summary>
    [Serializable]
    public class SourceReference
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public bool NativeMode { get; set; }
        public int TargetWidth { get; set; }
        public int TargetHeight { get; set; }
    }

    /// <summary>
    /// The sources of a theme, looked up by Name. A repeated name throws on Add.
    /// </summary>
    [Serializable]
    public class SourceReferenceCollection : KeyedCollection<string, SourceReference>
    {
        protected override string GetKeyForItem(SourceReference item)
        {
            return item.Name;
        }
    }
}
