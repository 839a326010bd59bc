/*
 * Represents a saved Wi-Fi place, identified by SSID and BSSID together with a location and an
 * icon, for use in a mergeable list view. Instances are built from server JSON or by the
 * constructors. Merge copies fresh data into an existing item, and GetIconPath maps the icon enum
 * to an image resource.
 */
using com.zalvono.ui;
using com.zalvono.ui.Services;
using com.zalvono.ui.Widgets;
using Newtonsoft.Json.Linq;
using System;

namespace com.torverio.mobile
{
    public class SafePlaceWiFi : IMergeableItem, IListViewLoader
    {
        #region properties

        public int? ID { get; set; }
        public string Name { get; set; }
        public string SSID { get; set; }
        public string BSSID { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public DateTime CreationDate { get; set; }
        public SafePlaceWiFiIcons Icon { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// A null ID produces an empty key, so all unsaved items share the same key.
        /// </summary>
        public string MergeableKey
        {
            get
            {
                return ID.ToString();
            }
        }

        public bool IsLoading { get; set; }
        #endregion
        /// <summary>
        /// Loader constructor
        /// </summary>
        /// <param name="IsLoading"></param>
        public SafePlaceWiFi(Boolean IsLoading) : this()
        {
            // Chains to the parameterless constructor first, so a loading placeholder still gets
            // the default date and icon.
            this.IsLoading = IsLoading;
        }
        public SafePlaceWiFi()
        {
            // These defaults hold until FromJSON or Merge overwrites them.
            CreationDate = DateTime.Now;
            Icon = SafePlaceWiFiIcons.Home;
        }


        public bool Merge(IMergeableItem newItem)
        {
            // Only the name, SSID, BSSID, coordinates and creation date are copied. ID, Icon,
            // Deleted and IsLoading keep their current values, and the method returns false on
            // both paths.
            if (newItem is SafePlaceWiFi)
            {
                var newSafePoint = (SafePlaceWiFi)newItem;
                Name = newSafePoint.Name;
                SSID = newSafePoint.SSID;
                BSSID = newSafePoint.BSSID;
                Latitude = newSafePoint.Latitude;
                Longitude = newSafePoint.Longitude;
                CreationDate = newSafePoint.CreationDate;
            }

            return false;
        }



        public static SafePlaceWiFi FromJSON(JObject JSafePlace)
        {
            var ret = new SafePlaceWiFi();
            ret.ID = (int)JSafePlace["safePlaceID"];
            ret.Name = JSafePlace["safePlaceName"].ToString();
            ret.SSID = JSafePlace["safePlaceSSID"].ToString();
            ret.BSSID = JSafePlace["safePlaceBSSID"].ToString();
            ret.Latitude = (double)JSafePlace["safePlaceLat"];
            ret.Longitude = (double)JSafePlace["safePlaceLong"];
            // Enum.Parse accepts an enum name or a numeric string, and throws on any other text.
            ret.Icon = (SafePlaceWiFiIcons)Enum.Parse(typeof(SafePlaceWiFiIcons), JSafePlace["safePlaceIcon"].ToString());
            // DateTime.Parse reads the date using the device's current culture.
            ret.CreationDate = DateTime.Parse(JSafePlace["safePlaceCreationDate"].ToString());
            return ret;
        }

        public static string GetIconPath(SafePlaceWiFiIcons icon)
        {
            // An icon without a case here yields the empty string.
            var ret = "";
            switch (icon)
            {
                case SafePlaceWiFiIcons.Home:
                    ret = (IconsHelper.energy_saving_area_home_on);
                    break;
                case SafePlaceWiFiIcons.Mountain:
                    ret = (IconsHelper.energy_saving_area_mountain_on);
                    break;
                case SafePlaceWiFiIcons.Sea:
                    ret = (IconsHelper.energy_saving_area_sea_on);
                    break;
                case SafePlaceWiFiIcons.Office:
                    ret = (IconsHelper.energy_saving_area_office_on);
                    break;
            }
            return ret;
        }

    }
}
