/*
 * Actions the dashboard can take on startup: open a service or a URL.
 */
namespace com.torverio.mobile
{
    public enum DashboardStartupActions
	{
        OpenService,
        OpenURL
	}
}
