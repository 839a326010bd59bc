// Stand-in for Android.Bluetooth.BluetoothGattCharacteristic: a value a service offers.
namespace Android.Bluetooth
{
	public sealed class BluetoothGattCharacteristic : Java.Lang.Object
	{
		byte[] value;

		BluetoothGattCharacteristic() { }

		public Java.Util.UUID Uuid { get; private set; }

		public BluetoothGattService Service { get; private set; }

		public GattProperty Properties { get; private set; }

		public GattWriteType WriteType { get; set; }

		public byte[] GetValue() { return value; }

		public bool SetValue(byte[] value)
		{
			this.value = value;
			return true;
		}

		public BluetoothGattDescriptor GetDescriptor(Java.Util.UUID uuid) { return null; }
	}
}
