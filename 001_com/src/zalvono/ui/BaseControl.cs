using System;
using System.Xml.Serialization;

namespace com.zalvono.ui
{
    /// <summary>
    /// Namespace and Classname are read during deserialization, so their names must stay unchanged.
    /// </summary>
    [Serializable()]
    public class BaseControl : com.zalvono.ui.Widgets.Panel
    {
        // WARNING:
        // Do no modify the namespace and the classname.
        // These fields are used by the deserialization engine.
        public string Namespace
        {
            get; set;
        }
        public string Classname
        {
            get; set;
        }
    }
}
