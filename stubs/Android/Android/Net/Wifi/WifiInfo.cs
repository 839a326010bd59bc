// Stand-in for Android.Net.Wifi.WifiInfo: the current Wi-Fi connection.
namespace Android.Net.Wifi
{
	public sealed class WifiInfo : Java.Lang.Object
	{
		internal WifiInfo(string ssid, string bssid, SupplicantState state)
		{
			SSID = ssid;
			BSSID = bssid;
			SupplicantState = state;
		}

		public string SSID { get; private set; }

		public string BSSID { get; private set; }

		public SupplicantState SupplicantState { get; private set; }
	}
}
