/*
 * Carries one notification event to OnNotificationStream: the service platform, the parsed
 * notification and two data strings.
 */
namespace com.zalvono.ui
{
    public class NotificationStreamArgs
    {
        public enumNotificationServicePlatform ServicePlatform { get; set; }
        public BaseNotification Notification { get; set; }
        public string Data { get; set; }
        public string DataSTD { get; set; }
    }
}
