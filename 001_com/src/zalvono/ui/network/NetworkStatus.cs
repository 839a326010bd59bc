/*
 * Reachability: not reachable, reachable via a carrier data network, or reachable via WiFi.
 */
namespace com.zalvono.ui.network
{
    public enum NetworkStatus
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaWiFiNetwork
    }
}
