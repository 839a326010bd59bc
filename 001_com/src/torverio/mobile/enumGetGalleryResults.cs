/*
 * Gallery load results; 303 means no gallery data, distinct from the error codes 2, 3, 5 and 113.
 */
namespace com.torverio.mobile
{
	public enum enumGetGalleryResults
	{
        RETURN_INVALID_CREDENTIALS = 5,
        RETURN_MYSQL_CONNECTION = 2,
		
		RETURN_SUCCESS = 0,

        RETURN_GALLERY_NO_DATA = 303,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113
	}
}
