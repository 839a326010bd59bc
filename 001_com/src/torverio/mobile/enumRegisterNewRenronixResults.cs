/*
 * Device registration results: negatives for failed, communication and unmanaged errors, 0 for
 * success, 2 and 3 for errors, 103 for no device and 104 for already exists.
 */
namespace com.torverio.mobile
{
    public enum enumRegisterNewRenronixResults
    {
        RETURN_FAILED = -99,
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_UNMANAGED_ERROR = -1,

        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_SUCCESS = 0,

        RETURN_INSERT_RENRONIX_NO_DEVICE = 103,
        RETURN_INSERT_RENRONIX_EXISTS = 104
    }
}
