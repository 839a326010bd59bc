/*
 * Outcomes passed to BLECommandResult; Unknown is 0, the default value.
 */
namespace com.torverio.mobile
{
    public enum BLECommandResults
    {
        Unknown,
        Success,
        UnqueueAttempsLimit,
        UnqueueTooOld
    }
}
