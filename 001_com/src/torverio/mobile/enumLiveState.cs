/*
 * Live feature state: off, searching or on; lsOff is the default.
 */
namespace com.torverio.mobile
{
    public enum enumLiveState
    {
        lsOff,
        lsSearch,
        lsOn
    }
}
