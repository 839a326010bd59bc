/*
 * Pet information edit results: 0 is success, and 2 and 3 are errors.
 */
namespace com.torverio.mobile
{
	public enum enumRPEditPetInformationsResults
	{
		RETURN_MYSQL_CONNECTION = 2,
		RETURN_MYSQL_QUERY_ERROR = 3,
		RETURN_SUCCESS = 0
	}
}
