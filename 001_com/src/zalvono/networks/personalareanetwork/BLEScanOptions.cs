/*
 * Bundles scanner settings with static presets. Every preset selects the flow scanner and allows
 * duplicates; they differ only in scan mode, LowLatency or Balanced, and in Continuos, with the
 * parameterless continuous presets passing a duration of 0. ScanIntervalPauseMS is never set by a
 * preset, so it stays 0 unless the caller sets it.
 */
using System.Collections.Generic;

namespace com.zalvono.networks.personalareanetwork
{
    public class BLEScanOptions
    {
        /// <summary>
        /// Scanntype
        /// </summary>
        public BLEScannertype BLEScannerType { get; set; }
        // Y resto de propiedades de opciones...
        public BLEScanMode BLEScanMode { get; set; }
        public bool AllowDuplicates { get; set; }
        public bool Continuos { get; set; }
        public int ScanDurationMS { get; set; }
        // En caso de escaneo continuo, pausaremos entre peticiones de escaneo y esto es para nativo
        public int ScanIntervalPauseMS { get; set; }

        /// <summary>
        /// Get-only, so the list can be filled but not replaced; the constructor creates it, so it
        /// starts empty and is never null.
        /// </summary>
        public List<string> FilterDevicesNames { get; }

        #region Opciones predefinidad
        public BLEScanOptions()
        {
            this.FilterDevicesNames = new List<string>();
        }

        public static BLEScanOptions FlowContinuosLowLatencyMode()
        {
            return FlowContinuosLowLatencyMode(0);
        }

        /// <summary>
        /// Example: FlowTimeLimitedLowLatencyMode(5000) gives the flow scanner, LowLatency,
        /// duplicates allowed, Continuos false, a 5000 ms duration, no pause and an empty name
        /// filter.
        /// </summary>
        public static BLEScanOptions FlowTimeLimitedLowLatencyMode(int ScanDurationMS)
        {
            return new BLEScanOptions()
            {
                BLEScannerType = BLEScannertype.FlowScanner,
                BLEScanMode = BLEScanMode.LowLatency,
                AllowDuplicates = true,
                Continuos = false,
                ScanDurationMS = ScanDurationMS
            };
        }

        public static BLEScanOptions FlowTimeLimitedBalancedMode(int ScanDurationMS)
        {

            return new BLEScanOptions()
            {
                BLEScannerType = BLEScannertype.FlowScanner,
                BLEScanMode = BLEScanMode.Balanced,
                AllowDuplicates = true,
                Continuos = false,
                ScanDurationMS = ScanDurationMS
            };
        }

        /// <summary>
        /// Inside the initializer the left ScanDurationMS is the property and the right one is the
        /// parameter, so the caller's value is what gets stored.
        /// </summary>
        public static BLEScanOptions FlowContinuosLowLatencyMode(int ScanDurationMS)
        {
            return new BLEScanOptions()
            {
                BLEScannerType = BLEScannertype.FlowScanner,
                BLEScanMode = BLEScanMode.LowLatency,
                AllowDuplicates = true,
                Continuos = true,
                ScanDurationMS = ScanDurationMS
            };
        }

        public static BLEScanOptions FlowContinuosBalancedMode()
        {
            return FlowContinuosBalancedMode(0);
        }

        public static BLEScanOptions FlowContinuosBalancedMode(int ScanDurationMS)
        {

            var result = new BLEScanOptions()
            {
                BLEScannerType = BLEScannertype.FlowScanner,
                BLEScanMode = BLEScanMode.Balanced,
                Continuos = true,
                AllowDuplicates = true,
                ScanDurationMS = ScanDurationMS
            };

            return result;
        }
        #endregion

    }
}
