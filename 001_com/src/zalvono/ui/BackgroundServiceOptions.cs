/*
 * Plain settings for a background service's notification channel and notification: channel
 * identity, texts, and integer resource identifiers for a sound and an icon.
 */
using Android.Content;
using Android.OS;

namespace com.zalvono.ui
{
    public class BackgroundServiceOptions
    {
        public string ChannelID { get; set; }
        public string ChannelName { get; set; }
        public string ChannelDescription { get; set; }
        public string NotificationTitle { get; set; }
        public string NotificationDescription { get; set; }
        public int SoundRawResource { get; set; }
        public int IconResource { get; set; }
    }

}
