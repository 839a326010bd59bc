// Stand-in for Android.Bluetooth.BluetoothDevice: a remote device, as a scan finds it (a tracker the host put in range).
using Android.Content;
using Android.OS;

namespace Android.Bluetooth
{
	public sealed class BluetoothDevice : Java.Lang.Object
	{
		internal BluetoothDevice(RemoteTracker tracker, string address, string name)
		{
			Tracker = tracker;
			Address = address;
			Name = name;
		}

		internal RemoteTracker Tracker { get; private set; }

		public string Address { get; private set; }

		public string Name { get; private set; }

		public ParcelUuid[] GetUuids() { return null; }

		public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) { return new BluetoothSocket(); }

		public BluetoothSocket CreateInsecureRfcommSocketToServiceRecord(Java.Util.UUID uuid) { return new BluetoothSocket(); }

		/// <summary>Connects while the device advertises; out of range the attempt never completes.</summary>
		public BluetoothGatt ConnectGatt(Context context, bool autoConnect, BluetoothGattCallback callback) { return ConnectGatt(context, autoConnect, callback, BluetoothTransports.Le); }

		public BluetoothGatt ConnectGatt(Context context, bool autoConnect, BluetoothGattCallback callback, BluetoothTransports transport)
		{
			var gatt = new BluetoothGatt(this, callback);
			gatt.Connect();
			return gatt;
		}
	}
}
