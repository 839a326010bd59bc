/*
 * Email confirmation check results; 321 means the email is not yet confirmed.
 */
namespace com.torverio.mobile
{
	public enum enumRPCheckEmailConfirmationResults
	{
		RETURN_MYSQL_CONNECTION = 2,
		RETURN_SUCCESS = 0,
        RETURN_EMAIL_NOT_CONFIRMED = 321,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113
	}
}
