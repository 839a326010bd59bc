/*
 * Sections of the activity view; HEALTH_LEVEL is 0 and the default.
 */
namespace com.torverio.mobile
{
    public enum activitySectionTypes
    {
        HEALTH_LEVEL,
        ACTIVITY_LEVEL,
        HIGHLIGHT_ACTIVITY,
        WARNING,
        ACTIVITIES_1,
        ACTIVITIES_2
    }
}
