/*
 * Notification fetch results; 106 and 107 report no data for the list and for the last
 * notification.
 */
namespace com.torverio.mobile
{
    public enum enumGetNotificationsResults
    {
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_UNMANAGED_ERROR = -1,
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_LAST_NOTIFICATION_NO_DATA = 107,
        RETURN_NOTIFICATIONS_LIST_NO_DATA = 106
    }
}
