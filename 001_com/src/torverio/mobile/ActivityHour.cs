/*
 * Models one hour of activity as a MergeableList of Activity values, identified by its two-digit
 * hour of day. Merge folds another hour's activities in, using the same placeholder rules as
 * ActivityDay. FromDR builds an hour from an ActivityByHours row: it adds one Activity per
 * non-null column, plus derived HighMovement and Feed entries. The yyyyMMddHH helpers map a
 * DateTime to the row key that FromDR slices the hour from.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using com.zalvono.ui;
using System;
using System.Collections.Generic;
using System.Data;

namespace com.torverio.mobile
{
    public class ActivityHour : IMergeableItem
    {
        public MergeableList<Activity> Activities;
        public bool IsPlaceholder { get; private set; }
        public TimeSpan Hour { get; set; }
        /// <summary>
        /// Uses only the hours component of the TimeSpan, so a 25-hour span gives "01"; for 0 to 23
        /// this matches MergeableKeyFromHour.
        /// </summary>
        public string MergeableKey { get { return Hour.Hours.ToString("00"); } }
        /// <summary>
        /// Without the flag IsPlaceholder stays false, which is how FromDR marks hours built from
        /// stored data.
        /// </summary>
        public ActivityHour(TimeSpan Hour)
        {
            this.Hour = Hour;
            Activities = new MergeableList<Activity>();
        }
        public ActivityHour(TimeSpan Hour, bool IsPlaceholder) : this(Hour)
        {
            this.IsPlaceholder = IsPlaceholder;
        }
        /// <summary>
        /// A real hour can't be overwritten by a placeholder; the exception comes before any
        /// change, and activities are merged by key.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is ActivityHour)
            {
                var newHour = (ActivityHour)newItem;
                if (!this.IsPlaceholder && newHour.IsPlaceholder)
                    throw new Exception("Can not put placeholder over real day datas");
                this.IsPlaceholder = this.IsPlaceholder && newHour.IsPlaceholder;
                Activities.BeginEdit(false);
                Activities.AddOrMergeRange(newHour.Activities, false);
                Activities.EndEdit();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Looks up the entry under the enum's name text and returns its value, or null when that
        /// activity is not present this hour.
        /// </summary>
        public int? GetActivityValue(enumActivityID activityID)
        {
            if (this.Activities.ContainsKey(activityID.ToString()))
                return this.Activities[activityID.ToString()].Value;
            return null;
        }

        /// <summary>
        /// Hour 7 gives "07", the same text as MergeableKey, which lets ActivityDay find an hour by
        /// number.
        /// </summary>
        public static string MergeableKeyFromHour(int hour)
        {
            return hour.ToString("00");
        }
        /// <summary>
        /// Ten digits ending in the two-digit hour; FromDR reads that hour from this text.
        /// </summary>
        public static String DataBaseKeyFromDateTime(DateTime DT)
        {
            return DT.ToString("yyyyMMddHH");
        }
        public static DateTime DateTimeFromDataBaseKey(string MKey)
        {
            return DateTime.ParseExact(MKey, "yyyyMMddHH", null);
        }

        /// <summary>
        /// One row per pet and dayHourKey, with dayKey kept alongside so a day's rows can be
        /// selected together. HighMovement and Feed have no columns because FromDR derives them.
        /// </summary>
        public static string TableCreateStatement
        {
            get
            {
                var rta = "";
                rta += "CREATE TABLE ActivityByHours(";
                rta += "petID INT NOT NULL, ";
                rta += "dayHourKey INT NOT NULL, ";
                rta += "dayKey INT NOT NULL, ";
                
                rta += "run INT, ";
                rta += "play INT, ";
                rta += "walk INT, ";
                rta += "rest INT, ";
                rta += "relax INT, ";
                rta += "grooming INT, ";
                rta += "sleep INT, ";
                rta += "steps INT, ";
                rta += "jumps INT, ";
                rta += "climb INT, ";
                rta += "calories INT, ";
                rta += "eat INT, ";
                rta += "drink INT, ";
                rta += "CONSTRAINT PK_message PRIMARY KEY (petID, dayHourKey)); ";

                return rta;
            }
        }

        public static ActivityHour FromDR(System.Data.DataRow dr, bool forceHour, int forcedHour)
        {
            // Takes the two characters at index 8 of the dayHourKey text.
            int h = int.Parse(dr["dayHourKey"].ToString().Substring(8, 2));
            // Lets the caller place the row's values in a chosen hour instead of the one encoded
            // in the key.
            if (forceHour) h = forcedHour;

            // DBNull becomes null here, and a null column adds no Activity entry below.
            var Run = dr["run"] != DBNull.Value ? (int?)dr["run"] : null;
            var Play = dr["play"] != DBNull.Value ? (int?)dr["play"] : null;
            var Walk = dr["walk"] != DBNull.Value ? (int?)dr["walk"] : null;
            var Rest = dr["rest"] != DBNull.Value ? (int?)dr["rest"] : null;
            var Relax = dr["relax"] != DBNull.Value ? (int?)dr["relax"] : null;
            var Grooming = dr["grooming"] != DBNull.Value ? (int?)dr["grooming"] : null;
            var Sleep = dr["sleep"] != DBNull.Value ? (int?)dr["sleep"] : null;
            var Steps = dr["steps"] != DBNull.Value ? (int?)dr["steps"] : null;
            var Jumps = dr["jumps"] != DBNull.Value ? (int?)dr["jumps"] : null;
            var Climb = dr["climb"] != DBNull.Value ? (int?)dr["climb"] : null;
            var Calories = dr["calories"] != DBNull.Value ? (int?)dr["calories"] : null;
            var Eat = dr["eat"] != DBNull.Value ? (int?)dr["eat"] : null;
            var Drink = dr["drink"] != DBNull.Value ? (int?)dr["drink"] : null;

            // Built with the one-argument constructor, so the hour is real rather than a
            // placeholder.
            var rta = new ActivityHour(TimeSpan.FromHours(h));
            rta.Activities.BeginEdit(false);
            if (Run.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Run, Run.Value));
            if (Play.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Play, Play.Value));
            if (Walk.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Walk, Walk.Value));
            if (Rest.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Rest, Rest.Value));
            if (Relax.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Relax, Relax.Value));
            if (Grooming.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Grooming, Grooming.Value));
            if (Sleep.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Sleep, Sleep.Value));
            if (Steps.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Steps, Steps.Value));
            if (Jumps.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Jumps, Jumps.Value));
            if (Climb.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Climb, Climb.Value));
            if (Calories.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Calorie, Calories.Value));
            if (Eat.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Eat, Eat.Value));
            if (Drink.HasValue) rta.Activities.AddOrMerge(new Activity(enumActivityID.Drink, Drink.Value));
			
			// Added when Play is present, or when Run and Climb are both present, with missing
			// parts counted as zero. Play 4, Run null and Climb 2 gives 6; Play null, Run 3 and
			// Climb null adds no entry.
			if (Play.HasValue || (Run.HasValue && Climb.HasValue))
				rta.Activities.AddOrMerge(new Activity(enumActivityID.HighMovement, Play.GetValueOrDefault() + Run.GetValueOrDefault() + Climb.GetValueOrDefault()));

            // Added when either part is present; Eat null and Drink 3 gives 3.
            if (Eat.HasValue || Drink.HasValue)
                rta.Activities.AddOrMerge(new Activity(enumActivityID.Feed, Eat.GetValueOrDefault() + Drink.GetValueOrDefault()));

            rta.Activities.EndEdit();
            return rta;
        }



    }
}
