/*
 * Password change results. The negative codes repeat enumBaseResults' values, while 2, 3 and 5 are
 * further failure codes.
 */
namespace com.torverio.mobile
{
    public enum enumChangePswResults
    {
        JSON_DECODE_FAILED = -999,
        RETURN_FAILED = -99,
        RETURN_INVALID_CREDENTIAL = 5,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_UNMANAGED_ERROR = -1,
        RETURN_SUCCESS = 0
    }
}
