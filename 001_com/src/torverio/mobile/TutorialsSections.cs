/*
 * Sections that group tutorials; GENERAL_INFORMATIONS is 0 and the default.
 */
namespace com.torverio.mobile
{
	public enum TutorialsSections
	{
        GENERAL_INFORMATIONS,
        LOCATION,
        ACTIVITY_WELLNESS,
        VITA
    }
}
