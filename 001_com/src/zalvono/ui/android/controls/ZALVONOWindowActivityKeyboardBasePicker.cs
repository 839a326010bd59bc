/*
 * Abstract base for the keyboard date and value pickers; it holds only the callback to run when a
 * picker closes.
 */
using global::Android.Widget;

namespace com.zalvono.ui.android.controls
{
    public abstract class ZALVONOWindowActivityKeyboardBasePicker
    {
        public ZALVONOWindowActivityKeyboardBasePicker(ZALVONOWindowActivity window)
        {

        }

        public PickerClosedEventHandler CloseAction { get; set; }


    }
}
