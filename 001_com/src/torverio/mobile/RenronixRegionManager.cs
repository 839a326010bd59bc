/*
 * Reacts to beacon region callbacks from the BeaconRegionHandler base class, but only leaving a
 * region does anything: it fills the event args with a notification. Every other override is empty
 * and leaves its args unchanged.
 */
using System;
using System.Collections.Generic;
using com.zalvono.networks.personalareanetwork;

namespace com.torverio.mobile
{
    public class RenronixRegionManager : BeaconRegionHandler
    {



        public override void DidDetermineState(BLEBeaconRegion reagion, BeaconRegionEventArgs args)
        {
        }

        public override void DidRangeBeacons(BLEBeaconRegion reagion, List<BLEBeacon> beacons, BeaconRegionEventArgs args)
        {
        }

        public override void MonitoringFailed(BLEBeaconRegion reagion, BeaconRegionEventArgs args)
        {
        }

        public override void RangingBeaconsDidFailForRegion(BLEBeaconRegion reagion, BeaconRegionEventArgs args)
        {
        }

        public override void RegionEntered(BLEBeaconRegion reagion, BeaconRegionEventArgs args)
        {
        }

        public override void RegionLeft(BLEBeaconRegion reagion, BeaconRegionEventArgs args)
        {
            args.ShowNotification = true;
            // Title and text both come from localized lookups keyed by fixed strings.
            args.Title = com.zalvono.ui.ZALVONOApplication.GetInstance().GetTText(null, "evo_virtual_leash_renronix_out_title");
            // If the stored name comes back as the empty-string fallback, the text starts with a
            // lone space.
            String name = LoadParam("VLPetRenronix.Name", "");
            args.Text = name + " " + com.zalvono.ui.ZALVONOApplication.GetInstance().GetTText(null, "evo_virtual_leash_renronix_out_text");
        }
    }
}
