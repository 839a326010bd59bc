/*
 * Password recovery results: negatives for communication and unmanaged errors, 0 for success, 113
 * to 116 for field, email and account cases, and 330 and 331 for phone numbers.
 */
namespace com.torverio.mobile
{
    public enum enumForgotPasswordResults
    {
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_UNMANAGED_ERROR = -1,
        RETURN_SUCCESS = 0,
        RETURN_MISSING_FIELD = 113,
        RETURN_EMAIL_NOT_FOUND = 115,
        RETURN_FACEBOOK_ACCOUNT = 116,
        RETURN_PHONE_NUMBER_NOT_FOUND = 330,
        RETURN_PHONE_NUMBER_WAIT = 331
    }
}
