// Stand-in for Android.Bluetooth.BluetoothGattCharacteristic: a value a service offers; one that notifies has its notification switch (descriptor 0x2902).
namespace Android.Bluetooth
{
	public sealed class BluetoothGattCharacteristic : Java.Lang.Object
	{
		static readonly Java.Util.UUID ClientConfiguration = Java.Util.UUID.FromString("00002902-0000-1000-8000-00805f9b34fb");

		byte[] value;
		readonly BluetoothGattDescriptor configuration;

		internal BluetoothGattCharacteristic(Java.Util.UUID uuid, GattProperty properties)
		{
			Uuid = uuid;
			Properties = properties;
			if ((properties & (GattProperty.Notify | GattProperty.Indicate)) != 0)
				configuration = new BluetoothGattDescriptor(ClientConfiguration, this);
		}

		public Java.Util.UUID Uuid { get; private set; }

		public BluetoothGattService Service { get; internal set; }

		public GattProperty Properties { get; private set; }

		/// <summary>
		/// Starts at 0 here; Android starts it at Default, or at NoResponse when the properties
		/// allow writes without response.
		/// </summary>
		public GattWriteType WriteType { get; set; }

		public byte[] GetValue() { return value; }

		public bool SetValue(byte[] value)
		{
			this.value = value;
			return true;
		}

		public BluetoothGattDescriptor GetDescriptor(Java.Util.UUID uuid) { return configuration != null && configuration.Uuid.Equals(uuid) ? configuration : null; }
	}
}
