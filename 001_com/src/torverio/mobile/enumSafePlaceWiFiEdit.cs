/*
 * Result codes for editing a safe-place WiFi entry, including one for reaching the entry limit.
 */
namespace com.torverio.mobile
{
    public enum enumSafePlaceWiFiEdit
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_MISSING_FIELD = 113,
        RETURN_SAFEPLACEWIFI_LIMIT_REACHED = 305
    }
}
