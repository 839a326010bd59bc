// Stand-in for Android.Bluetooth.BluetoothGattService: a service a device offers.
using System.Collections.Generic;

namespace Android.Bluetooth
{
	public sealed class BluetoothGattService : Java.Lang.Object
	{
		internal BluetoothGattService(Java.Util.UUID uuid, params BluetoothGattCharacteristic[] characteristics)
		{
			Uuid = uuid;
			Characteristics = characteristics;
			foreach (BluetoothGattCharacteristic characteristic in characteristics)
				characteristic.Service = this;
		}

		public Java.Util.UUID Uuid { get; private set; }

		/// <summary>
		/// Fixed here, with no AddCharacteristic as Android has.
		/// </summary>
		public IList<BluetoothGattCharacteristic> Characteristics { get; private set; }
	}
}
