/*
 * Flash light states, including transitional activating and deactivating states; 0 is unknown.
 */
namespace com.torverio.mobile
{
    public enum enumFlashLightStatus
    {
        flsUnknown = 0,
        flsOn = 1,
        flsActivating = 2,
        flsOff = 3,
        flsDeactivating = 4
    }
}
