/*
 * Stores the BluetoothManager and BluetoothAdapter passed to its internal constructor, so only
 * code in the same assembly can create one; StartAdvertise reads the adapter's
 * BluetoothLeAdvertiser into a local.
 */
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.OS;
using Android.Content;
namespace com.zalvono.networks.personalareanetwork
{
    public class GattServer
    {
        private BluetoothManager bluetoothManager;
        private BluetoothAdapter bluetoothAdapter;

        internal GattServer(BluetoothManager bluetoothManager, BluetoothAdapter bluetoothAdapter)
        {
            this.bluetoothManager = bluetoothManager;
            this.bluetoothAdapter = bluetoothAdapter;
        }

        public void StartAdvertise()
        {
            BluetoothLeAdvertiser bluetoothLeAdvertiser = this.bluetoothAdapter.BluetoothLeAdvertiser;
        }

        public void StartServer()
        {

        }
    }
}
