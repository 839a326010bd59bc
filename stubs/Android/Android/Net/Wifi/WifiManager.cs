// Stand-in for Android.Net.Wifi.WifiManager: Wi-Fi is on and connected; a scan finds nothing in range.
using System.Collections.Generic;

namespace Android.Net.Wifi
{
	public sealed class WifiManager : Java.Lang.Object
	{
		public bool IsWifiEnabled { get { return true; } }

		/// <summary>Without location access the platform hides the network's name and address.</summary>
		public WifiInfo ConnectionInfo { get { return new WifiInfo("<unknown ssid>", "02:00:00:00:00:00", SupplicantState.Completed); } }

		public IList<ScanResult> ScanResults { get { return new List<ScanResult>(); } }

		/// <summary>Apps may no longer switch Wi-Fi (API 29 and later): nothing changes.</summary>
		public bool SetWifiEnabled(bool enabled) { return false; }
	}
}
