/*
 * Wraps a native GATT service and builds a BLECharacteristic for each of its characteristics at
 * construction, keyed by UUID string. Characteristics that notify or indicate are subscribed right
 * away when the parent device's SubscribeAllAtConnection is true; UUID is read from the native
 * service on each access.
 */
using System;
using Android.Bluetooth;

namespace com.zalvono.networks.personalareanetwork
{
    public class BLEService
    {
        #region Variables
        private BluetoothGattService pNativeService;
        private BluetoothGatt pNativeGatt;
        private BLECharacteristicCollection pCharacteristics;
        internal BLEDevice pParentDevice;

        #endregion

        public BLEService(BLEDevice device, BluetoothGattService nativeService, BluetoothGatt nativeGatt)
        {

            this.pParentDevice = device;
            this.pNativeService = nativeService;
            this.pNativeGatt = nativeGatt;

            this.pCharacteristics = new BLECharacteristicCollection();

            Console.WriteLine("CH FOUND : " + nativeService.Characteristics.Count.ToString());

            foreach (BluetoothGattCharacteristic Characteristic in nativeService.Characteristics)
            {
                string sKey = Characteristic.Uuid.ToString();

                // A UUID already in the collection is skipped, so the first characteristic with
                // that UUID is kept and later ones are neither wrapped nor subscribed.
                if (this.pCharacteristics.Contains(sKey) == false)
                {
                    BLECharacteristic c = new BLECharacteristic(this, Characteristic, this.pNativeGatt);
                    this.pCharacteristics.Add(c);

                    if (c.IsNotify || c.IsIndicate)// Android pide subscribirse a NOTIFY o a INDICATE
                    {
                        // Subscribing happens inside the constructor, before the service is handed
                        // back to its caller.
                        if (device.SubscribeAllAtConnection == true)
                        {
                            c.Subscribe();
                        }
                    }
                }

            }

        }

        #region Propiedades
        public string UUID
        {
            get
            {
                return this.pNativeService.Uuid.ToString();
            }
        }


        public BLECharacteristicCollection Characteristics
        {
            get { return this.pCharacteristics; }
        }

        #endregion
    }
}
