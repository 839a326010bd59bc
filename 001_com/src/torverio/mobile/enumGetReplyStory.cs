/*
 * Reply story results; RETURN_REPLY_STORY_DELETED_OR_EXPIRED equals RETURN_SUCCESS, as both are 0.
 */
namespace com.torverio.mobile
{
	public enum enumGetReplyStory
	{
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_INVALID_CREDENTIALS = 5,
		
		RETURN_SUCCESS = 0,

		RETURN_REPLY_STORY_DELETED_OR_EXPIRED = 0
	}
}
