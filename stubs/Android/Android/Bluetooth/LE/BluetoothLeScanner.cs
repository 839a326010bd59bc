// Stand-in for Android.Bluetooth.LE.BluetoothLeScanner: while a scan runs, each device in range whose name passes the filters is reported about once a second, from the Bluetooth thread.
using System.Collections.Generic;
using System.Linq;

namespace Android.Bluetooth.LE
{
	public sealed class BluetoothLeScanner : Java.Lang.Object
	{
		readonly Dictionary<ScanCallback, object> scans = new Dictionary<ScanCallback, object>();

		internal BluetoothLeScanner() { }

		public void StartScan(IList<ScanFilter> filters, ScanSettings settings, ScanCallback callback)
		{
			var scan = new object();
			lock (scans)
				scans[callback] = scan;
			List<string> names = filters?.Select(f => f.DeviceName).ToList();
			Round(callback, scan, names, settings.CallbackType);
		}

		void Round(ScanCallback callback, object scan, List<string> names, ScanCallbackType type)
		{
			RemoteTracker.Post(1000, () =>
			{
				if (BluetoothAdapter.DefaultAdapter.IsEnabled)
					foreach (RemoteTracker tracker in RemoteTracker.Advertising().Where(t => names == null || names.Contains(t.Name)))
					{
						if (!Running(callback, scan))
							return;
						callback.OnScanResult(type, new ScanResult(tracker.Device, ScanRecord.Advertising(tracker.Name), -60));
					}
				if (Running(callback, scan))
					Round(callback, scan, names, type);
			});
		}

		bool Running(ScanCallback callback, object scan)
		{
			object current;
			lock (scans)
				return scans.TryGetValue(callback, out current) && current == scan;
		}

		/// <summary>Ends the callback's scan; allowed from inside its own results.</summary>
		public void StopScan(ScanCallback callback)
		{
			lock (scans)
				scans.Remove(callback);
		}
	}
}
