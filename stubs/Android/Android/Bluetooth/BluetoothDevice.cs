// Stand-in for Android.Bluetooth.BluetoothDevice: a remote device (none is ever in range in the stand-in).
using Android.Content;
using Android.OS;

namespace Android.Bluetooth
{
	public sealed class BluetoothDevice : Java.Lang.Object
	{
		BluetoothDevice() { }

		public string Address { get; private set; }

		public string Name { get; private set; }

		public ParcelUuid[] GetUuids() { return null; }

		public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) { return new BluetoothSocket(); }

		public BluetoothSocket CreateInsecureRfcommSocketToServiceRecord(Java.Util.UUID uuid) { return new BluetoothSocket(); }

		/// <summary>The connection attempt never completes: the device is out of range.</summary>
		public BluetoothGatt ConnectGatt(Context context, bool autoConnect, BluetoothGattCallback callback) { return new BluetoothGatt(); }

		public BluetoothGatt ConnectGatt(Context context, bool autoConnect, BluetoothGattCallback callback, BluetoothTransports transport) { return new BluetoothGatt(); }
	}
}
