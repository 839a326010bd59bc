// Stand-in for Android.Bluetooth.BluetoothAdapter: the phone's Bluetooth radio, switched on, with nothing paired and nothing in range.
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

		public bool IsEnabled { get { return true; } }

		public string Name { get { return Android.OS.Build.Model; } }

		public ICollection<BluetoothDevice> BondedDevices { get { return new List<BluetoothDevice>(); } }

		public BluetoothLeScanner BluetoothLeScanner { get { return scanner; } }

		public BluetoothLeAdvertiser BluetoothLeAdvertiser { get { return advertiser; } }

		/// <summary>The radio is already on.</summary>
		public bool Enable() { return true; }

		/// <summary>The scan runs; no device is in range, so the callback never runs.</summary>
		public bool StartLeScan(ILeScanCallback callback) { return true; }

		public void StopLeScan(ILeScanCallback callback) { }

		public interface ILeScanCallback : IJavaObject
		{
			void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord);
		}
	}
}
