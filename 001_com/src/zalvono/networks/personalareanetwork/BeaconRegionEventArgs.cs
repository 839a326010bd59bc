/*
 * Carries a title and text plus a notification flag that is off by default.
 */
namespace com.zalvono.networks.personalareanetwork
{
    public class BeaconRegionEventArgs
    {
        public bool ShowNotification { get; set; } = false;
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
