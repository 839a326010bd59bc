/*
 * Validation code check results: 0 is success, and 2, 3 and 113 are failures.
 */
namespace com.torverio.mobile
{
    public enum enumCheckValidationCodeResults
    {
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113
    }
}
