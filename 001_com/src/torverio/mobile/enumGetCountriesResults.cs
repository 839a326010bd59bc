/*
 * Country list results; 100 marks a failed list fetch, alongside the shared negative and low
 * codes.
 */
namespace com.torverio.mobile
{
    public enum enumGetCountriesResults
    {
        RETURN_NETWORK_OR_COMMUNICATION_ERROR = -2,
        RETURN_UNMANAGED_ERROR = -1,
        RETURN_SUCCESS = 0,
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_GET_COUNTRY_LIST_FAILED = 100
    }
}
