/*
 * Remote notification contract that pairs a registration request with two Notify methods and two
 * events. The events carry the same arguments as the Notify methods: a token string or a
 * BaseNotification, typed by the delegates below.
 */
namespace com.zalvono.ui.Services
{
    public interface iZALVONORemoteNotificationsService
    {
        void RegisterForRemoteNotifications();

        void NotifyRegisteredForRemoteNotifications(string token);

        void NotifyRemoteNotificationReceived(BaseNotification notification);

        event RegisteredForRemoteNotificationsEventHandler RegisteredForRemoteNotifications;

        event RemoteNotificationReceivedEventHandler RemoteNotificationReceived;
    }

    public delegate void RegisteredForRemoteNotificationsEventHandler(string token);

    public delegate void RemoteNotificationReceivedEventHandler(BaseNotification notification);
}
