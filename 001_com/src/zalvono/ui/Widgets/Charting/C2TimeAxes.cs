/*
 * Time axis holding its DateTime range and time unit, with no check that Min precedes Max.
 */
using System;

namespace com.zalvono.ui.Widgets.Charting
{
    public class C2TimeAxes : C2BaseAxes
    {
        public DateTime DateTimeMax { get; set; }
        public DateTime DateTimeMin { get; set; }
        public TimeSpan TimeUnit { get; set; }
    }
}
