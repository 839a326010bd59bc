/*
 * Result codes for saving Renronix settings; zero means success, and failures include negatives
 * (-99, -1, -2).
 */
namespace com.torverio.mobile
{
    public enum enumSaveRenronixSettingsResults
    {
        RETURN_SUCCESS = 0,
        RETURN_FAILED = -99,
        RETURN_UNMANAGED_ERROR = -1,
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3
    }
}
