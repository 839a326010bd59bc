/*
 * Holds designer settings for a widget; AttachToOSUIElement starts out true.
 */
using System;

namespace com.zalvono.ui
{
    [Serializable]
    public class BaseWidgetDesignerOptions
    {
        public bool AttachToOSUIElement { get; set; }
        public BaseWidgetDesignerOptions()
        {
            AttachToOSUIElement = true;
        }
    }
}
