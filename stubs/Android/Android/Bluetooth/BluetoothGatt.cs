// Stand-in for Android.Bluetooth.BluetoothGatt: a GATT client of one remote device; requests start at once and their answers come later on the callback, from the Bluetooth thread.
using System.Collections.Generic;
using System.Linq;

namespace Android.Bluetooth
{
	public sealed class BluetoothGatt : Java.Lang.Object
	{
		readonly BluetoothDevice device;
		readonly BluetoothGattCallback callback;
		readonly HashSet<BluetoothGattCharacteristic> notifying = new HashSet<BluetoothGattCharacteristic>();
		IList<BluetoothGattService> services = new List<BluetoothGattService>();
		ProfileState state = ProfileState.Disconnected;
		bool closed;

		internal BluetoothGatt(BluetoothDevice device, BluetoothGattCallback callback)
		{
			this.device = device;
			this.callback = callback;
		}

		RemoteTracker Tracker { get { return device.Tracker; } }

		bool Connected { get { return state == ProfileState.Connected && !closed; } }

		public IList<BluetoothGattService> Services { get { return services; } }

		/// <summary>A device that advertises accepts the connection a moment later.</summary>
		internal void Connect()
		{
			if (Tracker == null || !Tracker.IsAdvertising)
				return;
			state = ProfileState.Connecting;
			Later(100, () =>
			{
				if (state != ProfileState.Connecting || !Tracker.Accept(this))
					return;
				state = ProfileState.Connected;
				callback.OnConnectionStateChange(this, GattStatus.Success, ProfileState.Connected);
			});
		}

		/// <summary>The device's GATT table, the same objects on every discovery of this connection.</summary>
		public bool DiscoverServices()
		{
			if (!Connected)
				return false;
			Later(50, () =>
			{
				if (services.Count == 0)
					services = Tracker.NewServices();
				callback.OnServicesDiscovered(this, GattStatus.Success);
			});
			return true;
		}

		public bool RequestMtu(int mtu)
		{
			if (!Connected)
				return false;
			Later(20, () => callback.OnMtuChanged(this, mtu, GattStatus.Success));
			return true;
		}

		public bool ReadCharacteristic(BluetoothGattCharacteristic characteristic)
		{
			if (!Connected || (characteristic.Properties & GattProperty.Read) == 0)
				return false;
			Later(20, () =>
			{
				characteristic.SetValue(Tracker.Read(characteristic));
				callback.OnCharacteristicRead(this, characteristic, GattStatus.Success);
			});
			return true;
		}

		/// <summary>Sends the characteristic's value; the device acknowledges it, then answers as it does.</summary>
		public bool WriteCharacteristic(BluetoothGattCharacteristic characteristic)
		{
			if (!Connected || (characteristic.Properties & GattProperty.Write) == 0)
				return false;
			byte[] value = characteristic.GetValue()?.ToArray();
			Later(20, () =>
			{
				callback.OnCharacteristicWrite(this, characteristic, GattStatus.Success);
				Tracker.Written(this, characteristic, value);
			});
			return true;
		}

		public bool SetCharacteristicNotification(BluetoothGattCharacteristic characteristic, bool enable) { return Connected; }

		/// <summary>Writing a characteristic's notification switch (0x2902) turns its notifications on or off.</summary>
		public bool WriteDescriptor(BluetoothGattDescriptor descriptor)
		{
			if (!Connected)
				return false;
			byte[] value = descriptor.Value;
			Later(20, () =>
			{
				lock (notifying)
				{
					if (value != null && value.Any(b => b != 0))
						notifying.Add(descriptor.Characteristic);
					else
						notifying.Remove(descriptor.Characteristic);
				}
				callback.OnDescriptorWrite(this, descriptor, GattStatus.Success);
			});
			return true;
		}

		/// <summary>A value the device sends, heard if its notifications are on.</summary>
		internal void Notify(BluetoothGattCharacteristic characteristic, byte[] value)
		{
			lock (notifying)
			{
				if (!Connected || !notifying.Contains(characteristic))
					return;
			}
			characteristic.SetValue(value);
			callback.OnCharacteristicChanged(this, characteristic);
		}

		public void Disconnect()
		{
			if (state == ProfileState.Connecting || state == ProfileState.Connected)
			{
				state = ProfileState.Disconnecting;
				Later(30, Dropped);
			}
		}

		/// <summary>The link is gone (asked for, or the device went away).</summary>
		internal void Dropped()
		{
			if (state == ProfileState.Disconnected)
				return;
			state = ProfileState.Disconnected;
			Tracker?.Leave(this);
			if (!closed)
				callback.OnConnectionStateChange(this, GattStatus.Success, ProfileState.Disconnected);
		}

		public void Close()
		{
			closed = true;
			state = ProfileState.Disconnected;
			Tracker?.Leave(this);
		}

		void Later(int milliseconds, System.Action action)
		{
			RemoteTracker.Post(milliseconds, () =>
			{
				if (!closed)
					action();
			});
		}
	}
}
