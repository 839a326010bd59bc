/*
 * Declares two abstract contracts for beacon code. BeaconMonitorHandler is what
 * BLEManager.GetMonitorHandler creates by reflection and attaches to itself. BeaconRegionHandler
 * subclasses receive one callback per region event and get a settings lookup through the
 * application's settings manager.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using com.zalvono.ui;

namespace com.zalvono.networks.personalareanetwork
{
    /// <summary>
    /// Subclasses need a public parameterless constructor, because GetMonitorHandler creates them
    /// from their type name alone.
    /// </summary>
    public abstract class BeaconMonitorHandler
    {
        public abstract void AttachManager(BLEManager manager);
        public abstract Boolean StartMonitoring();
        public abstract void StopMonitoring();

    }
    public abstract class BeaconRegionHandler
    {
        public BLEManager BLEManager { get; set; }
        public string LoadParam(string ParamName, string DefaultValue)
        {
            return ZALVONOApplication.GetInstance().SettingsManager.LoadParam(ParamName, DefaultValue);
        }
        public abstract void MonitoringFailed(BLEBeaconRegion reagion, BeaconRegionEventArgs args);
        public abstract void DidDetermineState(BLEBeaconRegion reagion, BeaconRegionEventArgs args);
        public abstract void RegionEntered(BLEBeaconRegion reagion, BeaconRegionEventArgs args);
        public abstract void RegionLeft(BLEBeaconRegion reagion, BeaconRegionEventArgs args);
        public abstract void RangingBeaconsDidFailForRegion(BLEBeaconRegion reagion, BeaconRegionEventArgs args);
        public abstract void DidRangeBeacons(BLEBeaconRegion reagion, List<BLEBeacon> beacons, BeaconRegionEventArgs args);
    }
}
