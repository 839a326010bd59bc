/*
 * Language list results; 112 is the language-specific failure code.
 */
namespace com.torverio.mobile
{
	public enum enumGetLanguagesResults
	{
		RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
		RETURN_UNMANAGED_ERROR = -1,
		RETURN_SUCCESS = 0,
		RETURN_MYSQL_CONNECTION = 2,
		RETURN_MYSQL_QUERY_ERROR = 3,
		RETURN_GET_LANGUAGE_ = 112
	}
}
