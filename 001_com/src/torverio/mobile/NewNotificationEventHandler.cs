/*
 * Callback that receives a new NotificationMessage.
 */
namespace com.torverio.mobile
{
    public delegate void NewNotificationEventHandler(NotificationMessage notification);
}
