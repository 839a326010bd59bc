/*
 * Account registration results; 114 means already registered and 111 a failed registration.
 */
namespace com.torverio.mobile
{
	public enum enumRegistrationResults
	{
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
		RETURN_UNMANAGED_ERROR = -1,
		RETURN_SUCCESS = 0,
        RETURN_REGISTRATION_FAILED = 111,
		RETURN_ALREADY_REGISTERED = 114,
        RETURN_MISSING_FIELD = 113
	}
}
