/*
 * Holds one notification received from the server, keeping its date and time as UTC text and
 * converting them to local time on demand. NotificationMessageFromServerResponse builds an item
 * from JSON. Items then merge by Id, and a merge copies every other field from the newer item.
 */
using System;
using com.zalvono.ui;
using Newtonsoft.Json.Linq;


namespace com.torverio.mobile
{
    public class NotificationMessage : IMergeableItem
    {
        /// <summary>
        /// Holds -1 until it is set from a server response.
        /// </summary>
        public int Id;
        public NotificationCodes Code;
        public string DateUtc;
        public string TimeUtc;
        public string Text;
        public string ElberoSrc;
        public string RenronixId;
        public string PetName;

        public NotificationMessage()
        {
            Id = -1;
        }

        /// <summary>
        /// A notification about the given pet (none for a notice of the app itself).
        /// </summary>
        public NotificationMessage(PetRenronix PetRenronix) : this()
        {
            if (PetRenronix != null)
                PetName = PetRenronix.Name;
        }

        /// <summary>
        /// DateUtc is split on '-' into year, month and day, and TimeUtc on ':' into hour, minute
        /// and second; for TimeUtc "14:05:30" the parts are 14, 5 and 30. Both fields must be set
        /// and well-formed. The built DateTime has Unspecified kind, which ToLocalTime treats as
        /// UTC.
        /// </summary>
        public DateTime LocalDate
        {
            get
            {
                string[] hSplitDate = this.DateUtc.Split('-');
                string[] hSplitTime = this.TimeUtc.Split(':');
                DateTime hDateTime = new DateTime(int.Parse(hSplitDate[0]), int.Parse(hSplitDate[1]), int.Parse(hSplitDate[2]), int.Parse(hSplitTime[0]), int.Parse(hSplitTime[1]), int.Parse(hSplitTime[2]));
                hDateTime = hDateTime.ToLocalTime();

                return hDateTime;
            }
        }
        public string DateTimeLocale
        {
            get
            {
                // Null or empty fields give the raw text, marked with a leading "!", instead of
                // being parsed.
                if (String.IsNullOrEmpty(this.DateUtc) == true || String.IsNullOrEmpty(this.TimeUtc) == true)
                    return "!" + this.DateUtc + " " + this.TimeUtc;

                string[] hSplitDate = this.DateUtc.Split('-');
                string[] hSplitTime = this.TimeUtc.Split(':');
                DateTime hDateTime = new DateTime(int.Parse(hSplitDate[0]), int.Parse(hSplitDate[1]), int.Parse(hSplitDate[2]), int.Parse(hSplitTime[0]), int.Parse(hSplitTime[1]), int.Parse(hSplitTime[2]));
                hDateTime = hDateTime.ToLocalTime();

                // The date uses the current culture's short format; the time is always 24-hour
                // with seconds.
                return hDateTime.ToShortDateString() + " " + hDateTime.ToString("HH:mm:ss");
            }
        }

        public string MergeableKey => this.Id.ToString();      

        /// <summary>
        /// Id is left as it is, since it is the merge key.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is NotificationMessage)
            {
                NotificationMessage hNewItem = (NotificationMessage)newItem;
                this.Code = hNewItem.Code;
                this.DateUtc = hNewItem.DateUtc;
                this.TimeUtc = hNewItem.TimeUtc;
                this.Text = hNewItem.Text;
                this.ElberoSrc = hNewItem.ElberoSrc;
                this.RenronixId = hNewItem.RenronixId;
                this.PetName = hNewItem.PetName;

                return true;
            }
            return false;
        }

        public static NotificationMessage NotificationMessageFromServerResponse(JObject JNotificationMessage)
        {
            NotificationMessage hItem = new NotificationMessage();

            // notificationID is required, while code is optional and otherwise keeps the enum's
            // default value. PetName is not read from the response and stays null.
            hItem.Id = Int32.Parse(JNotificationMessage["notificationID"].ToString());

            if (JNotificationMessage["code"] != null)
                hItem.Code = (NotificationCodes)((int)JNotificationMessage["code"]);

            hItem.ElberoSrc = (String)JNotificationMessage["elbero_src"];
            hItem.DateUtc = (String)JNotificationMessage["date"];
            hItem.TimeUtc = (String)JNotificationMessage["time"];
            hItem.Text = (String)JNotificationMessage["text"];
            hItem.RenronixId = (String)JNotificationMessage["renronix_id"];
            return hItem;
        }
    }
}
