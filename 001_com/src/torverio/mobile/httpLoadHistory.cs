/*
 * Requests the location history for the device with RenronixID over one day and turns the server's
 * positions_list into a History of map points. BeforeSendRequest builds the JSON parameters from
 * the shared client session and the Day, FromDT and ToDT values. ValidateResponse accepts any
 * non-empty body and asks for a retry on an empty one. In demo workspaces DecodeResponse ignores
 * the received body and decodes built-in positions moved to Day instead. Decoding drops 0,0 and
 * near-duplicate coordinates, converts times from UTC to TimeZoneItem, files points into GPS, WIFI
 * and LBS lists with per-list ordinals, and splits GPS points into groups at gaps of over ten
 * minutes.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using Newtonsoft.Json.Linq;
using Android.Provider;
using System.Globalization;
namespace com.torverio.mobile
{
    /// <summary>
    /// The enumBaseResults value only reports the outcome; the decoded points come through
    /// LocationsHistory, so callers read that property after a RETURN_SUCCESS.
    /// </summary>
    public class httpLoadHistory : EXAHTTPTask2<enumBaseResults>
	{
        /// <summary>
        /// Shared client from KMCore, read for the session credentials, the app identity and the
        /// demo flag.
        /// </summary>
        private KMClient pKMClient;

        /// <summary>
        /// Used only in DecodeResponse, to decide whether WIFI points go to the WIFI list (ktEVO,
        /// ktCAT, ktDOG) or to the LBS list; it is not sent to the server.
        /// </summary>
        public enumRenronixType RenronixType { get; set; }
        public int RenronixID { get; set; }

        /// <summary>
        /// Target zone for point times; DecodeResponse dereferences TimeZoneItem.Info for every
        /// point it keeps, so it must be set before a response with points is decoded.
        /// </summary>
        public TimeZoneItem TimeZoneItem { get; set; }
        
        /// <summary>
        /// Sent as the date parameter, and in demo mode it supplies the date that replaces the date
        /// of each built-in point while that point's time of day is kept.
        /// </summary>
        public DateTime Day;
        /// <summary>
        /// FromDT and ToDT are sent to the minute; the format drops seconds, so 10:05:59 is sent as
        /// 10:05.
        /// </summary>
        public DateTime FromDT { get; set; }
        public DateTime ToDT { get; set; }
        /// <summary>
        /// Set only by DecodeResponse: to a new History when return is 0 with at least one entry,
        /// to null on return code 118, and otherwise left as it was.
        /// </summary>
        public History LocationsHistory { get; private set; }
        public List<MapPoint> TourPoints;

        public httpLoadHistory() : base() 
        {
            pKMClient = KMCore.GetClient();
            TourPoints = new List<MapPoint>();
        }

		/// <summary>
		/// Runs before the request goes out; every parameter goes into one JObject that is
		/// serialized to a string and sent to the history endpoint.
		/// </summary>
		public override void BeforeSendRequest(EXAHTTPRequest request)
		{
            JObject parameters = new JObject();
            // The same three session fields, app_code, app_verification_code and app_identity,
            // open the parameters of each request class in these files.
            parameters["app_code"] = pKMClient.KMSession.AppCode;
            parameters["app_verification_code"] = pKMClient.KMSession.AppVerificationCode;
            parameters["app_identity"] = pKMClient.AppIdentity;
            parameters["renronix_id"] = RenronixID;

            // The formats use the invariant culture; "HH" is 24-hour, so 13:05 is sent as "13:05"
            // and not "01:05".
            parameters["date"] = Day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            parameters["date_from"] = FromDT.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            parameters["date_to"] = ToDT.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

            request.Parameters = parameters.ToString();
            request.URL = ServiceUrl.GetHistoryData;
        }

        /// <summary>
        /// Any non-empty body counts as valid, even one with an error return code, so server errors
        /// reach DecodeResponse; an empty body only sets RetryCall and leaves IsValid as the base
        /// call left it.
        /// </summary>
        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
		{
			base.ValidateResponse(sender, validator);
			if (!string.IsNullOrEmpty(validator.HTTPData))
			{
				validator.IsValid = true;
			}
			else
			{
				validator.RetryCall = true;
			}
		}

        /// <summary>
        /// The result stays RETURN_UNMANAGED_ERROR unless the code is 0 with a non-empty
        /// positions_list, or the code is 118. Example: return 0 with an empty list keeps the error
        /// and leaves LocationsHistory untouched.
        /// </summary>
        public override enumBaseResults DecodeResponse(string HTTPData)
		{
			enumBaseResults result = enumBaseResults.RETURN_UNMANAGED_ERROR;
            // Coordinates of the last kept point, used by the near-duplicate filter; because they
            // start at 0,0, the first point is measured against 0,0.
            double lastLat = 0;
            double lastLng = 0;
            
            // In a demo workspace the received HTTPData is overwritten, so the server's answer
            // plays no part in the result.
            if (pKMClient.WorkSpace.IsDemo)
            {
                string day = "2021-09-14";

                string JSONString = "" +
                    "{\"return\":0,\"positions_list\":[" +

//10:10:00
                    "{\"datetime\":\"" + day + " 10:10:00\",\"lng\":9.181239513898948,\"lat\":45.452878402927989,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:09:50\",\"lng\":9.181893972898582,\"lat\":45.45275798309475,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:09:40\",\"lng\":9.182408957029442,\"lat\":45.45270529933687,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:09:30\",\"lng\":9.183095602537254,\"lat\":45.4526827205684,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:09:20\",\"lng\":9.183771519209007,\"lat\":45.45263003674021,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:09:10\",\"lng\":9.184275774503807,\"lat\":45.4525924054042,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:09:00\",\"lng\":9.184855131651024,\"lat\":45.452554774043118,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:08:50\",\"lng\":9.185262827421287,\"lat\":45.45251714265691,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:08:40\",\"lng\":9.185745625043968,\"lat\":45.45242682722756,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:08:30\",\"lng\":9.186271338010887,\"lat\":45.45237414316032,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:08:20\",\"lng\":9.186829237485985,\"lat\":45.45228382750197,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:08:10\",\"lng\":9.186839966322044,\"lat\":45.45247951124559,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:08:00\",\"lng\":9.186829237485985,\"lat\":45.45263756300437,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:07:50\",\"lng\":9.186904339338402,\"lat\":45.45280314056234,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:07:40\",\"lng\":9.187027215957642,\"lat\":45.45309407736666,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:07:30\",\"lng\":9.186929864724088,\"lat\":45.453289352156208,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:07:20\",\"lng\":9.186943275769162,\"lat\":45.45346245395466,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:07:10\",\"lng\":9.186970097859314,\"lat\":45.453690119641539,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:07:00\",\"lng\":9.186962051232266,\"lat\":45.45385381258396,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:06:50\",\"lng\":9.187007648785519,\"lat\":45.45396105942651,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:06:40\",\"lng\":9.187039835293698,\"lat\":45.45409652883089,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:06:30\",\"lng\":9.187064807314668,\"lat\":45.45427903570837,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:06:20\",\"lng\":9.187086264986787,\"lat\":45.45448976456414,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:06:10\",\"lng\":9.187151001545784,\"lat\":45.4547440220642,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:06:00\",\"lng\":9.187183188053965,\"lat\":45.45488701555175,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:05:50\",\"lng\":9.187204645726079,\"lat\":45.455086453231519,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:05:40\",\"lng\":9.187210010144108,\"lat\":45.45518052736393,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:05:30\",\"lng\":9.187000797840947,\"lat\":45.45524073472633,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:05:20\",\"lng\":9.186574326607579,\"lat\":45.455259549513879,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:05:10\",\"lng\":9.186155902001256,\"lat\":45.455272719861429,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:05:00\",\"lng\":9.185935960862035,\"lat\":45.455327282697137,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:04:50\",\"lng\":9.185635553452367,\"lat\":45.455331045649369,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 10:04:40\",\"lng\":9.185361968132847,\"lat\":45.455361149258269,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
//13:30:00
                    "{\"datetime\":\"" + day + " 13:30:00\",\"lng\":9.182693590110986,\"lat\":45.44919026416484,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:29:50\",\"lng\":9.18286525148794,\"lat\":45.448362318480065,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:29:40\",\"lng\":9.183041453361511,\"lat\":45.44769000489322,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:29:30\",\"lng\":9.183063734955041,\"lat\":45.44755317800083,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:29:20\",\"lng\":9.18286525148794,\"lat\":45.44746285462251,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:29:10\",\"lng\":9.182682861274927,\"lat\":45.447308551850014,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:29:00\",\"lng\":9.182731141037195,\"lat\":45.447056397630384,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:28:50\",\"lng\":9.18283306497976,\"lat\":45.44649563271327,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:28:40\",\"lng\":9.183010090774744,\"lat\":45.44600260660385,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:28:30\",\"lng\":9.183294404930322,\"lat\":45.4458069003886,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:28:20\",\"lng\":9.183315862602441,\"lat\":45.44605906019362,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:28:10\",\"lng\":9.18334268469259,\"lat\":45.44621712994439,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:28:00\",\"lng\":9.183948863929956,\"lat\":45.446326273085226,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:27:50\",\"lng\":9.184436202049255,\"lat\":45.44656471854506,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:27:40\",\"lng\":9.184635509437769,\"lat\":45.44708749310992,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:27:30\",\"lng\":9.18460868734762,\"lat\":45.44758050973735,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:27:20\",\"lng\":9.184694518036096,\"lat\":45.44785524232418,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:27:10\",\"lng\":9.185341704915384,\"lat\":45.4478990653543,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}," +
                    "{\"datetime\":\"" + day + " 13:27:00\",\"lng\":9.185481179784158,\"lat\":45.44809100087603,\"radius\":40,\"localization_tecnology\":3,\"address\":\"\"}" +

                    "]}";

                JObject DemoData = JObject.Parse(JSONString);
                // Each built-in datetime is rewritten to Day's date with its own time of day; a
                // built-in 10:09:50 becomes Day at 10:09:50, so the demo history always falls on
                // the requested day.
                var currentDate = Day;

                foreach (JObject item in (JArray)DemoData["positions_list"])
                {
                    DateTime startTime = DateTime.ParseExact(item["datetime"].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    item["datetime"] = currentDate.Date.Add(startTime.TimeOfDay).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }


                // The rewritten JSON then goes through the same decoding path as a real response.
                HTTPData = DemoData.ToString();
            }

            JObject response = JObject.Parse(HTTPData);
            // Only return code 0 decodes positions; 118 is handled at the end, and any other code
            // falls through to the unmanaged error.
            if ((int)response["return"] == 0)
            {
                // Ordinals start at 1 in each list. LBSCount is shared by BLE points, by WIFI
                // points of the other device types and by unknown technologies, so all of these
                // are numbered in one sequence.
                int GPSCount = 1;
                int WIFICount = 1;
                int LBSCount = 1;

                History hist = new History();
                
                JArray positions = (JArray)response["positions_list"];
                if (positions.Count > 0)
                {
                    JObject point;
                    string dateTime;
                    //Group section 
                    HistoryPointsGroup lastGroup = null;
                    //End Group section

                    
                    for (int i = 0; i < positions.Count; i++)
                    {
                        // Entries are handled in list order, and both the distance filter and the
                        // grouping compare each point only with the previous kept one, so the
                        // server's ordering decides the groups.
                        point = (JObject)positions[i];
                        dateTime = point["datetime"].ToString();
                        double lat = (double)point["lat"];
                        double lng = (double)point["lng"];
                        //!!!! some points with lat = 0 and lng = 0 !!!! 
                        if (lat == 0 && lng == 0)
                            continue;

                        // The text is parsed with the invariant culture, treated as UTC and
                        // converted into TimeZoneItem's zone; in a zone two hours ahead of UTC, a
                        // 10:00 point becomes 12:00.
                        DateTime pointDate = DateTime.Parse(dateTime, CultureInfo.InvariantCulture);
                        pointDate = TimeZoneInfo.ConvertTime(pointDate, TimeZoneInfo.Utc, TimeZoneItem.Info);
                        // Radius, address and technology are read only after the 0,0 check, so
                        // entries skipped there are never asked for these fields.
                        int radius = (int)point["radius"];
                        string pAdr = point["address"].ToString();
                        // The integer code is cast straight to the enum; a code with no matching
                        // branch below lands in the default branch and is counted as LBS.
                        enumLocalizationTecnology tech = (enumLocalizationTecnology)(int)point["localization_tecnology"];
                        //Filter points that are extremely close
                        if (Math.Abs(ViewHelper.distFrom(lat, lng, lastLat, lastLng)) <= 0.001f)
                        {
                            // Skipped points don't reach the lastLat/lastLng update at the end of
                            // the loop, so each point is compared with the last point that was
                            // kept, not with the last one read.
                            Console.WriteLine("SCARTATO");
                            continue;
                        }
                        MapPoint point1 = new MapPoint(lat, lng, radius, pointDate, pAdr);
                        switch (tech)
                        {
                            case enumLocalizationTecnology.ltGPS:
                                point1.AssignedOrdinal = GPSCount;
                                GPSCount++;
                                hist.GPS.Add(point1);
                                if (lastGroup != null)
                                {
                                    // The gap is taken as an absolute value, so the split works
                                    // whether the list runs newest first or oldest first. Example:
                                    // a group last at 10:04:40 and a point at 13:30:00 differ by 3
                                    // h 25 min 20 s, more than 600 000 ms, so a new group starts.
                                    TimeSpan diff = lastGroup.LastDate.Subtract(pointDate);
                                    //We assume 10 minute kap for different group
                                    if (Math.Abs(diff.TotalMilliseconds) > 600 * 1000)
                                    {
                                        // This only logs the gap in minutes; the hh format is
                                        // 12-hour, unlike the 24-hour formats used elsewhere in
                                        // the file.
                                        Console.WriteLine("OVER 10m - " + (diff.TotalMilliseconds / (60000)).ToString("0.00") + "-" + pointDate.ToString("hh:mm:ss"));
                                        lastGroup = new HistoryPointsGroup();
                                        lastGroup.LastDate = pointDate;
                                        hist.Groups.Add(lastGroup);
                                    }
                                }
                                else
                                {
                                    // The first GPS point that passes the filters always opens the
                                    // first group.
                                    lastGroup = new HistoryPointsGroup();
                                    lastGroup.LastDate = pointDate;
                                    hist.Groups.Add(lastGroup);
                                }
                                // LastDate moves to each added point, so the ten-minute test
                                // measures the gap between neighbouring GPS points, not the time
                                // since the group began.
                                lastGroup.Points.Add(point1);
                                lastGroup.LastDate = pointDate;
                                break;
                            case enumLocalizationTecnology.ltWIFI:
                                // Only these three device types keep WIFI points separate; for any
                                // other type a WIFI point is numbered and listed as LBS.
                                if(RenronixType == enumRenronixType.ktEVO || RenronixType == enumRenronixType.ktCAT || RenronixType == enumRenronixType.ktDOG)
                                {
                                    point1.AssignedOrdinal = WIFICount;
                                    WIFICount++;
                                    hist.WIFI.Add(point1);
                                }else
                                {
                                    point1.AssignedOrdinal = LBSCount;
                                    LBSCount++;
                                    hist.LBS.Add(point1);
                                }
                                break;
                            case enumLocalizationTecnology.ltBLE:
                                point1.AssignedOrdinal = LBSCount;
                                LBSCount++;
                                hist.LBS.Add(point1);
                                break;
                            default:
                                point1.AssignedOrdinal = LBSCount;
                                LBSCount++;
                                hist.LBS.Add(point1);
                                break;
                        }
                        lastLat = lat;
                        lastLng = lng;
                    }

                    //Set reverse numbering
                    for (int i = 0; i < hist.GPS.Count; i++)
                    {
                        // This overwrites the ordinals set in the loop, so the first GPS point
                        // gets the highest number and the last gets 1; three GPS points become 3,
                        // 2, 1. WIFI and LBS ordinals stay ascending.
                        hist.GPS[i].AssignedOrdinal = hist.GPS.Count - i;
                    }

                    //Remove empty groups
                    for (int i = hist.Groups.Count - 1; i >= 0; i--)
                    {
                        // The loop walks backward so that RemoveAt doesn't shift entries that are
                        // still to be checked.
                        if (hist.Groups[i].Points.Count == 0)
                        {
                            hist.Groups.RemoveAt(i);
                        }
                    }


                    // LocationsHistory is assigned only after numbering and group cleanup, so it
                    // holds the fully processed History.
                    LocationsHistory = hist;
                    result = enumBaseResults.RETURN_SUCCESS;
                }
            }
            else if ((int)response["return"] == 118) {
                // Code 118 counts as success with no history, so a caller must handle a null
                // LocationsHistory even after RETURN_SUCCESS.
                LocationsHistory = null;
                result = enumBaseResults.RETURN_SUCCESS;
            }
            return result;
        }
    }
}
