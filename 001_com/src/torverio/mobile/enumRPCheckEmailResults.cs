/*
 * Email check results; 311 means the address is already in use.
 */
namespace com.torverio.mobile
{
	public enum enumRPCheckEmailResults
	{
		RETURN_MYSQL_CONNECTION = 2,
		RETURN_SUCCESS = 0,
        RETURN_EMAIL_ALREADY_USED = 311,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113
	}
}
