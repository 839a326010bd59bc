/*
 * Describes one beacon region, identified either by a unique id alone or by the id together with a
 * major and a minor number, and persists three of its options through the application's settings
 * manager. The region's Key, built by GetKey, is the identity used by BLEBeaconRegionCollection
 * and also the prefix of each setting name. SaveParams and LoadSavedParams therefore only find
 * each other's values when the id, major, minor and match-all flag agree.
 */
using com.zalvono.ui;

namespace com.zalvono.networks.personalareanetwork
{
    public class BLEBeaconRegion
    {
        /// <summary>
        /// When either number is missing, the region matches every beacon with this id. Major and
        /// Minor then keep their default of zero, and Key ignores them.
        /// </summary>
        public BLEBeaconRegion(string UniqueId, ushort? Major, ushort? Minor)
        {
            this.UniqueId = UniqueId;
            if (!Major.HasValue || !Minor.HasValue)
            {
                this.AllMatchingUniqueId = true;
            }
            else
            {
                this.Major = Major.Value;
                this.Minor = Minor.Value;
            }
        }
        public BLEBeaconRegion(string UniqueId)
        {
            this.UniqueId = UniqueId;
            this.AllMatchingUniqueId = true;
        }
        public string UniqueId { get; }
        public bool AllMatchingUniqueId { get; private set; }
        public ushort Major { get; }
        public ushort Minor { get; }
        public string Name { get; set; }
        public string Key {
            get
            {
                return BLEBeaconRegion.GetKey(this.UniqueId, this.Major, this.Minor, this.AllMatchingUniqueId);
            }
        }
        public string NotificationHandlerClassName { get; set; }
        public bool RemoveRegionOnDidDetermineStateOutside { get; set; }
        public bool RemoveRegionOnLeft { get; set; }
        public bool StartRangingOnEnter { get; set; }
        public BeaconRegionState State { get; set; }
        public object NativeRegion { get; set; } = null;
        /// <summary>
        /// Example: id "ABC" with major 1 and minor 2 gives "abc_1_2"; with All set it gives "abc".
        /// Ids that differ only in letter case produce the same key, and a null UniqueId throws on
        /// ToLower.
        /// </summary>
        public static string GetKey(string UniqueId, ushort Major, ushort Minor, bool All)
        {
            if (All)
            {
                return UniqueId.ToLower();
            }
            else
            {
                return UniqueId.ToLower() + "_" + Major + "_" + Minor;
            }
        }
        /// <summary>
        /// Reads back the values that SaveParams wrote under this region's Key, using an empty
        /// string as the default handler class name.
        /// </summary>
        public void LoadSavedParams()
        {
            var k = this.Key;

            this.NotificationHandlerClassName = this.LoadParam(k + "_NOTIFICATION_HANDLER_CLASSNAME", "");
            // bool.Parse accepts only "True" or "False", so the default "False" is used when nothing
            // has been saved yet; values written by SaveParams round-trip because they come from
            // bool.ToString.
            this.RemoveRegionOnDidDetermineStateOutside = bool.Parse(this.LoadParam(k + "_RemoveRegionOnDidDetermineStateOutside", "False"));
            this.RemoveRegionOnDidDetermineStateOutside = bool.Parse(this.LoadParam(k + "_RemoveRegionOnDidDetermineStateOutside", "False"));
            this.RemoveRegionOnLeft = bool.Parse(this.LoadParam(k + "_RemoveOnLeft", "False"));

        }
        public string LoadParam(string ParamName, string DefaultValue)
        {
            return ZALVONOApplication.GetInstance().SettingsManager.LoadParam(ParamName, DefaultValue);
        }
        /// <summary>
        /// Writes the handler class name and the two removal flags under names prefixed with Key.
        /// Name, State and StartRangingOnEnter are not written.
        /// </summary>
        public void SaveParams()
        {
            var k = this.Key;

            iZALVONOSettingsManager sm = ZALVONOApplication.GetInstance().SettingsManager;

            sm.SaveParam(k + "_NOTIFICATION_HANDLER_CLASSNAME", this.NotificationHandlerClassName);
            sm.SaveParam(k + "_RemoveRegionOnDidDetermineStateOutside", this.RemoveRegionOnDidDetermineStateOutside.ToString());
            sm.SaveParam(k + "_RemoveOnLeft", this.RemoveRegionOnLeft.ToString());
        }
    }
}
