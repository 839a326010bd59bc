/*
 * Comment delete results; 0 is success and 2 to 5 are error codes.
 */
namespace com.torverio.mobile
{
	public enum enumRequestStoryCommentDelete
	{
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_INVALID_CREDENTIALS = 5,
		RETURN_SUCCESS = 0
	}
}
