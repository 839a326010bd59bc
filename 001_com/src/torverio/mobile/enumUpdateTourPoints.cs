/*
 * Result codes for updating tour points; 113 reports a missing field.
 */
namespace com.torverio.mobile
{
    public enum enumUpdateTourPoints
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113,
    }
}
