/*
 * Loads analytics totals for a date range into new lists exposed as properties, instead of merging
 * them into the pet; PetRenronix only supplies the pet ID. The request and validation steps follow
 * the same pattern as httpLoadActivities, with an added time_division field. DecodeResponse builds
 * all four lists locally and assigns them only at the end, after a successful return code. On a
 * failure code they keep their earlier values, which are null before the first success. RangeMode
 * decides which list the periods go into, so it should agree with TimeDivision.
 */
using System;
using System.Globalization;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Loads a pet's activity totals from FromDate to ToDate, one item per day, week or month as
    /// TimeDivision ("d", "w", "M") asks, into new lists: ActivityDays, ActivityWeek or
    /// ActivityMonths after RangeMode, plus the cat health weeks.
    /// </summary>
    public class httpLoadAnalyticsActivity : EXAHTTPTask2<enumBaseResults>
    {
        private KMClient pKMClient;

        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string TimeDivision { get; set; }
        public enumRangeMode RangeMode { get; set; }
        public PetRenronix PetRenronix { get; set; }

        public MergeableList<AnalyticsActivityDay> ActivityDays { get; private set; }
        public MergeableList<AnalyticsActivityWeek> ActivityWeek { get; private set; }
        public MergeableList<AnalyticsActivityMonth> ActivityMonths { get; private set; }
        public MergeableList<CatActivityHealthWeek> HealthWeeks { get; private set; }

        public httpLoadAnalyticsActivity()
        {
            pKMClient = KMCore.GetClient();
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_UDGetActivitiesCat;

            JObject obj = new JObject();
            obj["app_code"] = pKMClient.KMSession.AppCode;
            obj["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            obj["app_identity"] = pKMClient.AppIdentity;
            obj["pet_id"] = PetRenronix.ID;
            // ToDate is the last day shown; the server's to_date is exclusive.
            obj["from_date"] = FromDate.Date.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // For example, a ToDate at any time on day D sends local midnight at the start of D+1,
            // converted to UTC, so all of day D is included.
            obj["to_date"] = ToDate.Date.AddDays(1).ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            obj["time_division"] = TimeDivision;

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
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
        /// "periods": [{date "yyyy-MM-dd" (the day, the week's Monday or the month's first day),
        /// targetPercentage if known, and one value per activity name}], "health_weeks": as in
        /// httpLoadActivities.
        /// </summary>
        public override enumBaseResults DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            enumBaseResults result = (enumBaseResults)(int)obj["return"];
            if (result != enumBaseResults.RETURN_SUCCESS)
                return result;

            MergeableList<AnalyticsActivityDay> days = new MergeableList<AnalyticsActivityDay>();
            MergeableList<AnalyticsActivityWeek> weeks = new MergeableList<AnalyticsActivityWeek>();
            MergeableList<AnalyticsActivityMonth> months = new MergeableList<AnalyticsActivityMonth>();
            MergeableList<CatActivityHealthWeek> healthWeeks = new MergeableList<CatActivityHealthWeek>();
            days.BeginEdit(false);
            weeks.BeginEdit(false);
            months.BeginEdit(false);
            foreach (JObject jItem in (JArray)obj["periods"])
            {
                DateTime date = DateTime.ParseExact((string)jItem["date"], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                // A missing or null targetPercentage becomes 0.
                float target = (float?)jItem["targetPercentage"] ?? 0;
                AnalyticsActivityBase item;
                // Weekly and monthly modes create week or month items. Any other RangeMode creates
                // a day item, and the date is passed to each item as it came from the server.
                switch (RangeMode)
                {
                    case enumRangeMode.rmWeekly:
                        item = new AnalyticsActivityWeek(date) { WeekTargetPercentageAVG = target };
                        break;
                    case enumRangeMode.rmMonthly:
                        item = new AnalyticsActivityMonth(date) { MonthTargetPercentageAVG = target };
                        break;
                    default:
                        item = new AnalyticsActivityDay(date) { DailyTargetPercentage = target };
                        break;
                }
                foreach (JProperty p in jItem.Properties())
                {
                    enumActivityID id = Activity.ActivityIDFromName(p.Name);
                    // Null values are skipped, so an activity the server left empty stays unset on
                    // the item instead of causing a cast error.
                    if (id != enumActivityID.All && p.Value.Type != JTokenType.Null)
                        item.SetValue(id, (int)p.Value);
                }
                // The type chosen by the switch decides the list, so in each response only one of
                // the three lists receives items.
                if (item is AnalyticsActivityWeek)
                    weeks.AddOrMerge((AnalyticsActivityWeek)item);
                else if (item is AnalyticsActivityMonth)
                    months.AddOrMerge((AnalyticsActivityMonth)item);
                else
                    days.AddOrMerge((AnalyticsActivityDay)item);
            }
            days.EndEdit();
            weeks.EndEdit();
            months.EndEdit();

            // The health week list is created and closed even when "health_weeks" is missing, so
            // after a success HealthWeeks is never null and may be empty.
            healthWeeks.BeginEdit(false);
            if (obj["health_weeks"] is JArray)
            {
                foreach (JObject jWeek in (JArray)obj["health_weeks"])
                {
                    healthWeeks.AddOrMerge(httpLoadActivities.HealthWeekFromJSON(jWeek));
                }
            }
            healthWeeks.EndEdit();

            // Assigning the properties only here means a response that fails to decode part way
            // through does not replace the lists from an earlier load.
            ActivityDays = days;
            ActivityWeek = weeks;
            ActivityMonths = months;
            HealthWeeks = healthWeeks;
            return result;
        }
    }
}
