/*
 * Feeds Android LE scan results into BLEManager. Each result first passes the manager's
 * DeviceDiscoveredFilter; if accepted, the device is looked up by address in ScannedDevices or
 * added there, its connectable flag and native reference are refreshed, the result is attached,
 * and the manager raises its discovery events. A failed scan is reported to the manager, and batch
 * results are only logged.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth.LE;

namespace com.zalvono.networks.personalareanetwork
{
    public class MyScanCallback21 : Android.Bluetooth.LE.ScanCallback
    {

        #region Variables
        private BLEManager pParentManager;
        #endregion

        // lock for raise
        private string lckValidForRaise = "_LCKVALIDFORRAISE";
        /// <summary>
        /// The filter check and the device update take separate locks, released one after the
        /// other, so one thread may be filtering while another updates ScannedDevices.
        /// </summary>
        private string lckResult = "_LCKRESULT";

        public MyScanCallback21(BLEManager ParentManager)
        {
            this.pParentManager = ParentManager;
        }
       
        public override void OnBatchScanResults(IList<ScanResult> results)
        {
            base.OnBatchScanResults(results);
            System.Console.WriteLine("OnBatchScanResults:" + results.Count.ToString());
        }

        public override void OnScanFailed([Android.Runtime.GeneratedEnum] ScanFailure errorCode)
        {
            base.OnScanFailed(errorCode);
            this.pParentManager.AndroidNativeScanFailed();
        }

        public override void OnScanResult(global::Android.Bluetooth.LE.ScanCallbackType callbackType, global::Android.Bluetooth.LE.ScanResult result)
        {
            base.OnScanResult(callbackType, result);

            // *************** LCKVALIDFORRAISE
            lock (lckValidForRaise) //************** LCKVALIDFORRAISE
            {
                // A rejected result returns here, before any device is created or event raised.
                if (this.pParentManager.DeviceDiscoveredFilter.IsValidDeviceForRaiseDiscovered(result.Device.Address, result.Device.Name) == false)
                {
                    return;
                }
            }
            // LCKVALIDFORRAISE ***************

            // *************** LCKRESULT
            lock (lckResult) //************** LCKRESULT
            {

                //------- ACCESO SINCRO!------

                BLEDevice device = null;

                int _Flags = result.ScanRecord.AdvertiseFlags;

                if (this.pParentManager.ScannedDevices.Contains(result.Device.Address) == false)
                {
                    device = new BLEDevice(this.pParentManager, result.Device);
                    // Example: flags 0x06 & 0x02 gives 0x02, so the device is marked connectable;
                    // flags 0x04 & 0x02 gives 0, so it is not.
                    device.IsConnectable = ((_Flags & 0x02) == 0x02) ? true : false;// La flag 0x02 marca conectabilidad, comprobamos el bit ya que podría estar conectado
                    this.pParentManager.ScannedDevices.Add(device);
                }
                else
                {
                    device = this.pParentManager.ScannedDevices[result.Device.Address];
                    device.IsConnectable = ((_Flags & 0x02) == 0x02) ? true : false;// La flag 0x02 marca conectabilidad, comprobamos el bit ya que podría estar conectado

                    // Si tiene el mismo Adress pero hay un cambio de Name hay que hacer un SetNative para refrescar la referencia nativa
                    if (device.Name != result.Device.Name)
                    {
                        device.SetNative(result.Device);
                    }
                }
                // New and known devices alike get the latest result before the events fire, so
                // handlers see it.
                device.AttachLastResult(result);

                // Both events are raised while lckResult is held, so handlers run under the lock
                // and other results wait until they return.
                pParentManager.RaiseDeviceDiscovered(device);
                pParentManager.RaiseNewDiscoveryData(device, result.Rssi);

            }
            // LCKRESULT ***************

        }

    }
}
