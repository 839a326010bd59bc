// Stand-in for Android.Bluetooth.LE.ScanResult: one sighting of a device.
namespace Android.Bluetooth.LE
{
	/// <summary>
	/// Lacks Android's TimestampNanos and other fields.
	/// </summary>
	public sealed class ScanResult : Java.Lang.Object
	{
		internal ScanResult(BluetoothDevice device, ScanRecord scanRecord, int rssi)
		{
			Device = device;
			ScanRecord = scanRecord;
			Rssi = rssi;
		}

		public BluetoothDevice Device { get; private set; }

		public ScanRecord ScanRecord { get; private set; }

		public int Rssi { get; private set; }
	}
}
