/*
 * Time range granularity: daily, weekly or monthly; daily is the default.
 */
namespace com.torverio.mobile
{
	public enum enumRangeMode
	{
		rmDaily,
		rmWeekly,
		rmMonthly
	}
}
