/*
 * Result codes for loading safe-place WiFi entries; 304 reports that no data was found.
 */
namespace com.torverio.mobile
{
    public enum enumSafePlaceWiFiLoad
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_MISSING_FIELD = 113,
        RETURN_SAFEPLACEWIFI_NO_DATA = 304
    }
}
