
/*
 * Sound states numbered implicitly from ssUnknown = 0, so ssDeactivating is 4.
 */
namespace com.torverio.mobile
{
    public enum enumSoundStatus
    {
        ssUnknown = 0,
        ssOn,
        ssActivating,
        ssOff,
        ssDeactivating
    }
}
