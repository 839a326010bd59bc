// Stand-in for Android.Bluetooth.LE.BluetoothLeScanner: scans run, but no device is in range, so callbacks never run.
using System.Collections.Generic;

namespace Android.Bluetooth.LE
{
	public sealed class BluetoothLeScanner : Java.Lang.Object
	{
		internal BluetoothLeScanner() { }

		public void StartScan(IList<ScanFilter> filters, ScanSettings settings, ScanCallback callback) { }

		public void StopScan(ScanCallback callback) { }
	}
}
