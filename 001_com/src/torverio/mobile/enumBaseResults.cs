/*
 * Generic request results; negative values mark failures and 0 is success.
 */
namespace com.torverio.mobile
{
    public enum enumBaseResults
    {
        JSON_DECODE_FAILED = -999,
        RETURN_FAILED = -99,
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_UNMANAGED_ERROR = -1,
        RETURN_SUCCESS = 0
    }
}
