/*
 * Story review states with explicit values 0 to 5; Unknown is the default.
 */
namespace com.torverio.mobile
{
    public enum enumStoryStatus
    {
        Unknown = 0,
        WAITING = 1,
        ERROR = 2,
        REFUSED = 3,
        HUMAN = 4,
        APPROVED = 5
    }
}
