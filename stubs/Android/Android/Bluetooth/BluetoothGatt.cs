// Stand-in for Android.Bluetooth.BluetoothGatt: a GATT client whose device never connects, so every request is refused.
using System.Collections.Generic;

namespace Android.Bluetooth
{
	public sealed class BluetoothGatt : Java.Lang.Object
	{
		internal BluetoothGatt() { }

		public IList<BluetoothGattService> Services { get { return new List<BluetoothGattService>(); } }

		public bool DiscoverServices() { return false; }

		public bool RequestMtu(int mtu) { return false; }

		public bool ReadCharacteristic(BluetoothGattCharacteristic characteristic) { return false; }

		public bool WriteCharacteristic(BluetoothGattCharacteristic characteristic) { return false; }

		public bool SetCharacteristicNotification(BluetoothGattCharacteristic characteristic, bool enable) { return false; }

		public bool WriteDescriptor(BluetoothGattDescriptor descriptor) { return false; }

		public void Disconnect() { }

		public void Close() { }
	}
}
