/*
 * Logs elapsed milliseconds at named checkpoints: the total since Reset and the part since the
 * previous checkpoint. Reset must be called first; otherwise the start is DateTime.MinValue.
 */
using System;

namespace com.zalvono.ui
{
    public static class GlobalTimer
    {
        static DateTime pStartDate;
        static DateTime pPartialDate;

        public static void Reset(string checkpoint)
        {
            pStartDate = DateTime.Now;
            pPartialDate = pStartDate;
        }
        public static void Set(string checkpoint)
        {
            Set(checkpoint, true);
        }

        public static void Set(string checkpoint, bool show)
        {
            TimeSpan spanT = DateTime.Now.Subtract(pStartDate);
            TimeSpan spanP = DateTime.Now.Subtract(pPartialDate);

            if (show)
            {

                AppLog.Write("@@@ SET- " + checkpoint + " _in_" + spanT.TotalMilliseconds.ToString("0") + " _par_ " + spanP.TotalMilliseconds.ToString("0"));
            }

            // The partial mark moves even when show is false. For example, Reset, then Set at 120
            // ms, then Set at 320 ms logs a total of 320 and a partial of 200.
            pPartialDate = DateTime.Now;
        }
    }
}
