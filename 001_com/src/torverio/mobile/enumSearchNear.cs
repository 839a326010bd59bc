/*
 * Result codes for a nearby search; 500 reports that no near users were found.
 */
namespace com.torverio.mobile
{
    public enum enumSearchNear
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_INVALID_CREDENTIALS = 5,
        RETURN_NO_NEAR_USERS = 500,
    }
}
