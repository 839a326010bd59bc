using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace com.zalvono.networks.personalareanetwork
{
    /// <summary>
    /// Decides which discovery reports are raised, by name and by the time since the last report.
    /// </summary>
    public class BLEDeviceDiscoveredFilter
    {
        /// <summary>
        /// Only reports to iOs/Android BLEManager.DeviceDiscovered*Data* events the advertising beacons (devices returning non null values on name)
        /// </summary>
        public bool MustHaveName { get; set; } = false;
        /// <summary>
        /// Only reports to iOs/Android BLEManager.DeviceDiscovered*Data* events the advertising beacons 
        /// matching name regular expression (as default, for anyone). 
        /// See http://www.regexr.com/ or https://regex101.com/ for tutorial
        /// </summary>
        public string NameRegex { get; set; } = null;
        /// <summary>
        /// Minimum milliseconds between two reports of the same device. Use 0 for no filters (the default).
        /// </summary>
        public int MSFromLastValidView { get; set; }
        private Dictionary<string, long> pDeviceAddressLastView = new Dictionary<string, long>();
        public bool IsValidDeviceForRaiseDiscovered(string address, string name)
        {
            
            if ((this.MustHaveName) && (name == null))
                return false;
            // When a regex is set, devices without a name are always rejected.
            if ((this.NameRegex != null) && (name == null || !Regex.IsMatch(name, this.NameRegex)))
                return false;


            if (this.MSFromLastValidView != 0)
            {
                // 1 ms equals 10000 DateTime ticks; for example 500 ms gives 5000000 ticks.
                var l_TimeoutFromLastView = MSFromLastValidView * 10000L; //1 msec = 10 000 ticks;
                var now = DateTime.UtcNow.Ticks;
                // The stored time is written on the first sighting and refreshed whenever a
                // report passes, so each later report waits a full interval.
                if (this.pDeviceAddressLastView.ContainsKey(address))
                {
                    var lastview = this.pDeviceAddressLastView[address];
                    // Equal timestamps pass, so reports in the same tick are not throttled.
                    if (now != lastview)
                    {
                        if ((now - lastview) < l_TimeoutFromLastView)
                            return false;
                    }
                    this.pDeviceAddressLastView[address] = now;

                }
                else
                {
                    this.pDeviceAddressLastView.Add(address, now);
                }
            }
                return true;
        }
    }
}
