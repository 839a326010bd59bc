

/*
 * A keyboard picker for dates. It adds the callback that receives the chosen date to the base
 * picker's close callback.
 */
namespace com.zalvono.ui.android.controls
{
        public class ZALVONOWindowActivityKeyboardDatePicker :ZALVONOWindowActivityKeyboardBasePicker
        {
     
            public DateSelectedEventHandler ValueSelectedAction { get; set; }

            public ZALVONOWindowActivityKeyboardDatePicker (ZALVONOWindowActivity  window) : base   (window)
        {

            }

    }
}
