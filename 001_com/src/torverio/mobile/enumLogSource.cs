/*
 * Where a log entry comes from: app logic, a user action or an HTTP request.
 */
namespace com.torverio.mobile
{
	public enum enumLogSource
    {
        AppLogic,
        UserAction,
        HttpRequest
    }
}
