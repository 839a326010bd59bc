/*
 * Holds a pet's health summary for one ISO week: an overall level and its reliability,
 * per-category weekly target levels, a stress flag, and a keyed list of per-day, per-activity
 * targets. Its identity is the year followed by the two-digit week, the same text
 * MergeableKeyFromDate builds. Merge replaces every scalar with the incoming week's values and
 * merges the targets by key. FromDR reads the CatActivityHealthWeek row, where targets are not
 * stored.
 */
using System;
using System.Data;
using System.Globalization;
using com.zalvono.ui;
namespace com.torverio.mobile
{
    public class CatActivityHealthWeek : IMergeableItem
    {
        /// <summary>
        /// Every other constructor chains here, so ActivitiesTargets is never null and HaveTargets
        /// can be read safely.
        /// </summary>
        public CatActivityHealthWeek()
        {
            ActivitiesTargets = new MergeableList<CatActivityHealthWeekTargets>();
        }
        /// <summary>
        /// Uses ISO rules, so early January days can fall in week 52 or 53 of the previous ISO
        /// year.
        /// </summary>
        public CatActivityHealthWeek(DateTime day) : this()
        {
            Year = ISOWeek.GetYear(day);
            Week = ISOWeek.GetWeekOfYear(day);
        }
        public CatActivityHealthWeek(int year, int week) : this()
        {
            Year = year;
            Week = week;
        }
        public CatActivityHealthWeek(int weekKey) : this()
        {
            // The number is padded to six digits and split, so 123412 gives year 1234 and week 12.
            Year = int.Parse(weekKey.ToString("000000").Substring(0, 4));
            Week = int.Parse(weekKey.ToString("000000").Substring(4, 2));
        }

        public int Week { get; private set; }
        public int Year { get; private set; }
        public bool UseDefaultAlgorithm { get; set; }
        public int HealthLevel { get; set; }
        public bool HealthLevelIsReliable { get; set; }
        public MergeableList<CatActivityHealthWeekTargets> ActivitiesTargets { get; private set; }
        public bool HaveTargets { get { return ActivitiesTargets.Count != 0; } }

        private ActivityWeeklyTargetLevel pHightMovement;
        public ActivityWeeklyTargetLevel HightMovement
        {
            get
            {
                return pHightMovement;
            }
            set {
                pHightMovement = value;
            }
        }

        private ActivityWeeklyTargetLevel pJumps;
        public ActivityWeeklyTargetLevel Jumps
        {
            get
            {
                return pJumps;
            }
            set {
                pJumps = value;
            }
        }

        private ActivityWeeklyTargetLevel pGrooming;
        public ActivityWeeklyTargetLevel Grooming
        {
            get
            {
                return pGrooming;
            }
            set {
                pGrooming = value;
            }
        }

        private ActivityWeeklyTargetLevel pFeed;
        public ActivityWeeklyTargetLevel Feed
        {
            get
            {
                return pFeed;
            }
            set
            {
                pFeed = value;
            }
        }
        public bool Stressed { get; set; }
        /// <summary>
        /// The year as plain text followed by the zero-padded week: year 1234, week 5 gives
        /// "123405".
        /// </summary>
        public string MergeableKey { get { return Year.ToString() + Week.ToString("00"); } }
        /// <summary>
        /// Use to get target for a day and type of activity
        /// </summary>
        public CatActivityHealthWeekTargets GetTargets(DateTime date, enumActivityID activityID)
        {
            // Builds yyyyMMdd, an underscore and the numeric activity id, the same layout as the
            // target's MergeableKey; returns null when that day has no target for the activity.
            var dKey = date.ToString("yyyyMMdd")+"_"+((int)activityID).ToString();
            if (this.ActivitiesTargets.ContainsKey(dKey)) return this.ActivitiesTargets[dKey];
            return null;
        }

        /// <summary>
        /// Returns the week containing the given date with the health fields set to false and zero
        /// and no targets.
        /// </summary>
        public static CatActivityHealthWeek GetDemo(DateTime weekMonday)
        {
            var rnd = new Random();
           
            return new CatActivityHealthWeek(weekMonday)
            {
                UseDefaultAlgorithm = false,
                HealthLevel = 0,
                HealthLevelIsReliable = false,
            };
        }
        

        /// <summary>
        /// Year and Week are not copied; every other scalar, including the four level enums, is
        /// replaced. Targets are merged rather than replaced, so targets that exist only on this
        /// week remain.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is CatActivityHealthWeek)
            {
                var newWeek = (CatActivityHealthWeek)newItem;
                this.UseDefaultAlgorithm = newWeek.UseDefaultAlgorithm;
                this.HealthLevel = newWeek.HealthLevel;
                this.HealthLevelIsReliable = newWeek.HealthLevelIsReliable;
                this.HightMovement = newWeek.HightMovement;
                this.Jumps = newWeek.Jumps;
                this.Grooming = newWeek.Grooming;
                this.Feed = newWeek.Feed;
                this.Stressed = newWeek.Stressed;
                this.ActivitiesTargets.BeginEdit(false);
                this.ActivitiesTargets.AddOrMergeRange(newWeek.ActivitiesTargets, false);
                this.ActivitiesTargets.EndEdit();
                return true;
            }
            return false;

        }

        /// <summary>
        /// Gives the same text as MergeableKey for a week constructed from the same day.
        /// </summary>
        public static string MergeableKeyFromDate(DateTime day)
        {
            return
                ISOWeek.GetYear(day).ToString()
                +
                ISOWeek.GetWeekOfYear(day).ToString("00");
        }

        /// <summary>
        /// Booleans are stored as BIT columns; FromDR reads them as int and compares them with 1.
        /// </summary>
        public static string TableCreateStatement
        {
            get
            {
                var rta = "";
                rta += "CREATE TABLE CatActivityHealthWeek(";
                rta += "petID INT NOT NULL, ";
                rta += "weekKey INT NOT NULL, ";
                rta += "useDefaultAlgorithm BIT NOT NULL, ";
                rta += "healthLevel INT NOT NULL, ";
                rta += "healthLevelIsReliable BIT NOT NULL, ";
                rta += "levelHightmovement INT NOT NULL, ";
                rta += "levelJump  INT NOT NULL, ";
                rta += "levelGrooming INT NOT NULL, ";
                rta += "levelFeed  INT NOT NULL, ";
                rta += "isStressed BIT NOT NULL, ";


                rta += "CONSTRAINT PK_CatActivityHealthWeek PRIMARY KEY (petID, weekKey)); ";

                return rta;

            }
        }

        /// <summary>
        /// Any stored flag other than 1 reads as false. The levels are cast straight from int, so a
        /// stored number becomes that enum value even if the enum has no name for it.
        /// </summary>
        public static CatActivityHealthWeek FromDR(DataRow dr)
        {
            return new CatActivityHealthWeek((int)dr["weekKey"])
            {
                UseDefaultAlgorithm = (int)dr["useDefaultAlgorithm"] == 1,
                HealthLevel = (int)dr["healthLevel"],
                HealthLevelIsReliable = (int)dr["healthLevelIsReliable"] == 1,
                HightMovement = (ActivityWeeklyTargetLevel)(int)dr["levelHightmovement"],
                Jumps = (ActivityWeeklyTargetLevel)(int)dr["levelJump"],
                Grooming = (ActivityWeeklyTargetLevel)(int)dr["levelGrooming"],
                Feed = (ActivityWeeklyTargetLevel)(int)dr["levelFeed"],
                Stressed = (int)dr["isStressed"] == 1
            };
        }
    }
}
