/*
 * Registration requirements results; 320 means an action is required.
 */
namespace com.torverio.mobile
{
	public enum enumRPRegistrationRequirementsResults
	{
        RETURN_ACTION_REQUIRED = 320,
		RETURN_SUCCESS = 0,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113
	}
}
