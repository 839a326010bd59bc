// Stand-in for Android.Bluetooth.LE.ScanRecord: an advertisement's content.
namespace Android.Bluetooth.LE
{
	public sealed class ScanRecord : Java.Lang.Object
	{
		readonly byte[] bytes;

		ScanRecord(byte[] bytes) { this.bytes = bytes; }

		public int AdvertiseFlags { get; private set; }

		public byte[] GetBytes() { return bytes; }
	}
}
