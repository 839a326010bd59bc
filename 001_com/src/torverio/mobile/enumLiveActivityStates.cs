/*
 * Live activity states, numbered by position from Stop at 0 upward.
 */
namespace com.torverio.mobile
{
    public enum enumLiveActivityStates
    {
        Stop = 0,
        Sleep,
        OnTheMove,
        Walk,
        Play,
        Run
    }
}
