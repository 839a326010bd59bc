/*
 * Lists the devices already bonded with the default adapter, wrapping each native device in the
 * app's BluetoothDevice class, and starts a blocking secure connection to a chosen one.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Java.Lang;
using Java.Util;
using Boolean = Java.Lang.Boolean;
using Exception = System.Exception;
using Java.IO;

namespace com.zalvono.networks.personalareanetwork
{
    public class BluetoothClient
    {
        public static List<BluetoothDevice> GetVisibleDevices()
        {
            List<BluetoothDevice> RetList = new List<BluetoothDevice>();
            BluetoothAdapter adapter = BluetoothAdapter.DefaultAdapter;

            // The adapter is switched on before BondedDevices is read; DefaultAdapter is null on
            // hardware without Bluetooth.
            adapter.Enable();

            ICollection<Android.Bluetooth.BluetoothDevice> devices = adapter.BondedDevices;

            // If there are paired devices
            if (devices.Count > 0)
            {
                // Loop through paired devices
                foreach (Android.Bluetooth.BluetoothDevice device in devices)
                {
                    RetList.Add(new BluetoothDevice(device));
                }
            }

            // With no bonded devices the result is an empty list, not null.
            return RetList;
        }

        public void ConnectToDevice(BluetoothDevice device)
        {
            device.Connect();
        }
    }
}
