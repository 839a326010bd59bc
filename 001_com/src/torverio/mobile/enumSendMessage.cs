/*
 * Result codes for sending a message; zero is success and every other value is a failure.
 */
namespace com.torverio.mobile
{
    public enum enumSendMessage
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_INVALID_CREDENTIALS = 5,
    }
}
