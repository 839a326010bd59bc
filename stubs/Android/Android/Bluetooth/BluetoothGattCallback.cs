// Stand-in for Android.Bluetooth.BluetoothGattCallback: hears a GATT client's events.
namespace Android.Bluetooth
{
	/// <summary>
	/// Android's version also has OnReliableWriteCompleted, OnPhyUpdate and OnPhyRead, which this
	/// stub lacks.
	/// </summary>
	public abstract class BluetoothGattCallback : Java.Lang.Object
	{
		public virtual void OnConnectionStateChange(BluetoothGatt gatt, GattStatus status, ProfileState newState) { }
		public virtual void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status) { }
		public virtual void OnCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic) { }
		public virtual void OnCharacteristicRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status) { }
		public virtual void OnCharacteristicWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status) { }
		public virtual void OnDescriptorRead(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status) { }
		public virtual void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status) { }
		public virtual void OnMtuChanged(BluetoothGatt gatt, int mtu, GattStatus status) { }
		public virtual void OnReadRemoteRssi(BluetoothGatt gatt, int rssi, GattStatus status) { }
	}
}
