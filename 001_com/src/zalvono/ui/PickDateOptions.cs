/*
 * Date picker settings: optional earliest, latest and initial dates, plus a selection callback and
 * a close callback; button labels and styles come from PickOptions.
 */
using System;

namespace com.zalvono.ui
{
    public class PickDateOptions : PickOptions
    {
        public DateTime? MinDateTime { get; set; }
        public DateTime? MaxDateTime { get; set; }

        public DateTime? DefaultDateTime { get; set; }

        public DateSelectedEventHandler OnSelection { get; set; }
        public PickerClosedEventHandler OnClose { get; set; }

        public PickDateOptions()
        {

        }

    }
}
