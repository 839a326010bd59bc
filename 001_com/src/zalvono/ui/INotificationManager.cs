/*
 * Declares callback types for pictures, picked contacts and picked media, plus enums for the push
 * platform and channel importance. It also declares INotificationManager, which receives
 * registration, unregistration, failure, incoming data and selection callbacks for push
 * notifications.
 */
using System;
using System.IO;


namespace com.zalvono.ui
{
    public delegate void OnPictureTakenCallback(Stream s);

    public delegate void OnContactPickedEventHandler(BookContact contact);

    public delegate void OnMediaPickedCallback(Stream s, string fileType);

    public enum enumNotificationServicePlatform
    {
        nspGoogleCloudMessaging,
        nspApplePublishService
    }

    public enum BaseNotificationChannelImportance
    {
        BNCIDefault,
        BNCIMax
    }

    public interface INotificationManager
    {
        string AndroidProjectID { get; set; }

        /// <summary>
        /// Register and unregister both take the platform enum and the device token string;
        /// OnRegisterFailed takes only the exception.
        /// </summary>
        void OnRegister(enumNotificationServicePlatform NSP, string DeviceToken);
        void OnUnRegister(enumNotificationServicePlatform NSP, string DeviceToken);
        void OnRegisterFailed(Exception ex);

        void OnNotificationStream(string dataStream, NotificationStreamArgs args);
        void OnNotificationSelected(BaseNotification notification);

        void UnRegister();
    }
}
