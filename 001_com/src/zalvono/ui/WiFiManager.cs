/*
 * Reads the current Wi-Fi connection and gathers the names of visible 2.4 GHz networks through
 * Android's WifiManager. One shared instance is used, and its network list is refilled on each
 * update. WiFiInfo carries a network's SSID and BSSID.
 */
using System;
using System.Collections.Generic;


using Android.OS;
using Android.App;
using Android.Content;

using Android.Runtime;

using Android.Net.Wifi;

namespace com.zalvono.ui
{
    /// <summary>
    /// Ricerca WiFi
    /// </summary>
    public class WiFiManager
    {
        static WiFiManager pInstance;
        /// <summary>
        /// Creates the shared instance on the first call and returns that same instance afterwards.
        /// </summary>
        public static WiFiManager GetInstance()
        {

            if (WiFiManager.pInstance == null)
            {
                WiFiManager.pInstance = new WiFiManager();
            }
            return WiFiManager.pInstance;
        }

        public WiFiInfo GetActualNetworkInfo()
        {
            WifiManager wifiManager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
            var rt = wifiManager.ConnectionInfo;
            // Only a completed supplicant state, meaning association and authentication are done,
            // counts as connected; any other state returns null.
            if (rt.SupplicantState == Android.Net.Wifi.SupplicantState.Completed)
            {
                
                // Android reports a UTF-8 SSID wrapped in double quotes, so the quotes are
                // stripped here.
                return new WiFiInfo(rt.SSID.Replace("\"", ""), rt.BSSID);
            }
            else
            {
                return null;
            }
        }

        List<string> lstDevices = new List<string>();
        
        public void UpdateVisibleWifiDevices()
        {
            // Clearing first means that a call which finds Wi-Fi still off leaves the list empty.
            lstDevices.Clear();
            
            WifiManager wifiManager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
            if (wifiManager.IsWifiEnabled == false)
            {

                // From API level 29 apps cannot turn Wi-Fi on themselves, so the system Wi-Fi
                // panel is shown instead; on older levels Wi-Fi is enabled directly.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 29)
                {// In Android 10 wifi non si può attivare, visualizza PannelloWifi
                    {
                        ZALVONOApplication GpsSignalApp = ZALVONOApplication.GetInstance();
                        var intent = new Intent("android.settings.panel.action.WIFI");
                        intent.AddFlags(ActivityFlags.NewTask);
                        GpsSignalApp.GetApplicationContext().StartActivity(intent);
                    }
                }
                else
                {
                    {

                        wifiManager.SetWifiEnabled(true);
                    }
                }
            }
            if (wifiManager.IsWifiEnabled == true)
            {
                var myWifiInfo = wifiManager.ConnectionInfo;

                // Reads the results of the last scan the system holds; no new scan is started
                // here.
                var wifiList = wifiManager.ScanResults;
                for (int i = 0; i < wifiList.Count; i++)
                {
                    // Keeps each non-empty SSID only once, and only below 3000 MHz, which is the
                    // 2.4 GHz band: a network at 2437 is kept, one at 5180 is dropped.
                    if (string.IsNullOrEmpty(wifiList[i].Ssid) == false)
                        if (lstDevices.Contains(wifiList[i].Ssid) == false)
                        if (wifiList[i].Frequency < 3000 )
                        {
                            lstDevices.Add(wifiList[i].Ssid);
                        }
                }
            }
        }

        /// <summary>
        /// Returns the live list instance, so anyone holding it sees it cleared and refilled by
        /// later updates.
        /// </summary>
        public List<string> AvailableNetworks
        {
            get { return this.lstDevices; }
        }

    }
    /// <summary>
    /// Informazioni su di una rete WiFi.
    /// </summary>
    public class WiFiInfo
    {
        public WiFiInfo(string SSID,string BSSID)
        {
            this.SSID = SSID;
            this.BSSID = BSSID;
        }

        public string SSID { get; set; }
        public string BSSID { get; set; }
    }

}
