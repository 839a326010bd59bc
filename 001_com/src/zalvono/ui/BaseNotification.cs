/*
 * Models an incoming notification and the channel it is posted on. A notification can be filled
 * from a JSON payload, which reads title, text or body, type, channel id and sound name; the
 * channel type has no logic beyond ShowBadge defaulting to true.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.zalvono.ui
{
    public class BaseNotification
    {
        public string ChannelID { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string NotificationType { get; set; }
        public string SourceData { get; set; }
        public bool PlaySound { get; set; }
        public int PlaySoundId { get; set; }
        public string PlaySoundResourceName { get; set; }
        public bool CustomVibrate { get; set; }


        private long[] pCustomVibratePatternTiming;
        /// <summary>
        /// A default pattern is created on first read when none was set. The getter returns the
        /// stored array itself, so changing its elements changes the pattern kept here.
        /// </summary>
        public long[] CustomVibratePatternTiming
        {
            get
            {
                if (pCustomVibratePatternTiming == null)
                {
                    // Wait 0 ms to start the vibration
		            // Start immediately
		            pCustomVibratePatternTiming = new long[] { 0, 400, 800, 400, 800, 400};
                }
                return pCustomVibratePatternTiming;
            }
            set
            {
                pCustomVibratePatternTiming = value;
            }
        }
       
        
        /// <summary>
        /// Nullable so that no icon or colour can be told apart from a set value.
        /// </summary>
        public int? Icon { get; set; }
        public int? IconColor { get; set; }

        public BaseNotification()
        {
        }
        /// <summary>
        /// Fills the properties from a JSON payload; JObject.Parse throws on text that is not valid
        /// JSON.
        /// </summary>
        public BaseNotification(string jsonInfo)
        {
            FromJson(jsonInfo);
        }

        private void FromJson(string body)
        {
            // Deserialize
            JObject o = JObject.Parse(body);
            Title = (string)o["title"];
            // "text" wins over "body": with both present, Message takes "text"; with neither,
            // Message becomes null.
            if (o["text"] != null)
            {
                Message = (string)o["text"];
            } else
            {
                Message = (string)o["body"];
            }
            
            // Title and NotificationType are always assigned and become null when their keys are
            // missing.
            NotificationType = (string)o["notification_type"];
            // ChannelID and the sound name are set only when their keys exist, so values held
            // before parsing stay otherwise.
            if (o["android_channel_id"] != null)
            {
                ChannelID = (string)o["android_channel_id"];
            }
            if (o["sound"] != null)
            {
                PlaySoundResourceName = (string)o["sound"];
            }
        }

    }
    /// <summary>
    /// Settings for a notification channel. ShowBadge defaults to true; Light and Vibrate default
    /// to false and the pattern and sound name to null.
    /// </summary>
    public class BaseNotificationChannel
    {
        public string ChannelID { get; set; }
        public string ChannelName { get; set; }
        public string ChannelDescription { get; set; }
        public BaseNotificationChannelImportance ChannelImportance { get; set; }

        public bool Light { get; set; }
        public bool Vibrate { get; set; }
        public bool ShowBadge { get; set; }
        public long[] VibratePattern { get; set; }
        public string SoundResourceName { get; set; }
        public BaseNotificationChannel()
        {
            ShowBadge = true;
        }
    }
}
