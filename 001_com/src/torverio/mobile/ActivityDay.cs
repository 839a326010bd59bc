/*
 * Holds one day of a pet's activity: a list of hourly buckets, nullable per-activity totals, and a
 * set of averages that only count when HaveAVG is set. The constructor fills the hour list with
 * placeholder hours. Merge then folds real hours and averages from another ActivityDay into it
 * through MergeableList and raises OnMergeCompleted. Day and hour totals are computed on demand by
 * walking the hour buckets and their Activity entries. The static key helpers and FromDR tie a day
 * to the yyyyMMdd dayKey, which together with petID forms the ActivityDays primary key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class ActivityDay : IMergeableItem
    {
        public DateTime Day { get; set; }
        /// <summary>
        /// Daily target percentage
        /// </summary>
        public double DailyTargetPercentage;
        public MergeableList<ActivityHour> Activities { get; set; }
        /// <summary>
        /// Null only when Play, Run and Climb are all null; otherwise a missing part counts as
        /// zero, so Play 10, Run null, Climb 3 gives 13.
        /// </summary>
        public int? TotalHighMovement
        {
            get
            {
                if (!TotalPlay.HasValue && !TotalRun.HasValue && !TotalClimb.HasValue) return null;
                return TotalPlay.GetValueOrDefault() + TotalRun.GetValueOrDefault() + TotalClimb.GetValueOrDefault();
            }
        }
        public enumPetLivingEnvironment LivingEnvironment;
        public int? TotalPlay;
        public int? TotalRun;
        public int? TotalWalk;
        public int? TotalJump;
        public int? TotalRest;
        public int? TotalSleep;
        public int? TotalCalories;
        public int? TotalSteps;
        public int? TotalGrooming;
        public int? TotalClimb;
        public int? TotalEat;
        public int? TotalDrink;
        /// <summary>
        /// Null only when both Eat and Drink are null; Eat null and Drink 4 gives 4.
        /// </summary>
        public int? TotalFeed
        {
            get
            {
                if (!TotalEat.HasValue && !TotalDrink.HasValue) return null;
                return TotalEat.GetValueOrDefault() + TotalDrink.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Marks the AVG values as meaningful; Merge copies averages only into a day whose flag is
        /// still false, and both FromDR and SetFakeAVGs set it true.
        /// </summary>
        public bool HaveAVG;
        public int AVGPlay { get; set; }
        public int AVGRun { get; set; }
        public int AVGWalk { get; set; }
        public int AVGSleep { get; set; }
        public int AVGRest { get; set; }
        public int AVGJumps { get; set; }
        public int AVGCalories { get; set; }
        public int AVGSteps { get; set; }
        public int AVGGrooming { get; set; }
        public int AVGClimb { get; set; }
        public int AVGEat { get; set; }
        public int AVGDrink { get; set; }

        /// <summary>
        /// A plain sum with no null case, because the averages are non-nullable ints that default
        /// to 0.
        /// </summary>
        public int AVGHighMovement
        {
            get
            {
                return AVGPlay + AVGRun + AVGClimb;
            }
        }
        public int AVGFeed
        {
            get
            {
                return AVGEat + AVGDrink;
            }
        }

        /// <summary>
        /// The property setter is private, so this is the way to change the flag from outside after
        /// construction.
        /// </summary>
        public void SetIsPlaceHolder(bool IsPlaceholder)
        {
            this.IsPlaceholder = IsPlaceholder;
        }

        public bool IsPlaceholder { get; private set; }
        /// <summary>
        /// Derived from Day on every read, so changing Day changes the key a MergeableList uses to
        /// find this day.
        /// </summary>
        public string MergeableKey { get { return MergeableKeyFromDateTime(Day); } }
        public event EventHandler OnMergeCompleted;

        /// <summary>
        /// Seeds placeholder hours so hour slots exist before real data is merged in. For any day
        /// other than today it adds hours 0 to 23; for today it adds only finished hours, so at
        /// 14:30 local time it adds hours 0 to 13 and leaves out the current hour.
        /// </summary>
        public ActivityDay(DateTime Day)
        {
            this.Day = Day;
            Activities = new MergeableList<ActivityHour>();
            if (Day.Date != DateTime.Now.Date)
            {
                // Every batch of list changes in these classes is wrapped in the same
                // BeginEdit(false) and EndEdit pair.
                Activities.BeginEdit(false);
                for (int i = 0; i < 24; i++)
                {
                    var Hour = new ActivityHour(TimeSpan.FromHours(i), true);
                    Activities.AddOrMerge(Hour);
                }
                Activities.EndEdit();
            }
            else
            {
                Activities.BeginEdit(false);
                for (int i = 0; i < DateTime.Now.Hour; i++)
                {
                    var Hour = new ActivityHour(TimeSpan.FromHours(i), true);
                    Activities.AddOrMerge(Hour);
                }
                Activities.EndEdit();
            }
        }

        /// <summary>
        /// The one-argument constructor runs first, so the placeholder hours are created either
        /// way; the flag marks only the day itself.
        /// </summary>
        public ActivityDay(DateTime Day, bool IsPlaceholder) : this(Day)
        {
            this.IsPlaceholder = IsPlaceholder;
        }

        /// <summary>
        /// Sets fixed averages and turns HaveAVG on, so a later Merge will not replace them with
        /// the incoming day's averages.
        /// </summary>
        public void SetFakeAVGs()
        {
            HaveAVG = true;
            AVGPlay = 14;
            AVGRun = 12;
            AVGWalk = 50;
            AVGRest = 240;
            AVGJumps = 16;
            AVGSleep = 660;
            AVGCalories = 1460;
            AVGSteps = 12000;
            AVGGrooming = 4;
            AVGClimb = 3;
            AVGEat = 5;
            AVGDrink = 8;
        }

        /// <summary>
        /// Sums one activity type over every hour, or for All every type except Calorie, Jumps,
        /// Steps and Rest. An hour holding Walk 5, Steps 300 and Play 2 gives 7 for All and 300 for
        /// Steps. It returns null when no matching entry is found, so a caller can tell no data
        /// from a zero total.
        /// </summary>
        public int? ActivityTotalInDay(enumActivityID actID)
        {
            int? actTotal = null;
            int j;
            for (j = Activities.Count - 1; j >= 0; j--)
            {
                var ActHour = Activities[j];
                for (int i = ActHour.Activities.Count - 1; i >= 0; i--)
                {
                    Activity act = ActHour.Activities[i];
                    bool actTypeFound = false;
                    if (actID == enumActivityID.All && act.ID != enumActivityID.Calorie && act.ID != enumActivityID.Jumps && act.ID != enumActivityID.Steps && act.ID != enumActivityID.Rest)
                        actTypeFound = true;

                    if (act.ID == actID)
                        actTypeFound = true;

                    // The first match turns the null total into 0 plus its value; later matches
                    // add to it.
                    if (actTypeFound) actTotal = (actTotal.HasValue ? actTotal : 0) + act.Value;

                }
            }
            return actTotal;
        }

        /// <summary>
        /// Uses the same type filter as ActivityTotalInDay, but only for the hour stored under the
        /// two-digit key (hour 7 looks up "07"). It returns 0 both when that hour is missing and
        /// when nothing matches.
        /// </summary>
        public int ActivityTotalInHour(enumActivityID actID, int hour)
        {
            int actTotal = 0;
            ActivityHour ActHour = null;
            if (this.Activities.ContainsKey(ActivityHour.MergeableKeyFromHour(hour))) ActHour = this.Activities[ActivityHour.MergeableKeyFromHour(hour)];

            if (ActHour != null)
            {
                foreach (Activity act in ActHour.Activities)
                {
                    bool actTypeFound = false;
                    if (actID == enumActivityID.All && act.ID != enumActivityID.Calorie && act.ID != enumActivityID.Jumps && act.ID != enumActivityID.Steps && act.ID != enumActivityID.Rest)
                        actTypeFound = true;

                    if (act.ID == actID)
                        actTypeFound = true;

                    if (actTypeFound) actTotal += act.Value;

                }
            }
            return actTotal;
        }

        /// <summary>
        /// Counts only Play, Walk, Run, Sleep and Relax minutes across all hours; Rest, Climb,
        /// Grooming, Eat, Drink and the counters are left out.
        /// </summary>
        public float DeviceUsage()
        {
            float actTotal = 0;

            for (int j = Activities.Count - 1; j >= 0; j--)
            {
                var ActHour = Activities[j];
                for (int i = ActHour.Activities.Count - 1; i >= 0; i--)
                {
                    Activity act = ActHour.Activities[i];
                    if (act.ID == enumActivityID.Play || act.ID == enumActivityID.Walk || act.ID == enumActivityID.Run || act.ID == enumActivityID.Sleep || act.ID == enumActivityID.Relax)
                        actTotal += act.Value;
                }
            }
            return actTotal;
        }
        /// <summary>
        /// Scans from the end of the list; a freshly constructed day holds only placeholder hours,
        /// so it returns null.
        /// </summary>
        public ActivityHour GetLastHourNotPlaceHolder()
        {
            for (int i = this.Activities.Count - 1; i >= 0; i--)
            {
                ActivityHour hour = this.Activities[i];
                if (!hour.IsPlaceholder) return hour;
            }
            return null;
        }

        /// <summary>
        /// Returns false and changes nothing when the item is not an ActivityDay. Otherwise the
        /// incoming target percentage always replaces this one, hours are merged by key, and
        /// averages are copied only when this day has none yet.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is ActivityDay)
            {
                var newDay = (ActivityDay)newItem;
                // This check runs before any field changes, so a rejected merge leaves the day as
                // it was.
                if (!this.IsPlaceholder && newDay.IsPlaceholder)
                    throw new Exception("Can not put placeholder over real day datas");
                // The day stays a placeholder only if both sides are; a placeholder merged with a
                // real day becomes real.
                this.IsPlaceholder = this.IsPlaceholder && newDay.IsPlaceholder;

                DailyTargetPercentage = newDay.DailyTargetPercentage;
              

                Activities.BeginEdit(false);
                Activities.AddOrMergeRange(newDay.Activities, false);
                Activities.EndEdit();
                if (this.HaveAVG == false && newDay.HaveAVG)
                {
                    HaveAVG = true;
                    this.AVGPlay = newDay.AVGPlay;
                    this.AVGRun = newDay.AVGRun;
                    this.AVGWalk = newDay.AVGWalk;
                    this.AVGSleep = newDay.AVGSleep;
                    this.AVGRest = newDay.AVGRest;
                    this.AVGJumps = newDay.AVGJumps;
                    this.AVGCalories = newDay.AVGCalories;
                    this.AVGSteps = newDay.AVGSteps;
                    this.AVGGrooming = newDay.AVGGrooming;
                    this.AVGClimb = newDay.AVGClimb;
                    this.AVGEat = newDay.AVGEat;
                    this.AVGDrink = newDay.AVGDrink;

                }



                // Raised only after a successful ActivityDay merge, once hours and averages are in
                // place.
                if (OnMergeCompleted != null) OnMergeCompleted.Invoke(this, EventArgs.Empty);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Four-digit year, then two-digit month and day, formatted with the current culture's
        /// calendar.
        /// </summary>
        public static string MergeableKeyFromDateTime(DateTime DT)
        {
            return DT.ToString("yyyyMMdd");
        }
        /// <summary>
        /// Inverse of MergeableKeyFromDateTime; a null provider means the current culture, and text
        /// not matching the pattern throws FormatException.
        /// </summary>
        public static DateTime DateTimeFromMergeableKey(string MKey)
        {
            return DateTime.ParseExact(MKey, "yyyyMMdd", null);
        }

        /// <summary>
        /// Create the sql statement
        /// </summary>
        public static string TableCreateStatement
        {
            // One row per pet and day, holding the target percentage and one column per average.
            // Hourly values are stored separately in ActivityByHours.
            get
            {
                var rta = "";
                rta += "CREATE TABLE ActivityDays(";
                rta += "petID INT NOT NULL, ";
                rta += "dayKey INT NOT NULL, ";
                rta += "targetPercentage DOUBLE NOT NULL, ";

                rta += "avgRun INT, ";
                rta += "avgPlay INT, ";
                rta += "avgWalk INT, ";
                rta += "avgRest INT, ";
                rta += "avgGrooming INT, ";
                rta += "avgSleep INT, ";
                rta += "avgSteps INT, ";
                rta += "avgJumps INT, ";
                rta += "avgClimb INT, ";
                rta += "avgCalories INT, ";
                rta += "avgEat INT, ";
                rta += "avgDrink INT, ";
                rta += "CONSTRAINT PK_message PRIMARY KEY (petID, dayKey)); ";

                return rta;
            }
        }

        /// <summary>
        /// Goes through the day constructor, so the result also gets its placeholder hour list, and
        /// IsPlaceholder stays false. dayKey is read through ToString so an INT column still yields
        /// yyyyMMdd text.
        /// </summary>
        public static ActivityDay FromDR(DataRow dr)
        {
            return new ActivityDay(DateTimeFromMergeableKey(dr["dayKey"].ToString()))
            {
                DailyTargetPercentage = (double)dr["targetPercentage"],

                HaveAVG = true,
                AVGRun = (int)dr["avgRun"],
                AVGPlay = (int)dr["avgPlay"],
                AVGWalk = (int)dr["avgWalk"],
                AVGRest = (int)dr["avgRest"],
                AVGGrooming = (int)dr["avgGrooming"],
                AVGSleep = (int)dr["avgSleep"],
                AVGSteps = (int)dr["avgSteps"],
                AVGJumps = (int)dr["avgJumps"],
                AVGClimb = (int)dr["avgClimb"],
                AVGCalories = (int)dr["avgCalories"],
                AVGEat = (int)dr["avgEat"],
                AVGDrink = (int)dr["avgDrink"]
            };
        }
    }
}
