/*
 * Pairs a time zone ID and display name with a TimeZoneInfo resolved from the Windows ID at
 * construction. If the lookup throws, the local zone is used instead and the exception is written
 * to the console. GetTimeZoneNow converts the current UTC time into that zone.
 */
using System;

using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class TimeZoneItem
    {
        public int ID { get; private set; }
        public string WindowsID { get; private set; }
        public string DisplayName { get; private set; }

        public TimeZoneInfo Info { get; private set; }

        public TimeZoneItem(int ID, string WindowsID, string DisplayName)
        {
            this.ID = ID;
            this.WindowsID = WindowsID;
            this.DisplayName = DisplayName;

            try
            {
                Info = TimeZonesManager.GetTimeZoneInfo(WindowsID);
            }
            catch (Exception ex)
            {
                Info = TimeZoneInfo.Local;

                Console.WriteLine(ex.ToString());
            }
        }

        public DateTime GetTimeZoneNow()
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, this.Info);
        }

        public override string ToString()
        {
            return DisplayName.ToString();
        }
    }
}
