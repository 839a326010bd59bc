/*
 * Localization states with explicit values: 0 off, 1 searching, 2 on.
 */
namespace com.torverio.mobile
{
	public enum enumLocalizationState
	{
		lsOff = 0,
		lsSearching = 1,
		lsOn = 2
	}
}
