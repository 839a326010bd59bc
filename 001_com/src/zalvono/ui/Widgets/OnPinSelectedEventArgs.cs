using System;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// A map pin was selected. A handler may set InfoWindowType (a widget type) and its
    /// InfoWindowDataContext to show a custom info window.
    /// </summary>
    public class OnPinSelectedEventArgs
    {
        public MapViewerAnnotation annotation { get; private set; }
        public Type InfoWindowType { get; set; }
        public object InfoWindowDataContext { get; set; }

        public OnPinSelectedEventArgs(MapViewerAnnotation annotation)
        {
            this.annotation = annotation;
        }
    }
}
