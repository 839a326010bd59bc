/*
 * Account deletion results; 0 is success and 108 is an invalid login.
 */
namespace com.torverio.mobile
{
	public enum enumDeleteAccountResults
	{
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_SUCCESS = 0,
		RETURN_INVALID_LOGIN =  108
	}
}
