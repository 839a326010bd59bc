// Stand-in for Android.Bluetooth.BluetoothAdapter: the phone's Bluetooth radio, switched on (the user may switch it off), with nothing paired; trackers the host puts in range are found by its LE scanner.
using System.Collections.Generic;
using Android.Bluetooth.LE;
using Android.Runtime;

namespace Android.Bluetooth
{
	public sealed class BluetoothAdapter : Java.Lang.Object
	{
		public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";

		static readonly BluetoothAdapter instance = new BluetoothAdapter();

		readonly BluetoothLeScanner scanner = new BluetoothLeScanner();
		readonly BluetoothLeAdvertiser advertiser = new BluetoothLeAdvertiser();

		BluetoothAdapter() { }

		public static BluetoothAdapter DefaultAdapter { get { return instance; } }

		bool enabled = true;

		public bool IsEnabled { get { return enabled; } }

		public string Name { get { return Android.OS.Build.Model; } }

		public ICollection<BluetoothDevice> BondedDevices { get { return new List<BluetoothDevice>(); } }

		public BluetoothLeScanner BluetoothLeScanner { get { return scanner; } }

		public BluetoothLeAdvertiser BluetoothLeAdvertiser { get { return advertiser; } }

		/// <summary>Switches the radio on; a change is broadcast (ActionStateChanged).</summary>
		public bool Enable() { return Switch(true); }

		/// <summary>Switches the radio off, as the user does in the phone's settings; a change is broadcast.</summary>
		public bool Disable() { return Switch(false); }

		bool Switch(bool on)
		{
			if (enabled != on)
			{
				enabled = on;
				Android.App.Application.Context.SendBroadcast(new Android.Content.Intent(ActionStateChanged));
			}
			return true;
		}

		/// <summary>The scan of phones before Android 5, which this one is not: the callback never runs.</summary>
		public bool StartLeScan(ILeScanCallback callback) { return true; }

		public void StopLeScan(ILeScanCallback callback) { }

		public interface ILeScanCallback : IJavaObject
		{
			void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord);
		}
	}
}
