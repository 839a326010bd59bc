/*
 * Handles legacy LE scan results. Each advertisement is matched to an existing BLEDevice by
 * address, or a new one is created and registered. The raw scan record is stored, and the manager
 * raises both its discovered and new-data events, so known devices raise them again on every
 * advertisement.
 */
using System;
using Android.Bluetooth;
using Android.Bluetooth.LE;

namespace com.zalvono.networks.personalareanetwork
{
	public class MyScanCallback19 :Java.Lang.Object, BluetoothAdapter.ILeScanCallback
	{
		BLEManager pParentManager;
		public MyScanCallback19 (BLEManager ParentManager)
		{
			this.pParentManager = ParentManager;
		}

		#region ILeScanCallback implementation
		public void OnLeScan (Android.Bluetooth.BluetoothDevice peripheral, int rssi, byte[] scanRecord)
		{
			BLEDevice? discoveredDevice = null;

			if (!pParentManager.ScannedDevices.Contains (peripheral.Address)) 
            {
				discoveredDevice = new BLEDevice (this.pParentManager, peripheral);
				pParentManager.ScannedDevices.Add (discoveredDevice);
			} else {
				discoveredDevice = pParentManager.ScannedDevices [peripheral.Address];
			}
			discoveredDevice.AttachLastResult19 (scanRecord);
			pParentManager.RaiseDeviceDiscovered (discoveredDevice);
			pParentManager.RaiseNewDiscoveryData(discoveredDevice, rssi);
		}
		#endregion
	}
}
