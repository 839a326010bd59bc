/*
 * Login results; 1001 signals that a forgotten-password step is needed.
 */
namespace com.torverio.mobile
{
	public enum enumLoginResults
	{
		RETURN_SUCCESS = 0,
		RETURN_INVALID_LOGIN = 108,
		RETURN_LOGIN_USER_NOT_CONFIRMED = 109,
		RETURN_FORGOT_PASSWORD_NEEDED = 1001
	}
}
