/*
 * Story views and likes results; 380 means there is no view or like data.
 */
namespace com.torverio.mobile
{
    public enum enumLoadStoryViewsAndLikes
	{
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
		
		RETURN_SUCCESS = 0,
		RETURN_VIEWS_LIKES_NO_DATA = 380
	}
}
