// Stand-in for Android.Bluetooth.BluetoothGattDescriptor: describes a characteristic (e.g. its notification switch).
using System.Collections.Generic;

namespace Android.Bluetooth
{
	public sealed class BluetoothGattDescriptor : Java.Lang.Object
	{
		public static readonly IList<byte> EnableIndicationValue = new byte[] { 0x02, 0x00 };
		public static readonly IList<byte> EnableNotificationValue = new byte[] { 0x01, 0x00 };

		byte[] value;

		internal BluetoothGattDescriptor(Java.Util.UUID uuid, BluetoothGattCharacteristic characteristic)
		{
			Uuid = uuid;
			Characteristic = characteristic;
		}

		internal Java.Util.UUID Uuid { get; private set; }

		/// <summary>
		/// Internal here; Android exposes the value publicly through GetValue.
		/// </summary>
		internal byte[] Value { get { return value; } }

		public BluetoothGattCharacteristic Characteristic { get; private set; }

		public bool SetValue(byte[] value)
		{
			this.value = value;
			return true;
		}
	}
}
