// Stand-in for Android.Net.Wifi.ScanResult: an access point a scan found.
namespace Android.Net.Wifi
{
	public sealed class ScanResult : Java.Lang.Object
	{
		public string Ssid { get; private set; }

		public int Frequency { get; private set; }
	}
}
