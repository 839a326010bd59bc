/*
 * Device registration results. Beyond the codes shared with enumRegisterNewRenronixResults, it
 * adds 300 and 309, the serial-already-used code also found in enumRPCheckServiceProviderResults.
 */
namespace com.torverio.mobile
{
    public enum enumRegisterNewPetRenronixResults
    {
        RETURN_FAILED = -99,
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_UNMANAGED_ERROR = -1,

        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_SUCCESS = 0,
        RETURN_RENRONIX_IS_GALROTRO_ITALIA = 300,
        RETURN_INSERT_RENRONIX_NO_DEVICE = 103,
        RETURN_INSERT_RENRONIX_EXISTS = 104,
        RETURN_RENRONIX_SERIAL_ALREADY_USED = 309
    }
}
