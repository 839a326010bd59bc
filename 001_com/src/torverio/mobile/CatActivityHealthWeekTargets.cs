/*
 * Stores the min and max target for one activity on one day, together with the living environment
 * it applies to. Week, day and activity are fixed at construction, and Merge replaces only the
 * environment and the two bounds. The key layout matches what CatActivityHealthWeek.GetTargets
 * builds, so a week can look up a day's target.
 */
using System;
using System.Data;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class CatActivityHealthWeekTargets : IMergeableItem
    {
        public CatActivityHealthWeekTargets(int WeekKey, int DayKey, enumActivityID ActivityID)
        {
            this.WeekKey = WeekKey;
            this.DayKey = DayKey;
            this.ActivityID = ActivityID;
        }
        
        public int WeekKey { get; private set; }
        public int DayKey { get; private set; }
        public enumActivityID ActivityID { get; private set; }
        public enumPetLivingEnvironment Environment { get; set; }
        public int TargetMin { get; set; }
        public int TargetMax { get; set; }
        /// <summary>
        /// DayKey is padded to eight digits, then an underscore and the numeric activity id: day
        /// 12345678 with activity value 3 gives "12345678_3".
        /// </summary>
        public string MergeableKey { get { return DayKey.ToString("00000000") + "_" + ((int)ActivityID).ToString(); } }

        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is CatActivityHealthWeekTargets)
            {
                Environment = ((CatActivityHealthWeekTargets)newItem).Environment;
                TargetMin = ((CatActivityHealthWeekTargets)newItem).TargetMin;
                TargetMax = ((CatActivityHealthWeekTargets)newItem).TargetMax;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rows have their own autoID key rather than a key on day and activity. The index on petID
        /// and weekKey serves loading all targets of one week.
        /// </summary>
        public static String TableCreateStatement
        {
            get
            {
                var rta = "";
                rta += "CREATE TABLE CatActivityHealthWeekTargets(";
                rta += "autoID INTEGER PRIMARY KEY NOT NULL, ";
                rta += "petID INT NOT NULL, ";
                rta += "weekKey INT NOT NULL, ";
                rta += "dayKey INT NOT NULL, ";
                rta += "environment INT NOT NULL, ";
                rta += "activityID INT NOT NULL, ";
                rta += "targetMin INT NOT NULL, ";
                rta += "targetMax  INT NOT NULL); ";
                rta += "CREATE INDEX INX_CatActivityHealthWeekTargets ON CatActivityHealthWeekTargets(petID, weekKey); ";
                return rta;
            }
        }

        /// <summary>
        /// Reads the identity columns into the constructor and casts the int columns straight to
        /// the two enums.
        /// </summary>
        public static CatActivityHealthWeekTargets FromDR(DataRow dr)
        {
            var weekKey = (int)dr["weekKey"];
            var dayKey = (int)dr["dayKey"];
            var activityID = (enumActivityID)(int)dr["activityID"];
            return new CatActivityHealthWeekTargets(weekKey, dayKey, activityID)
            {
                Environment = (enumPetLivingEnvironment)(int)dr["environment"],
                TargetMin = (int)dr["targetMin"],
                TargetMax = (int)dr["targetMax"]
            };
           

        }
    }


}
