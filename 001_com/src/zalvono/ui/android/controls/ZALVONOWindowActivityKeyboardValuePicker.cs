
/*
 * A keyboard picker for list values. It adds the callback that receives the chosen value to the
 * base picker's close callback.
 */
namespace com.zalvono.ui.android.controls
{
    public class ZALVONOWindowActivityKeyboardValuePicker : ZALVONOWindowActivityKeyboardBasePicker
    {
       
        public ValueSelectedEventHandler ValueSelectedAction { get; set; }

        public ZALVONOWindowActivityKeyboardValuePicker(ZALVONOWindowActivity window) : base(window)
        {

        }
    }
}
