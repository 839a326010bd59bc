using System.Xml.Serialization;
using Android.Content;
using Android.Widget;
using com.zalvono.ui.android.controls;
using com.zalvono.ui.Widgets;
using Java.Util;


namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Most generic select date control
    /// </summary>
    public class DatePicker
    {
        /// <summary>
        /// Holds no state and no native control, and is not a BaseWidget.
        /// </summary>
        public DatePicker()
        {
        }
    }
}
