// Stand-in for Android.Net.Wifi.WifiManager: Wi-Fi is on and connected (to a network the host or a test may hand over); a scan finds nothing in range.
using System.Collections.Generic;

namespace Android.Net.Wifi
{
	public sealed class WifiManager : Java.Lang.Object
	{
		public bool IsWifiEnabled { get { return true; } }

		/// <summary>Until a network is handed over, the host's own, whose name and address the platform hides.</summary>
		static readonly WifiInfo hostNetwork = new WifiInfo("<unknown ssid>", "02:00:00:00:00:00", SupplicantState.Completed);
		static WifiInfo connection = hostNetwork;

		public WifiInfo ConnectionInfo { get { return connection; } }

		/// <summary>Stand-in only: the phone joins that network, its name reported in quotes as the platform does (null: the host's own again).</summary>
		public static void Connect(string ssid, string bssid)
		{
			connection = ssid == null ? hostNetwork : new WifiInfo("\"" + ssid + "\"", bssid, SupplicantState.Completed);
		}

		/// <summary>Stand-in only: the phone leaves Wi-Fi.</summary>
		public static void Disconnect() { connection = new WifiInfo("<unknown ssid>", "02:00:00:00:00:00", SupplicantState.Disconnected); }

		public IList<ScanResult> ScanResults { get { return new List<ScanResult>(); } }

		/// <summary>Apps may no longer switch Wi-Fi (API 29 and later): nothing changes.</summary>
		public bool SetWifiEnabled(bool enabled) { return false; }
	}
}
