/*
 * Forwards Bluetooth adapter state-change broadcasts to the manager's RaiseRadioStateChanged;
 * other actions, and every broadcast when no manager was given, are ignored.
 */
using System;

using Android.Content;

namespace com.zalvono.networks.personalareanetwork
{
    class BLEBroadcastReceiver : BroadcastReceiver
    {
        BLEManager pManager;

        internal BLEBroadcastReceiver(BLEManager Manager)
        {
            this.pManager = Manager;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action.Equals(Android.Bluetooth.BluetoothAdapter.ActionStateChanged) && pManager != null)
            {
                pManager.RaiseRadioStateChanged();
            }
        }
    }
}
