/*
 * Represents a named geofence whose six points come from GeofencePoints, identified by a GUID that
 * also serves as its MergeableKey. A new instance gets a fresh GUID and the current local time.
 * GeofenceFromServerResponse overwrites both with the server's values. Equals treats two fences as
 * equal when their GUIDs match or when all six points match.
 */
using System;
using Android.Graphics;
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
namespace com.torverio.mobile
{
    public class Geofence : GeofencePoints, IMergeableItem
    {
        public int ID { get; set; }
        public string GUID { get; private set; }
        public String Name { get; set; }
        public DateTime CreationDate { get; private set; }
        public bool Deleted { get; set; }
        public string MergeableKey { get { return GUID; } }

        public Geofence() : base()
        {
            
            // Each locally created fence gets its own key, so a list can tell two new fences apart
            // before the server assigns values.
            GUID = Guid.NewGuid().ToString();
            Name = "";
            CreationDate = DateTime.Now;
            Deleted = false;
        }
        /// <summary>
        /// Copies name, date and all six points; ID, GUID and Deleted are kept. Returns false, so
        /// the list reports the merge and the pages showing it redraw.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is Geofence)
            {
                var newGeo = (Geofence)newItem;
                Name = newGeo.Name;
                CreationDate = newGeo.CreationDate;
                Point01 = newGeo.Point01;
                Point02 = newGeo.Point02;
                Point03 = newGeo.Point03;
                Point04 = newGeo.Point04;
                Point05 = newGeo.Point05;
                Point06 = newGeo.Point06;
                return false;
            }
            return false;
        }


        /// <summary>
        /// Each Point0x = { ... } sets Latitude and Longitude on the point object that already
        /// exists after construction rather than replacing it. A missing JSON field makes its
        /// conversion throw, and the date is parsed with the current culture.
        /// </summary>
        public static Geofence GeofenceFromServerResponse(JObject JPetRenronix)
        {
            return new Geofence() { ID = (int)JPetRenronix["geofenceID"], GUID = JPetRenronix["geofenceGUID"].ToString(), Name = JPetRenronix["geofenceName"].ToString(), CreationDate = DateTime.Parse(JPetRenronix["geofenceCreationDate"].ToString()), Point01 = { Latitude = (double)JPetRenronix["point_1_lat"], Longitude = (double)JPetRenronix["point_1_long"] }, Point02 = { Latitude = (double)JPetRenronix["point_2_lat"], Longitude = (double)JPetRenronix["point_2_long"] }, Point03 = { Latitude = (double)JPetRenronix["point_3_lat"], Longitude = (double)JPetRenronix["point_3_long"] }, Point04 = { Latitude = (double)JPetRenronix["point_4_lat"], Longitude = (double)JPetRenronix["point_4_long"] }, Point05 = { Latitude = (double)JPetRenronix["point_5_lat"], Longitude = (double)JPetRenronix["point_5_long"] }, Point06 = { Latitude = (double)JPetRenronix["point_6_lat"], Longitude = (double)JPetRenronix["point_6_long"] } };
        }

        /// <summary>
        /// A matching GUID is checked first, then a point-by-point match; objects of any other type
        /// fall back to the base comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Geofence)
            {
                var g = (Geofence)obj;
                if (g.GUID == this.GUID) return true;
                if (g.Point01.Equals(this.Point01) && g.Point02.Equals(this.Point02) && g.Point03.Equals(this.Point03) && g.Point04.Equals(this.Point04) && g.Point05.Equals(this.Point05) && g.Point06.Equals(this.Point06)) return true;
                return false;
            }
            return base.Equals(obj);
        }
    }
}
