/*
 * Result codes for requesting a validation code, with explicit values so each name keeps its
 * number.
 */
namespace com.torverio.mobile
{
    public enum enumRequestValidationCodeResults
    {
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_MISSING_FIELD = 113,
        RETURN_PHONE_NUMBER_ALREADY_USED = 310,
        RETURN_ATTEMPS_WAIT = 400
    }

}
