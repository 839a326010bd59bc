/*
 * Result codes for a social profile details request; 4 and 5 report bad parameters or credentials.
 */
namespace com.torverio.mobile
{
    public enum enumUserSocialProfileDetails
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_INVALID_CREDENTIALS = 5,
    }
}
