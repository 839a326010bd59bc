/*
 * Main loop results; 301 means not logged in and 302 means no pets.
 */
namespace com.torverio.mobile
{
	public enum enumMainLoopResults
	{
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
		
		RETURN_SUCCESS = 0,

        RETURN_NOT_LOGGED = 301,
		RETURN_NO_PETS = 302
	}
}
