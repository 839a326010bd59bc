/*
 * User fetch results; 102 marks a failed user lookup, beside the shared codes -2, -1, 2 and 3.
 */
namespace com.torverio.mobile
{
    public enum enumGetUserResults
    {
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_UNMANAGED_ERROR = -1,
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_GET_USER_FAILED = 102
    }
}
