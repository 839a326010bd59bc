// Stand-in for Android.Bluetooth.LE.ScanRecord: an advertisement's content.
using System.Linq;
using System.Text;

namespace Android.Bluetooth.LE
{
	public sealed class ScanRecord : Java.Lang.Object
	{
		readonly byte[] bytes;

		ScanRecord(byte[] bytes) { this.bytes = bytes; }

		/// <summary>A connectable device's advertisement: its flags (general discoverable, LE only) and its complete name.</summary>
		internal static ScanRecord Advertising(string name)
		{
			byte[] text = Encoding.UTF8.GetBytes(name);
			return new ScanRecord(new byte[] { 2, 0x01, 0x06, (byte)(text.Length + 1), 0x09 }.Concat(text).ToArray()) { AdvertiseFlags = 0x06 };
		}

		public int AdvertiseFlags { get; private set; }

		public byte[] GetBytes() { return bytes; }
	}
}
