using System;
using System.Collections.Generic;

namespace com.zalvono.ui
{
    /// <summary>
    /// A data binding of a widget (serialized with the widget); the app declares none.
    /// </summary>
    [Serializable]
    public class Binding
    {
    }

    /// <summary>
    /// The bindings of one widget.
    /// </summary>
    [Serializable]
    public class BindingCollection : List<Binding>
    {
        public BindingCollection(BaseWidget owner)
        {
        }
    }
}
