/*
 * Service states numbered implicitly from ssUnknown = 0, so ssIoTProblem is 6.
 */
namespace com.torverio.mobile
{
    public enum enumServiceState
    {
        ssUnknown = 0,
        ssNormal,
        ssNoSubscription,
        ssExpiring,
        ssExpiredAndAvailable,
        ssExpiredAndDisable,
        ssIoTProblem
    }
}
