/*
 * Settings request results: 0 is success, and 2, 3 and 5 are errors.
 */
namespace com.torverio.mobile
{
    public enum enumEldarixSettingsResults
    {
        RETURN_INVALID_CREDENTIAL = 5,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_SUCCESS = 0
    }
}
