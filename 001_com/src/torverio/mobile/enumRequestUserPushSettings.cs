/*
 * Result codes for a push-settings request: zero is success, and each nonzero value names a
 * failure.
 */
namespace com.torverio.mobile
{
    public enum enumRequestUserPushSettings
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
    }
}
