/*
 * Resend confirmation mail results; 340 means the account is already confirmed.
 */
namespace com.torverio.mobile
{
	public enum enumRequestResendConfirmMail
	{
		RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
		RETURN_SUCCESS = 0,
		RETURN_ALREADY_CONFIRMED = 340
	}
}
