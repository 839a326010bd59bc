/*
 * Holds activity counters for a day, a week and a month, and lets them be read and written by
 * activity id. AnalyticsActivityBase owns the eleven counters and the id-based SetValue and
 * GetValue, where GetValue also sums some counters into composite totals. The day, month and week
 * subclasses add a period date and a string key, and they implement IMergeableItem. Their
 * MergeableKey identifies the period, and their Merge copies a newer item's counters into this
 * one. FromActivityDay turns an ActivityDay into a day item.
 */
using System;
using System.Xml.Serialization;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Counters are public fields that start at zero. Subclasses copy all eleven fields one by one
    /// in Merge, so a counter added here must also be added to each Merge and to both switches
    /// below.
    /// </summary>
    public class AnalyticsActivityBase
    {
        public Int32 Play; // in milliseconds
        public Int32 Run; // in milliseconds
        public Int32 Walk; // in milliseconds
        public Int32 Relax; // in milliseconds
        public Int32 Sleep; // in milliseconds
        public Int32 Grooming; // in milliseconds
        public Int32 Climb; // in milliseconds
        public Int32 Eat; // in milliseconds
        public Int32 Drink; // in milliseconds
        public Int32 Calories; // in centesimal, 1KCal is 100 Calories
        public Int32 Steps; // in steps

        /// <summary>
        /// Writes one counter chosen by id. Ids with no case here fall through the switch and are
        /// ignored without error. These include All, HighMovement and Feed, which GetValue can
        /// read, so writing a composite id never changes any counter.
        /// </summary>
        public void SetValue(enumActivityID ActivityID, Int32 Value)
        {
            switch (ActivityID)
            {
                case enumActivityID.Walk:
                    this.Walk = Value;
                    break;
                case enumActivityID.Run:
                    this.Run = Value;
                    break;
                case enumActivityID.Play:
                    this.Play = Value;
                    break;
                case enumActivityID.Relax:
                    this.Relax = Value;
                    break;
                case enumActivityID.Sleep:
                    this.Sleep = Value;
                    break;
                case enumActivityID.Grooming:
                    this.Grooming = Value;
                    break;
                case enumActivityID.Climb:
                    this.Climb = Value;
                    break;
                case enumActivityID.Eat:
                    this.Eat = Value;
                    break;
                case enumActivityID.Drink:
                    this.Drink = Value;
                    break;
                case enumActivityID.Steps:
                    this.Steps = Value;
                    break;
                case enumActivityID.Calorie:
                    this.Calories = Value;
                    break;
            }
        }
        /// <summary>
        /// Reads one counter by id, or a sum for the three composite ids. Any id with no case
        /// returns 0. Sums use plain Int32 addition, so a total past Int32.MaxValue milliseconds
        /// (about 24.8 days) wraps to a negative number unless the build checks arithmetic.
        /// </summary>
        public Int32 GetValue(enumActivityID ActivityID)
        {
            Int32 ret = 0;
            switch (ActivityID)
            {
                case enumActivityID.Walk:
                    ret = this.Walk;
                    break;
                case enumActivityID.Run:
                    ret = this.Run;
                    break;
                case enumActivityID.Play:
                    ret = this.Play;
                    break;
                case enumActivityID.Relax:
                    ret = this.Relax;
                    break;
                case enumActivityID.Sleep:
                    ret = this.Sleep;
                    break;
                case enumActivityID.Grooming:
                    ret = this.Grooming;
                    break;
                case enumActivityID.Climb:
                    ret = this.Climb;
                    break;
                case enumActivityID.Eat:
                    ret = this.Eat;
                    break;
                case enumActivityID.Drink:
                    ret = this.Drink;
                    break;
                case enumActivityID.Steps:
                    ret = this.Steps;
                    break;
                case enumActivityID.Calorie:
                    ret = this.Calories;
                    break;
                // All counts only sleep, relax, play, run and walk; grooming, climb, eat and drink
                // are left out. Example: Sleep 30000000, Relax 10000000, Play 2000000, Run 1000000
                // and Walk 3000000 give 46000000 ms.
                case enumActivityID.All:
                    ret = this.Sleep + this.Relax + this.Play + this.Run + this.Walk;
                    break;
                // Overlaps with All: Play and Run count in both totals, while Climb counts only
                // here.
                case enumActivityID.HighMovement:
                    ret = this.Play + this.Run + this.Climb;
                    break;
                // Eat plus Drink; for example, 600000 + 120000 gives 720000 ms.
                case enumActivityID.Feed:
                    ret = this.Eat + this.Drink;
                    break;
            }
            return ret;
        }
    }
    /// <summary>
    /// Counters for one calendar day, identified by Day.
    /// </summary>
    public class AnalyticsActivityDay :  AnalyticsActivityBase, IMergeableItem
    {
        public DateTime Day { get; set; }

        // interno alle varie chiamate nel server per completare i campi restituiti
        public float DailyTargetPercentage;

        /// <summary>
        /// The key is the date as eight digits: year, then month, then day. The time of day in Day
        /// does not affect it, so two items for the same date share a key.
        /// </summary>
        public String MergeableKey {
            get {
                return Day.ToString("yyyyMMdd");
            }
        }

        public AnalyticsActivityDay(DateTime Date)
        {
            this.Day = Date;
        }
        /// <summary>
        /// Overwrites all eleven counters with the other item's values instead of adding to them,
        /// and returns true. Day and DailyTargetPercentage keep this item's values. Any other item
        /// type, or null, fails the is test, returns false and changes nothing.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is AnalyticsActivityDay)
            {
                AnalyticsActivityDay newActivity = (AnalyticsActivityDay)newItem;

                this.Play = newActivity.Play;
                this.Run = newActivity.Run;
                this.Walk = newActivity.Walk;
                this.Relax = newActivity.Relax;
                this.Sleep = newActivity.Sleep;
                this.Grooming = newActivity.Grooming;
                this.Climb = newActivity.Climb;
                this.Eat = newActivity.Eat;
                this.Drink = newActivity.Drink;
                this.Calories = newActivity.Calories;
                this.Steps = newActivity.Steps;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a day item from an ActivityDay, which must not be null because its Day is read
        /// first. Each nullable total with no value becomes 0, and TotalRest goes into Relax.
        /// Grooming, Climb, Eat, Drink and DailyTargetPercentage are never set, so they stay 0.
        /// </summary>
        public static AnalyticsActivityDay FromActivityDay(ActivityDay day)
        {
            AnalyticsActivityDay aaDay = new AnalyticsActivityDay(
                day.Day
            );

            aaDay.SetValue(enumActivityID.Walk, day.TotalWalk.HasValue ? day.TotalWalk.Value : 0);
            aaDay.SetValue(enumActivityID.Run, day.TotalRun.HasValue ? day.TotalRun.Value : 0);
            aaDay.SetValue(enumActivityID.Play, day.TotalPlay.HasValue ? day.TotalPlay.Value : 0);
            aaDay.SetValue(enumActivityID.Relax, day.TotalRest.HasValue ? day.TotalRest.Value : 0);
            aaDay.SetValue(enumActivityID.Sleep, day.TotalSleep.HasValue ? day.TotalSleep.Value : 0);
            aaDay.SetValue(enumActivityID.Steps, day.TotalSteps.HasValue ? day.TotalSteps.Value : 0);
            aaDay.SetValue(enumActivityID.Calorie, day.TotalCalories.HasValue ? day.TotalCalories.Value : 0);
            return aaDay;
        }
    }
    public class AnalyticsActivityMonth : AnalyticsActivityBase, IMergeableItem
    {
        public DateTime FirstOfJanuary { get; set; }
        public float MonthTargetPercentageAVG;

        // qui generata internamente nel costruttore
        public String Key { get; private set; }

        /// <summary>
        /// Key is computed once, here, as six digits (year, then month) from the given date.
        /// Assigning FirstOfJanuary later changes neither Key nor MergeableKey.
        /// </summary>
        public AnalyticsActivityMonth(DateTime FirstOfJanuary)
        {
            this.FirstOfJanuary = FirstOfJanuary;
            this.Key = FirstOfJanuary.ToString("yyyyMM");
        }


        public string MergeableKey {
            get {
                return Key; 
            } 
        }

        /// <summary>
        /// Same overwrite as the day item's Merge: the eleven counters are replaced, while
        /// FirstOfJanuary, Key and MonthTargetPercentageAVG keep their values. Other types return
        /// false.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is AnalyticsActivityMonth)
            {
                AnalyticsActivityMonth newActivity = (AnalyticsActivityMonth)newItem;

                this.Play = newActivity.Play;
                this.Run = newActivity.Run;
                this.Walk = newActivity.Walk;
                this.Relax = newActivity.Relax;
                this.Sleep = newActivity.Sleep;
                this.Grooming = newActivity.Grooming;
                this.Climb = newActivity.Climb;
                this.Eat = newActivity.Eat;
                this.Drink = newActivity.Drink;
                this.Calories = newActivity.Calories;
                this.Steps = newActivity.Steps;
                return true;
            }
            return false;
        }
    }
    public class AnalyticsActivityWeek : AnalyticsActivityBase, IMergeableItem
    {
        public DateTime Monday { get; set; }

        // qui generata internamente nel costruttore
        public int WeekNumber { get; private set; }

        // interno alle varie chiamate nel server per completare i campi restituiti
        public float WeekTargetPercentageAVG;

        public string MergeableKey
        {
            get
            {
                // The key is the date of the Monday, so the same week number in
                // different years produces different keys.
                return Monday.ToString("yyyyMMdd");
            }
        }

        /// <summary>
        /// WeekNumber is fixed here from ViewHelper.GetWeekOfYear, while MergeableKey reads Monday
        /// on each call. Changing Monday later therefore changes the key but leaves WeekNumber as
        /// it was.
        /// </summary>
        public AnalyticsActivityWeek(System.DateTime Monday)
        {
            this.Monday = Monday;
            this.WeekNumber = ViewHelper.GetWeekOfYear(Monday);
        }

        /// <summary>
        /// Replaces the eleven counters like the other Merge methods; Monday, WeekNumber and
        /// WeekTargetPercentageAVG keep their values.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is AnalyticsActivityWeek)
            {
                AnalyticsActivityWeek newActivity = (AnalyticsActivityWeek)newItem;

                this.Play = newActivity.Play;
                this.Run = newActivity.Run;
                this.Walk = newActivity.Walk;
                this.Relax = newActivity.Relax;
                this.Sleep = newActivity.Sleep;
                this.Grooming = newActivity.Grooming;
                this.Climb = newActivity.Climb;
                this.Eat = newActivity.Eat;
                this.Drink = newActivity.Drink;
                this.Calories = newActivity.Calories;
                this.Steps = newActivity.Steps;
                return true;
            }
            return false;
        }
    }
}
