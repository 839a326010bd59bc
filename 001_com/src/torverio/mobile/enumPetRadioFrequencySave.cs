/*
 * Radio frequency save results: 0 is success, and 2 to 4 are errors.
 */
namespace com.torverio.mobile
{
	public enum enumPetRadioFrequencySave
	{
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,

		RETURN_SUCCESS = 0
	}
}
