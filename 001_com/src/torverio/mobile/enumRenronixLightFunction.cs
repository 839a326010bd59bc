/*
 * Light command results; 118 means no device ID and 4 means invalid parameters.
 */
namespace com.torverio.mobile
{
    public enum enumRenronixLightFunction
    {
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_NO_RENRONIX_ID = 118,

        RETURN_SUCCESS = 0
    }
}
