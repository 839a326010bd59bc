/*
 * Log entry type; Info is 0 and the default.
 */
namespace com.torverio.mobile
{
	public enum enumLogType
    {
        Info,
        Warning,
        Error,
        Success
    }
}
