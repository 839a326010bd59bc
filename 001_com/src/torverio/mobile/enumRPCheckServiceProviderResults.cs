/*
 * Serial check results; 308 means the serial doesn't exist, and 309 means it is already used.
 */
namespace com.torverio.mobile
{
	public enum enumRPCheckServiceProviderResults
	{
		RETURN_MYSQL_CONNECTION = 2,
		RETURN_SUCCESS = 0,
        RETURN_RENRONIX_SERIAL_NOT_EXIST = 308,
        RETURN_RENRONIX_SERIAL_ALREADY_USED = 309,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113
	}
}
