/*
 * Fetches a pet's hourly activity and merges it into that pet's in-memory ActivityInfo.
 * BeforeSendRequest sends the session codes, the pet ID and the UTC range. ValidateResponse
 * accepts any non-empty body and asks for a retry when the body is empty. DecodeResponse returns
 * the server's code untouched when it is not success. On success it creates one ActivityDay for
 * each local date in the range, merges every hour into the day it falls on, and then merges the
 * days and any health weeks into the PetRenronix that was passed in. HealthWeekFromJSON is
 * internal and httpLoadAnalyticsActivity reuses it, so both requests read the same health week
 * format.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Loads a pet's activity per hour from FromDateUTC to the end of the hour that starts at
    /// ToDateUTC, and the cat health weeks, and merges them into PetRenronix.ActivityInfo as local
    /// days.
    /// </summary>
    public class httpLoadActivities : EXAHTTPTask2<enumBaseResults>
    {
        /// <summary>
        /// The client is taken once, at construction, and its session supplies the app codes for
        /// every request this task sends.
        /// </summary>
        private KMClient pKMClient;

        public PetRenronix PetRenronix { get; set; }
        public int WeekNumber { get; set; }
        public DateTime FromDateUTC { get; set; }
        public DateTime ToDateUTC { get; set; }

        public httpLoadActivities()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_UDGetActivities;

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;
            obj["pet_id"] = PetRenronix.ID;
            // The server's to_date is exclusive.
            obj["from_date"] = FromDateUTC.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // Adding one hour makes the hour that starts at ToDateUTC part of the range. For
            // example, with ToDateUTC at 13:00, to_date is sent as 14:00, so data for 13:00 to
            // 14:00 comes back.
            obj["to_date"] = ToDateUTC.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            // Only an empty body counts as a failure here. The body is parsed later, in
            // DecodeResponse.
            base.ValidateResponse(sender, validator);

            if (!String.IsNullOrEmpty(validator.HTTPData))
            {
                validator.IsValid = true;
            }
            else
            {
                validator.RetryCall = true;
            }
        }

        /// <summary>
        /// "hours": [{datetime "yyyy-MM-dd HH:00:00" UTC, and one value per activity name}],
        /// "averages": {avgRun … avgDrink a day, targetPercentage}, "health_weeks" (optional, see
        /// HealthWeekFromJSON). Every day of the range gets the averages, with or without hours.
        /// </summary>
        public override enumBaseResults DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            // On any code other than success the method returns before touching PetRenronix, so
            // the pet's data stays as it was.
            enumBaseResults result = (enumBaseResults)(int)obj["return"];
            if (result != enumBaseResults.RETURN_SUCCESS)
                return result;

            JObject avg = (JObject)obj["averages"];
            Dictionary<DateTime, ActivityDay> days = new Dictionary<DateTime, ActivityDay>();
            // Every local date in the range gets a day, even one with no hours, so each of them
            // carries the averages. For example, on a device at UTC+2, a FromDateUTC of 22:00
            // becomes local midnight of the next day, and the first seeded day is that next day.
            for (DateTime d = FromDateUTC.ToLocalTime().Date; d <= ToDateUTC.ToLocalTime().Date; d = d.AddDays(1))
                days[d] = DayFromJSON(d, avg);
            foreach (JObject jHour in (JArray)obj["hours"])
            {
                // Each hour is read as UTC and converted to local time. Its local date chooses the
                // day and its local hour chooses the slot. An hour whose local date was not seeded
                // above gets a new day with the same averages.
                DateTime t = DateTime.SpecifyKind(DateTime.ParseExact((string)jHour["datetime"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), DateTimeKind.Utc).ToLocalTime();
                if (!days.ContainsKey(t.Date))
                    days[t.Date] = DayFromJSON(t.Date, avg);
                days[t.Date].Activities.BeginEdit(false);
                days[t.Date].Activities.AddOrMerge(HourFromJSON(jHour, t.Hour));
                days[t.Date].Activities.EndEdit();
            }

            // Days are merged into the pet's existing list with AddOrMerge, so days outside this
            // range are kept.
            PetRenronix.ActivityInfo.ActivitiesDays.BeginEdit(false);
            foreach (ActivityDay day in days.Values)
                PetRenronix.ActivityInfo.ActivitiesDays.AddOrMerge(day);
            PetRenronix.ActivityInfo.ActivitiesDays.EndEdit();

            // When "health_weeks" is missing or is not an array, CatHealthWeeks is left as it was.
            if (obj["health_weeks"] is JArray)
            {
                PetRenronix.ActivityInfo.CatHealthWeeks.BeginEdit(false);
                foreach (JObject jWeek in (JArray)obj["health_weeks"])
                {
                    PetRenronix.ActivityInfo.CatHealthWeeks.AddOrMerge(HealthWeekFromJSON(jWeek));
                }
                PetRenronix.ActivityInfo.CatHealthWeeks.EndEdit();
            }
            return result;
        }

        /// <summary>
        /// Each averages key read here is cast directly, so all of them are expected in the
        /// response, and each day gets the same copy of the values.
        /// </summary>
        private static ActivityDay DayFromJSON(DateTime date, JObject avg)
        {
            return new ActivityDay(date)
            {
                DailyTargetPercentage = (double)avg["targetPercentage"],
                HaveAVG = true,
                AVGRun = (int)avg["avgRun"],
                AVGPlay = (int)avg["avgPlay"],
                AVGWalk = (int)avg["avgWalk"],
                AVGRest = (int)avg["avgRest"],
                AVGGrooming = (int)avg["avgGrooming"],
                AVGSleep = (int)avg["avgSleep"],
                AVGSteps = (int)avg["avgSteps"],
                AVGJumps = (int)avg["avgJumps"],
                AVGClimb = (int)avg["avgClimb"],
                AVGCalories = (int)avg["avgCalories"],
                AVGEat = (int)avg["avgEat"],
                AVGDrink = (int)avg["avgDrink"]
            };
        }

        /// <summary>
        /// Every key but "datetime" is an activity name (Activity.ActivityIDFromName). The high
        /// movement and feed entries are derived as ActivityHour.FromDR derives them.
        /// </summary>
        private static ActivityHour HourFromJSON(JObject jHour, int h)
        {
            ActivityHour hour = new ActivityHour(TimeSpan.FromHours(h));
            hour.Activities.BeginEdit(false);
            foreach (JProperty p in jHour.Properties())
            {
                // Only names that do not resolve to All are stored as activities, and each value
                // is cast to int.
                enumActivityID id = Activity.ActivityIDFromName(p.Name);
                if (id != enumActivityID.All)
                    hour.Activities.AddOrMerge(new Activity(id, (int)p.Value));
            }
            int? play = hour.GetActivityValue(enumActivityID.Play);
            int? run = hour.GetActivityValue(enumActivityID.Run);
            int? climb = hour.GetActivityValue(enumActivityID.Climb);
            int? eat = hour.GetActivityValue(enumActivityID.Eat);
            int? drink = hour.GetActivityValue(enumActivityID.Drink);
            // High movement needs play, or both run and climb. For example, play 10 with climb 5
            // and no run gives 10; run 4 with climb 3 and no play gives 7; run 4 alone gives no
            // entry. Feed is eat plus drink when either one is present.
            if (play.HasValue || (run.HasValue && climb.HasValue))
                hour.Activities.AddOrMerge(new Activity(enumActivityID.HighMovement, play.GetValueOrDefault() + run.GetValueOrDefault() + climb.GetValueOrDefault()));
            if (eat.HasValue || drink.HasValue)
                hour.Activities.AddOrMerge(new Activity(enumActivityID.Feed, eat.GetValueOrDefault() + drink.GetValueOrDefault()));
            hour.Activities.EndEdit();
            return hour;
        }

        /// <summary>
        /// Keys as in the CatActivityHealthWeek tables: weekKey (yyyyww), useDefaultAlgorithm,
        /// healthLevel, healthLevelIsReliable, isStressed, the levels levelHightmovement,
        /// levelJump, levelGrooming and levelFeed ("null" or "0" to "4"), and targets: [{dayKey
        /// (yyyyMMdd), activityID, environment, targetMin, targetMax}].
        /// </summary>
        internal static CatActivityHealthWeek HealthWeekFromJSON(JObject jWeek)
        {
            // The week key is also passed to each target, which ties every target to the week it
            // came from.
            int weekKey = (int)jWeek["weekKey"];
            CatActivityHealthWeek week = new CatActivityHealthWeek(weekKey)
            {
                UseDefaultAlgorithm = (bool)jWeek["useDefaultAlgorithm"],
                HealthLevel = (int)jWeek["healthLevel"],
                HealthLevelIsReliable = (bool)jWeek["healthLevelIsReliable"],
                HightMovement = jWeek["levelHightmovement"].ToObject<ActivityWeeklyTargetLevel>(),
                Jumps = jWeek["levelJump"].ToObject<ActivityWeeklyTargetLevel>(),
                Grooming = jWeek["levelGrooming"].ToObject<ActivityWeeklyTargetLevel>(),
                Feed = jWeek["levelFeed"].ToObject<ActivityWeeklyTargetLevel>(),
                Stressed = (bool)jWeek["isStressed"]
            };
            week.ActivitiesTargets.BeginEdit(false);
            // "targets" is read as an array in every week, so each week object must include it.
            foreach (JObject jTarget in (JArray)jWeek["targets"])
            {
                week.ActivitiesTargets.AddOrMerge(new CatActivityHealthWeekTargets(weekKey, (int)jTarget["dayKey"], (enumActivityID)(int)jTarget["activityID"])
                {
                    Environment = (enumPetLivingEnvironment)(int)jTarget["environment"],
                    TargetMin = (int)jTarget["targetMin"],
                    TargetMax = (int)jTarget["targetMax"]
                });
            }
            week.ActivitiesTargets.EndEdit();
            return week;
        }
    }
}
