/*
 * Declares the callback signatures and option enums for Bluetooth Low Energy work: device
 * discovery, connection and disconnection, service and characteristic updates, beacon region
 * entry, exit and ranging, scan completion, and changes of the current device. The three discovery
 * delegates differ only in how much scan data they pass: the device alone, the device with RSSI,
 * or the device with RSSI and the raw scan record bytes. Region handlers come in two families, one
 * taking just the region and one adding BeaconRegionEventArgs.
 */
using com.zalvono.networks.personalareanetwork;
using com.zalvono.ui;
using System.Collections.Generic;

namespace com.zalvono.networks.personalareanetwork
{
    public delegate void AllPhysicalServicesReadyEventHandler(BLEDevice device);

    public delegate void DeviceConnectedEventHandler(BLEDevice device);
    public delegate void DeviceDisconnectedEventHandler(BLEDevice device);
    public delegate void DeviceDiscoveredEventHandler(BLEDevice device);
    public delegate void DeviceDiscoveredDetailsEventHandler(BLEDevice device, int rssi, byte[] scanRecord);
    public delegate void DeviceDiscoveredDetails3EventHandler(BLEDevice device, int rssi);
    public delegate void ServiceDiscoveredEventHandler(string serviceUUID);
    public delegate void CharacteristicValueChangedEventHandler(BLEDevice dev, BLEService service, BLECharacteristic characteristic);

    public delegate void DidEnterRegionEventHandler(BLEBeaconRegion region);
    public delegate void DidExitRegionEventHandler(BLEBeaconRegion region);
    public delegate void DidDetermineStateForRegionEventHandler(BLEBeaconRegion region, bool isInRegion);

    public delegate void BeaconDidRangeEventHandler(BLEBeaconRegion region, List<BLEBeacon> beacons, BeaconRegionEventArgs args);
    public delegate void BeaconRegionEnterEventHandler(BLEBeaconRegion region, BeaconRegionEventArgs args);
    public delegate void BeaconRegionLeftEventHandler(BLEBeaconRegion region, BeaconRegionEventArgs args);

    public delegate void CurrentDeviceChangedEventHandler(BLEDevice oldDev, BLEDevice newDev);
    public delegate void ScanCompletedEventHandler(object sender, BLEScanResult result);
    
    public enum BLEScannertype
    {
        FlowScanner,
        BatchScanner
    }

    /// <summary>
    /// A four-state marker for a waited I/O operation; none is the zero value, so a
    /// default-initialized field reads as none.
    /// </summary>
    public enum enumWaitIOState
    {
        none,
        waiting,
        success,
        error
    }

    public enum BLEScanMode
    {
        Balanced,
        LowLatency,
        LowPower,
    }

    public enum BeaconRegionState
    {
        Unknown,
        Inside,
        Outside,
    }

    public delegate void BeaconRegionStateDeterminatedEventHandler(BLEBeaconRegion region);
}
