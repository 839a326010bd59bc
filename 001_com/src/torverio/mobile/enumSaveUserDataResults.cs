/*
 * Result codes for saving user data; three codes in the 530 range report nickname problems.
 */
namespace com.torverio.mobile
{
    public enum enumSaveUserDataResults
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113,
        RETURN_NICKNAME_INVALID = 530,
        RETURN_NICKNAME_EXISTS = 531,
        RETURN_NICKNAME_WAIT_FOR_CHANGE = 532
    }
}
