/*
 * Static helpers for the app's views. They cover fixed configuration flags, switching the
 * dictionary language, picking battery icons and building image URLs: the cloud URL is used when
 * present, else a download-service query. They also compute bearings and distances and format them
 * in metric or imperial units, build elapsed and remaining time texts, convert length and weight,
 * force the soft keyboard open or closed, gate actions behind demo and maintenance dialogs, hash
 * strings to hex, and store and apply the theme. Several formatters read the current dictionary
 * culture from the `ZALVONOApplication.GetInstance()` singleton, so their output follows whatever
 * `ChangeLanguageIfDifferent` last applied. The settings manager keeps the "CultureID" and
 * "AppThema" keys used here.
 */
using Android.Content.Res;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Java.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;


namespace com.torverio.mobile
{
    /// <summary>
    /// Has no fields; all state it reads or changes lives in the application singleton, its
    /// settings manager or static app data.
    /// </summary>
    public static class ViewHelper
    {

        /// <summary>
        /// Compares two string literals, so this getter is fixed at false.
        /// </summary>
        public static bool IsVitaConfiguration
        {
            get
            {
                return "MOBILE".Equals("Vita");
            }
        }

        /// <summary>
        /// Both literals are the same string, so this getter is fixed at true.
        /// </summary>
        public static bool IsEvoConfiguration
        {
            get
            {
                return "MOBILE".Equals("MOBILE");
            }
        }

        /// <summary>
        /// Compares two different literals, so this getter is fixed at false.
        /// </summary>
        public static bool IsTestPushNotificationConfiguration
        {
            get
            {
                return "MOBILE".Equals("TEST_NOTIFICATION");
            }
        }

        public static string APP_IDENTIFIER
        {
            get { return "evo"; }
        }

        public static string APP_SUB_IDENTIFIER
        {
            get
            {
                // The empty initial value is overwritten at once, so the result is always
                // APP_IDENTIFIER, "evo".
                string returnValue = "";
                returnValue = APP_IDENTIFIER;
                return returnValue;
            }
        }

        /// <summary>
        /// The anchors accept only a plus sign followed by exactly nine digits: "+123456789"
        /// matches, while "123456789" and "+1234567890" do not. A null argument makes Regex.Match
        /// throw ArgumentNullException.
        /// </summary>
        public static bool IsPhoneNumber(string number)
        {
            return Regex.Match(number, @"^(\+[0-9]{9})$").Success;
        }

        /// <summary>
        /// Returns false for a null or empty ID, or when the requested culture is already current.
        /// Otherwise it switches and persists the culture and returns true. Any exception is
        /// printed to the console and the method still returns true.
        /// </summary>
        public static bool ChangeLanguageIfDifferent(string languageCultureID)
        {
            try
            {
                if (string.IsNullOrEmpty(languageCultureID))
                    return false;
                ZALVONOApplication exaApp = ZALVONOApplication.GetInstance();

                if (!exaApp.CurrentDictionaryCultureID.Equals(languageCultureID))
                {
                    // A culture the dictionary does not list is replaced by "en-EN". For example
                    // "nl-NL" becomes "en-EN" when only English and German are loaded.
                    if (!exaApp.CurrentDictionary.Languages.Contains(languageCultureID))
                        languageCultureID = "en-EN";

                    // Checking again keeps the fallback from being applied when "en-EN" is missing
                    // too. In that case nothing is set or saved, yet the method still returns
                    // true.
                    if (exaApp.CurrentDictionary.Languages.Contains(languageCultureID))
                    {
                        exaApp.SetDictionaryCultureID(languageCultureID);
                        // Stores the applied culture under the "CultureID" settings key right
                        // after it is set in memory, so the stored value matches the active
                        // dictionary.
                        exaApp.SettingsManager.SaveParam("CultureID", languageCultureID);
                    }
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Exception: " + ex.ToString());
            }

            return true;
        }

        /// <summary>
        /// A null or empty dictionary culture falls back to "en-EN". CreateSpecificCulture also
        /// turns a neutral name such as "de" into a specific culture.
        /// </summary>
        public static CultureInfo GetCultureInfoAccordingToDictionary()
        {
            string languageID = ZALVONOApplication.GetInstance().CurrentDictionaryCultureID;
            if (string.IsNullOrEmpty(languageID))
                languageID = "en-EN";
            return CultureInfo.CreateSpecificCulture(languageID);
        }

        public static string GetImageFolderAccordingToLanguage(string languageID)
        {
            if (string.IsNullOrEmpty(languageID))
                languageID = "en-EN";
            // Keeps the first two characters in lower case, so "de-DE" gives "de" and an empty ID
            // gives "en". An ID shorter than two characters throws ArgumentOutOfRangeException
            // from Substring.
            return languageID.Substring(0, 2).ToLower();
        }

        /// <summary>
        /// Sets the battery icon and text colour in three stages. An unknown level shows the empty
        /// gray icon. A predicted state other than pdOk picks a gray icon by level. Otherwise a
        /// coloured icon is chosen. The level bands are below 5, 5–32, 33–65 and 66 or more, so a
        /// level of 40 gives "battery_2" or "battery_2_gray". Every branch returns at once.
        /// </summary>
        public static void SetBatteryIconAndTextColor(PetRenronix _PetRenronix, ImageView ivBattery, TextView tvBattery)
        {
            if (!_PetRenronix.State.Battery.HasValue)
            {
                tvBattery.Style.ForeColor = ColorsUtils.Platinum;
                ivBattery.SourceID = "battery_0_gray";
                return;
            }

            // When the state is not pdOk, the text stays Platinum at every level; only the gray
            // icon varies.
            if (_PetRenronix.State.PredictedState != enumPredictedState.pdOk)
            {
                tvBattery.Style.ForeColor = ColorsUtils.Platinum;
                if (_PetRenronix.State.Battery < 5)
                {
                    ivBattery.SourceID = "battery_0_gray";
                    return;
                }
                else if (_PetRenronix.State.Battery < 33)
                {
                    ivBattery.SourceID = "battery_1_gray";
                    return;
                }
                else if (_PetRenronix.State.Battery < 66)
                {
                    ivBattery.SourceID = "battery_2_gray";
                    return;
                }
                else
                {
                    ivBattery.SourceID = "battery_3_gray";
                    return;
                }

            }
            // In the normal state the text colour warns of low charge: Red below 5, Orange from 5
            // to 32, Platinum from 33 up.
            if (_PetRenronix.State.Battery < 5)
            {
                tvBattery.Style.ForeColor = ColorsUtils.Red;
                ivBattery.SourceID = "battery_0";
                return;
            }
            else if (_PetRenronix.State.Battery < 33)
            {
                tvBattery.Style.ForeColor = ColorsUtils.Orange;
                ivBattery.SourceID = "battery_1";
                return;
            }
            else if (_PetRenronix.State.Battery < 66)
            {
                tvBattery.Style.ForeColor = ColorsUtils.Platinum;
                ivBattery.SourceID = "battery_2";
                return;
            }
            else
            {
                tvBattery.Style.ForeColor = ColorsUtils.Platinum;
                ivBattery.SourceID = "battery_3";
                return;
            }

        }

        /// <summary>
        /// A non-blank cloud URL is returned as it is. Otherwise the download endpoint gets file_id
        /// and file_format appended without URL encoding: imageID 42 and format "jpg" give
        /// UDDownloadFile + "?file_id=42&amp;file_format=jpg". A null imageID prints as an empty
        /// file_id.
        /// </summary>
        public static string ImageUrl(int? imageID, string CloudURL, string format)
        {
            if (!string.IsNullOrWhiteSpace(CloudURL))
            {
                return CloudURL;
            }
            return ServiceUrl.UDDownloadFile + "?file_id=" + imageID.ToString() + "&file_format=" + format;
        }

        /// <summary>
        /// Same cloud-first rule as ImageUrl, using the user's image fields; a null user throws.
        /// </summary>
        public static string UserImageUrl(User user, string format)
        {
            if (!string.IsNullOrWhiteSpace(user.ImageCloudURL))
            {
                return user.ImageCloudURL;
            }
            return ServiceUrl.UDDownloadFile + "?file_id=" + user.ImageID.ToString() + "&file_format=" + format;
        }

        public static string PetImageUrl2(PetRenronix _PetRenronix, string format)
        {
            // Forwards the pet's image ID and cloud URL to the overload below.
            return PetImageUrl2(_PetRenronix.ImageID, _PetRenronix.ImageCloudURL, format);
        }


        /// <summary>
        /// Follows the same rule as ImageUrl: a non-blank cloud URL wins, otherwise a download
        /// query is built.
        /// </summary>
        public static string PetImageUrl2(int? ImageID, string ImageCloudURL, string format)
        {
            if (!string.IsNullOrWhiteSpace(ImageCloudURL))
            {
                return ImageCloudURL;
            }
            return ServiceUrl.UDDownloadFile + "?file_id=" + ImageID.ToString() + "&file_format=" + format;
        }



        /// <summary>
        /// Same cloud-first rule, using the post item's image fields.
        /// </summary>
        public static string PostImageUrl(VitaPostItem pInfo, string format)
        {
            if (!string.IsNullOrWhiteSpace(pInfo.ImageCloudURL))
            {
                return pInfo.ImageCloudURL;
            }

            return ServiceUrl.UDDownloadFile + "?file_id=" + pInfo.ImageID.ToString() + "&file_format=" + format;
        }

        /// <summary>
        /// Skips the cloud URL entirely; the ID here is not nullable, so file_id always has a
        /// number.
        /// </summary>
        public static string GalleryImageUrl(int ImageID, string format)
        {
            return ServiceUrl.UDDownloadFile + "?file_id=" + ImageID.ToString() + "&file_format=" + format;
        }

        /// <summary>
        /// Returns true only for exactly 15 ASCII digits. Characters are checked first, so an empty
        /// string passes the loop and then fails the length test. No check digit is verified, and a
        /// null serial throws in the foreach.
        /// </summary>
        public static bool IsValidIMEI(string RenronixSerial)
        {

            foreach (char character in RenronixSerial)
            {
                if (character < '0' || character > '9')
                    return false;
            }

            if (RenronixSerial.Length != 15)
                return false;

            return true;
        }

        /// <summary>
        /// Returns null for a null or empty code. Otherwise the Key keeps the code as given, and a
        /// translated Caption is set only for "M" and "F". Any other code leaves Caption at its
        /// default.
        /// </summary>
        public static GenderItem DecodeGender(BaseView view, string gender)
        {
            GenderItem gi = new GenderItem();
            gi.Key = gender;

            if (string.IsNullOrEmpty(gender))
                return null;

            if (gender == "M")
                gi.Caption = view.CommonGetTText("male");

            if (gender == "F")
                gi.Caption = view.CommonGetTText("female");

            return gi;
        }

        public static void LaunchVApp()
        {
            // With no parameters an empty list is passed, so the launcher's Params is never null.
            LaunchVApp(new List<ExternalAppLauncherParam>());
        }

        public static void LaunchVApp(ExternalAppLauncherParam param)
        {
            LaunchVApp(new List<ExternalAppLauncherParam>() { param });
        }

        /// <summary>
        /// Fills in the Android package, its store link and the ClearTop activity flag, plus the
        /// iOS launch URL and store link. The launcher is then handed to the application singleton,
        /// which decides how it is opened. Both single-item overloads end here.
        /// </summary>
        public static void LaunchVApp(List<ExternalAppLauncherParam> AppLauncherParams)
        {
            ExternalAppLauncher appLauncher = new ExternalAppLauncher();
            appLauncher.AndroidPackageName = "com.galrotro.smartlife";
            appLauncher.AndroidStoreLink = "market://details?id=com.galrotro.smartlife";
            appLauncher.AndroidActivityFlag = AndroidActivityFlags.ClearTop;
            appLauncher.IOSAppLauncherUrl = "galrotrov://onboarding";
            appLauncher.IOSAppStoreLink = "itms-apps://itunes.apple.com/app/id1260955826";

            appLauncher.Params = AppLauncherParams;

            ZALVONOApplication.GetInstance().Launch(appLauncher);
        }

        public static void LaunchStoreOnRenronixApp()
        {
            ExternalAppLauncher appLauncher = new ExternalAppLauncher();
            // The package name and iOS launch URL are left empty, so only the two store links
            // carry a target.
            appLauncher.AndroidPackageName = "";
            appLauncher.AndroidStoreLink = "market://details?id=com.renronix.evo";
            appLauncher.AndroidActivityFlag = AndroidActivityFlags.ClearTop;
            appLauncher.IOSAppLauncherUrl = "";
            appLauncher.IOSAppStoreLink = "itms-apps://itunes.apple.com/app/id1436467246";
            appLauncher.Params = new List<ExternalAppLauncherParam>();


            ZALVONOApplication.GetInstance().Launch(appLauncher);
        }

        /// <summary>
        /// Returns angle in decimal degrees form North and in direction of East
        /// </summary>
        internal static double AngleFromDegreeCoordinate(double lat1, double long1, double lat2, double long2)
        {
            lat1 = deg2rad(lat1);
            long1 = deg2rad(long1);
            lat2 = deg2rad(lat2);
            long2 = deg2rad(long2);

            // Uses the initial great-circle bearing formula, θ = atan2(sin Δλ·cos φ2, cos φ1·sin
            // φ2 − sin φ1·cos φ2·cos Δλ), with all inputs already in radians.
            double dLon = (long2 - long1);

            double y = Math.Sin(dLon) * Math.Cos(lat2);
            double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);

            double brng = Math.Atan2(y, x);

            // 57.29577951308232 equals 180/π, which converts the radian bearing to degrees.
            brng = 57.29577951308232 * brng;
            // Atan2 gives a value in (−180, 180]. Adding 360 and taking the remainder maps it to
            // [0, 360), so a bearing of −90 (due west) becomes 270.
            brng = (brng + 360) % 360;
            return brng;
        }

        /// <summary>
        /// Computes a flat-plane angle in degrees rather than a great-circle bearing. `lon` holds
        /// the latitude difference, which is doubled before Atan2, and `lat` holds the longitude
        /// difference. The angle is measured from the east axis toward north, in (−180, 180]. For
        /// example, a centre at (0,0) and a target at (1,1) give atan2(2,1) ≈ 63.4°.
        /// </summary>
        internal static double CalcAngleBetween(double latCenter, double lngCenter, double latRenronix, double lngRenronix)
        {
            double lon = latRenronix - latCenter;
            double lat = lngRenronix - lngCenter;

            return rad2deg(Math.Atan2(lon * 2, lat));
        }
        /// <summary>
        /// Applies the haversine formula with a 6371 km radius and returns kilometres. The result
        /// passes through float, which keeps about seven significant digits. One degree of latitude
        /// along a meridian gives about 111.19 km.
        /// </summary>
        public static double distFrom(double lat1, double lng1, double lat2, double lng2)
        {
            double earthRadius = 6371; //km
            double dLat = ViewHelper.toRadians(lat2 - lat1);
            double dLng = ViewHelper.toRadians(lng2 - lng1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(ViewHelper.toRadians(lat1)) * Math.Cos(ViewHelper.toRadians(lat2)) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            return (float)(earthRadius * c);
        }

        /// <summary>
        /// Does the same conversion as the private deg2rad; distFrom uses this public one.
        /// </summary>
        public static double toRadians( double degree)
        {
            return (degree * Math.PI / 180.0);
        }

        /// <summary>
        /// This function converts decimal degrees to radians
        /// </summary>
        private static double deg2rad(double deg)
        {
            return ((deg) * Math.PI / 180.0);
        }

        /// <summary>
        /// This function converts radians to decimal degrees
        /// </summary>
        private static double rad2deg(double rad)
        {
            return (rad / Math.PI * 180.0);
        }

        /// <summary>
        /// Uses the spherical law of cosines. The central angle from Acos is converted to degrees,
        /// then ×60 gives nautical miles and ×1.1515 gives statute miles. 'K' converts to
        /// kilometres and 'N' back to nautical miles; any other character leaves statute miles. For
        /// example, one degree gives 69.09 mi, or about 111.19 km.
        /// </summary>
        private static double Distance(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            double theta = lon1 - lon2;
            double dist = Math.Sin(deg2rad(lat1)) * Math.Sin(deg2rad(lat2)) + Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) * Math.Cos(deg2rad(theta));
            dist = Math.Acos(dist);
            dist = rad2deg(dist);
            dist = dist * 60d * 1.1515;
            if (unit == 'K')
            {
                dist = dist * 1.609344;
            }
            else if (unit == 'N')
            {
                dist = dist * 0.8684;
            }
            return (dist);
        }

        /// <summary>
        /// Returns the distance between two points given their latitude and longitude as a double. It uses the law of cosines
        /// with latitude and longitude of each point to calculate the distance.
        /// </summary>
        public static double CalculateDistanceMeters(double lat1, double lon1, double lat2, double lon2)
        {
            // Requests kilometres and multiplies by 1000, so one degree of latitude gives about
            // 111,190 m.
            return Distance(lat1, lon1, lat2, lon2, 'K') * 1000d;
        }


        public static string DistanceToDescription(double DistanceMeters, double ErrorMeters, MeasurementUnitLength unit)
        {
            // Uses 30 metres as the default threshold below which only "< 30 m" is shown.
            return DistanceToDescription(DistanceMeters, ErrorMeters, 30, unit);
        }

        /// <summary>
        /// A negative distance returns the translated "locating_renronix" text. A unit other than
        /// SI or Imperial returns "". The error suffix is added only when the error is above zero,
        /// and it is truncated to an integer.
        /// </summary>
        public static string DistanceToDescription(double DistanceMeters, double ErrorMeters, int MinValMeters, MeasurementUnitLength unit)
        {
            string DistanceDescription = "";
            if (DistanceMeters >= 0)
            {
                if (unit == MeasurementUnitLength.SI)
                {
                    // In SI, 1530 m gives "1.5 km", 999.9 m gives "999 m" (truncated) and 12 m
                    // gives "< 30 m". The "0.0" format uses the current culture's decimal
                    // separator.
                    if (DistanceMeters < MinValMeters)
                        DistanceDescription = "< " + MinValMeters.ToString() + " m";
                    else
                        if (DistanceMeters >= 1000)
                        DistanceDescription = (((double)DistanceMeters) / 1000).ToString("0.0") + " km";
                    else
                        DistanceDescription = ((int)DistanceMeters).ToString() + " m";

                    if (ErrorMeters > 0)
                        DistanceDescription += " ±" + ((int)ErrorMeters).ToString() + " m";
                }

                if (unit == MeasurementUnitLength.Imperial)
                {
                    // 1.094 yards per metre is applied to the distance, the error and the
                    // threshold alike, so all three parts of the text are in yards.
                    DistanceMeters = DistanceMeters * 1.094;
                    ErrorMeters = ErrorMeters * 1.094;
                    // The threshold is rounded after conversion, so 30 m becomes 33 yd (30 × 1.094
                    // = 32.82).
                    MinValMeters = (int)Math.Round(MinValMeters * 1.094);
                    if (DistanceMeters < MinValMeters)
                        DistanceDescription = "< " + MinValMeters.ToString() + " yd";
                    else
                        if (DistanceMeters > 1760)
                        DistanceDescription = (((double)DistanceMeters) / 1760).ToString("0.0") + " mi";
                    else
                        DistanceDescription = ((int)DistanceMeters).ToString() + " yd";

                    if (ErrorMeters > 0)
                        DistanceDescription += " ±" + ((int)ErrorMeters).ToString() + " yd";
                }
            }
            else
            {
                DistanceDescription += ZALVONOApplication.GetInstance().GetTText(null, "locating_renronix");
            }

            return DistanceDescription;
        }


        /// <summary>
        /// SI and any unknown unit print km/h with one decimal. Imperial divides by 1.609, so 10
        /// km/h gives "6.2 mph".
        /// </summary>
        public static string SpeedToDescription(double SpeedKMH, MeasurementUnitLength unit)
        {
            string SpeedDescription = "";
            switch (unit)
            {
                case MeasurementUnitLength.SI:
                default:
                    SpeedDescription = SpeedKMH.ToString("0.0") + " km/h";
                    break;
                case MeasurementUnitLength.Imperial:
                    SpeedDescription = (SpeedKMH / 1.609).ToString("0.0") + " mph";
                    break;
            }


            return SpeedDescription;
        }

        /// <summary>
        /// Returns "" for a null birth date. Up to 30 days the age is shown in days, with the
        /// plural key only above 1. From 31 to 364 days it is shown in whole 30-day months, and
        /// from 365 days on in whole 365-day years. A future birth date gives a negative day count
        /// with the singular key.
        /// </summary>
        public static string GetAgeValue(BaseView bv, DateTime? Birth)
        {
            string age = "";
            if (Birth == null)
                return age;

            TimeSpan elapsedTime = (DateTime.Now - (DateTime)Birth);

            if (elapsedTime.Days < 365)
            {
                if (elapsedTime.Days <= 30)
                {
                    if (elapsedTime.Days > 1)
                        age = elapsedTime.Days.ToString() + " " + bv.CommonGetTText("evo_days");
                    else
                        age = elapsedTime.Days.ToString() + " " + bv.CommonGetTText("evo_day");

                }
                else
                {

                    // Any remainder of days is dropped, so 75 days shows "2" with the months key,
                    // just as 60 days does.
                    if (elapsedTime.Days % 30 == 0)
                    {
                        int months = elapsedTime.Days / 30;
                        if (months > 1)
                            age = months.ToString() + " " + bv.CommonGetTText("evo_months");
                        else
                            age = months.ToString() + " " + bv.CommonGetTText("evo_month");
                    }
                    else
                    {
                        int months = elapsedTime.Days / 30;
                        int days = elapsedTime.Days - (months * 30);
                        if (months > 1)
                        {
                            if (days > 1)
                                age = months.ToString() + " " + bv.CommonGetTText("evo_months");
                            else
                                age = months.ToString() + " " + bv.CommonGetTText("evo_months");
                        }
                        else
                        {
                            if (days > 1)
                                age = months.ToString() + " " + bv.CommonGetTText("evo_month");
                            else
                                age = months.ToString() + " " + bv.CommonGetTText("evo_month");
                        }

                    }
                }
            }
            else
            {
                // Years are counted as 365 days with the remainder dropped, so 800 days shows "2"
                // with the years key.
                if (elapsedTime.Days % 365 == 0)
                {
                    int year = elapsedTime.Days / 365;
                    if (year > 1)
                        age = year.ToString() + " " + bv.CommonGetTText("evo_years");
                    else
                        age = year.ToString() + " " + bv.CommonGetTText("evo_year");
                }
                else
                {
                    int year = elapsedTime.Days / 365;
                    int days = elapsedTime.Days - (year * 365);
                    if (year > 1)
                    {
                        if (days > 1)
                            age = year.ToString() + " " + bv.CommonGetTText("evo_years");
                        else
                            age = year.ToString() + " " + bv.CommonGetTText("evo_years");
                    }
                    else
                    {
                        if (days > 1)
                            age = year.ToString() + " " + bv.CommonGetTText("evo_year");
                        else
                            age = year.ToString() + " " + bv.CommonGetTText("evo_year");
                    }
                }
            }
            return age;
        }

        /// <summary>
        /// Steps back one day at a time until it reaches Monday, so it recurses at most six times.
        /// The time of day is kept, and a Monday input is returned unchanged.
        /// </summary>
        public static DateTime GetMondayFromDateTime(DateTime date)
        {
            if (date.DayOfWeek != DayOfWeek.Monday)
                return GetMondayFromDateTime(date - TimeSpan.FromDays(1));

            return date;
        }

        public static string ElapseFixTime(DateTime FromDate)
        {
            // Measures from FromDate to the current local time and always includes the translated
            // "ago" text.
            return ElapseFixTime((DateTime.Now - FromDate), true);
        }

        /// <summary>
        /// Returns "-" for a negative span. Otherwise it shows at most two units: days and hours
        /// always appear when non-zero, minutes only while fewer than two units are shown, and
        /// seconds only when days and hours are both zero.
        /// </summary>
        public static string ElapseFixTime(TimeSpan elapsedTime, bool showAgo)
        {
            const long MILLISECONDS_PER_DAY = 86400000;
            const long MILLISECONDS_PER_HOUR = 3600000;
            const long MILLISECONDS_PER_MINUTE = 60000;
            const long MILLISECONDS_PER_SECOND = 1000;

            string strElapsedTime = "";
            long msecElapsed = -1;

            ZALVONOApplication exaApp = ZALVONOApplication.GetInstance();

            msecElapsed = (long)elapsedTime.TotalMilliseconds;

            if (msecElapsed < 0)
                return "-";

            // The span is split by repeated division and subtraction. For example, 93,784,000 ms
            // gives 1 day, then 7,384,000 ms gives 2 hours, then 184,000 ms gives 3 minutes, and
            // 4,000 ms gives 4 seconds.
            long days = msecElapsed / MILLISECONDS_PER_DAY;
            msecElapsed -= days * MILLISECONDS_PER_DAY;
            long hours = msecElapsed / MILLISECONDS_PER_HOUR;
            msecElapsed -= hours * MILLISECONDS_PER_HOUR;
            long mins = msecElapsed / MILLISECONDS_PER_MINUTE;
            msecElapsed -= mins * MILLISECONDS_PER_MINUTE;
            long secs = msecElapsed / MILLISECONDS_PER_SECOND;
            int nParams = 0;


            // German puts the "ago" text first and marks days with a literal "T". Because the
            // prefix is already there, a span under one second returns just the "ago" text, not
            // "...".
            if (exaApp.CurrentDictionaryCultureID.Equals("de-DE"))
            {
                if (showAgo)
                    strElapsedTime += exaApp.GetTText(null, "ago");

                string strtemp = "";
                if (days != 0)
                {
                    nParams++;
                    strtemp += days.ToString() + "T ";
                }
                if (hours != 0)
                {
                    nParams++;
                    strtemp += hours.ToString() + "h ";
                }
                if (mins != 0 && nParams < 2)
                {
                    nParams++;
                    strtemp += mins.ToString() + "m ";
                }
                if (days == 0 && hours == 0 && secs != 0 && nParams < 2)
                {
                    strtemp += secs.ToString() + "s ";
                }

                if (strtemp != "")
                {
                    strElapsedTime += " " + strtemp;
                }
            }
            else if (exaApp.CurrentDictionaryCultureID.Equals("es-ES"))
            {
                if (showAgo)
                    strElapsedTime += exaApp.GetTText(null, "ago");

                string strtemp = "";
                if (days != 0)
                {
                    nParams++;
                    // Spanish also puts "ago" first, but takes the day suffix from the first
                    // letter of the translated "days" text.
                    strtemp += days.ToString() + exaApp.GetTText(null, "days").Substring(0, 1) + " ";
                }
                if (hours != 0)
                {
                    nParams++;
                    strtemp += hours.ToString() + "h ";
                }
                if (mins != 0 && nParams < 2)
                {
                    nParams++;
                    strtemp += mins.ToString() + "m ";
                }
                if (days == 0 && hours == 0 && secs != 0 && nParams < 2)
                {
                    strtemp += secs.ToString() + "s ";
                }

                if (strtemp != "")
                {
                    strElapsedTime += " " + strtemp;
                }
            }
            else
            {
                // For all other cultures the day suffix is the first letter of the translated
                // "days" text. For example, 1 day 2 hours 3 minutes gives "1d 2h " before "ago"
                // when that text starts with "d".
                if (days != 0)
                {
                    nParams++;
                    strElapsedTime += days.ToString() + exaApp.GetTText(null, "days").Substring(0, 1) + " ";
                }
                if (hours != 0)
                {
                    nParams++;
                    strElapsedTime += hours.ToString() + "h ";
                }
                if (mins != 0 && nParams < 2)
                {
                    nParams++;
                    strElapsedTime += mins.ToString() + "m ";
                }
                if (days == 0 && hours == 0 && secs != 0 && nParams < 2)
                {
                    strElapsedTime += secs.ToString() + "s ";
                }

                // Here "ago" is appended only when some unit was written, so a span under one
                // second falls through to "...".
                if (strElapsedTime != "" && showAgo)
                    strElapsedTime += exaApp.GetTText(null, "ago");
            }

            if (strElapsedTime == "")
                return "...";

            return strElapsedTime;
        }

        public static string ElapsedTimeString(iView view, DateTime datetime)
        {
            // ToLocalTime treats a value of Unspecified kind as UTC and leaves a Local value
            // unchanged, so callers should pass UTC or Local times.
            var elapsedTime = DateTime.Now.Subtract(datetime.ToLocalTime());

            long time = (long)elapsedTime.TotalMilliseconds;

            if (time < 0)
                return "-";

            const long MILLISECONDS_PER_DAY = 86400000;
            const long MILLISECONDS_PER_HOUR = 3600000;
            const long MILLISECONDS_PER_MINUTE = 60000;
            const long MILLISECONDS_PER_SECOND = 1000;

            long days = time / MILLISECONDS_PER_DAY;
            time -= days * MILLISECONDS_PER_DAY;
            long hours = time / MILLISECONDS_PER_HOUR;
            time -= hours * MILLISECONDS_PER_HOUR;
            long mins = time / MILLISECONDS_PER_MINUTE;
            time -= mins * MILLISECONDS_PER_MINUTE;
            long secs = time / MILLISECONDS_PER_SECOND;
            time -= secs * MILLISECONDS_PER_SECOND;

            string elapsedTimeText = "";

            // Each guard checks that the text is still empty, so only the largest non-zero unit
            // out of days, hours and minutes is shown. For example, 1 day 5 hours gives only the
            // "time_one_day_ago" text.
            if (string.IsNullOrEmpty(elapsedTimeText) && days != 0)
            {
                // A count of exactly 1 uses a dedicated key; larger counts pass the number as a
                // parameter to the "…_ago" key.
                if (days == 1)
                    elapsedTimeText += view.CommonGetTText("time_one_day_ago");
                else
                    elapsedTimeText += view.CommonGetTText("time_days_ago", new string[] { days.ToString() });
            }

            if (string.IsNullOrEmpty(elapsedTimeText) && hours != 0)
            {
                if (hours == 1)
                    elapsedTimeText += view.CommonGetTText("time_one_hour_ago");
                else
                    elapsedTimeText += view.CommonGetTText("time_hours_ago", new string[] { hours.ToString() });
            }

            if (string.IsNullOrEmpty(elapsedTimeText) && mins != 0)
            {
                if (mins == 1)
                    elapsedTimeText += view.CommonGetTText("time_one_minute_ago");
                else
                    elapsedTimeText += view.CommonGetTText("time_minutes_ago", new string[] { mins.ToString() });
            }


            // Anything under one minute, including zero, ends up with the "few seconds ago" text.
            if (string.IsNullOrEmpty(elapsedTimeText))
                elapsedTimeText += view.CommonGetTText( "time_few_seconds_ago");

            return elapsedTimeText;
        }

        public static string RemainingTime(DateTime EndDateTime)
        {
            // A past end time returns "". Less than one second left also ends up as "", because
            // every unit is zero.
            if (EndDateTime < DateTime.Now)
                return "";

            const long MILLISECONDS_PER_DAY = 86400000;
            const long MILLISECONDS_PER_HOUR = 3600000;
            const long MILLISECONDS_PER_MINUTE = 60000;
            const long MILLISECONDS_PER_SECOND = 1000;

            ZALVONOApplication exaApp = ZALVONOApplication.GetInstance();
            string strElapsedTime = "";


            long msecElapsed = (long)(EndDateTime - DateTime.Now).TotalMilliseconds;

            long days = msecElapsed / MILLISECONDS_PER_DAY;
            msecElapsed -= days * MILLISECONDS_PER_DAY;
            long hours = msecElapsed / MILLISECONDS_PER_HOUR;
            msecElapsed -= hours * MILLISECONDS_PER_HOUR;
            long mins = msecElapsed / MILLISECONDS_PER_MINUTE;
            msecElapsed -= mins * MILLISECONDS_PER_MINUTE;
            long secs = msecElapsed / MILLISECONDS_PER_SECOND;
            int nParams = 0;

            if (exaApp.CurrentDictionaryCultureID.Equals("de-DE"))
            {
                if (days > 0)
                {
                    nParams++;
                    strElapsedTime += days.ToString() + "T ";
                }
                if (hours > 0)
                {
                    nParams++;
                    strElapsedTime += hours.ToString() + "h ";
                }
                // Minutes and seconds are added only while fewer than two units are shown. For
                // example, 5 min 30 s gives "5m 30s ", and 2 h 0 min 10 s gives "2h 10s ".
                if (mins > 0 && nParams < 2)
                {
                    nParams++;
                    strElapsedTime += mins.ToString() + "m ";
                }
                if (secs > 0 && nParams < 2)
                {
                    strElapsedTime += secs.ToString() + "s ";
                }
            }
            else
            {
                // Outside German, the day suffix comes from the first letter of the translated
                // "days" text, as in ElapseFixTime.
                if (days > 0)
                {
                    nParams++;
                    strElapsedTime += days.ToString() + exaApp.GetTText(null, "days").Substring(0, 1) + " ";
                }
                if (hours > 0)
                {
                    nParams++;
                    strElapsedTime += hours.ToString() + "h ";
                }
                if (mins > 0 && nParams < 2)
                {
                    nParams++;
                    strElapsedTime += mins.ToString() + "m ";
                }
                if (secs > 0 && nParams < 2)
                {
                    strElapsedTime += secs.ToString() + "s ";
                }
            }

            return strElapsedTime;
        }


        public static double GetUTCOffset()
        {
            // Returns the current local UTC offset in hours, including any daylight-saving shift.
            // Half-hour zones give fractions such as 5.5.
            return TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalHours;
        }
        public static int GetYear(DateTime dateTime)
        {
            // Returns the ISO 8601 week-numbering year. The first days of January can belong to
            // the last week of the previous ISO year.
            return ISOWeek.GetYear(dateTime);
        }

        public static int GetWeekOfYear(DateTime dateTime)
        {
            // Returns the ISO week number, from 1 to 52 or 53.
            return ISOWeek.GetWeekOfYear(dateTime);
        }

        public static DateTime ToDateTime(int year, int week, DayOfWeek dayOfWeek)
        {
            // Returns the date of the given weekday in an ISO year and week, the inverse of the
            // two methods above.
            return ISOWeek.ToDateTime(year, week, dayOfWeek);
        }


        /// <summary>
        /// Values below 1000 print as they are. From 1000 the value is shown in thousands with one
        /// decimal, so 1500 gives "1.5K". From one million the second check overwrites that result,
        /// so 2,400,000 gives "2.4M".
        /// </summary>
        public static string FormatCounterTimes(long Times)
        {
            string strTimes = Times.ToString();
            if (Times >= 1000)
            {
                float thousand = (Times / 1000f);
                strTimes = thousand.ToString("0.0") + "K";
            }
            if (Times >= 1000000)
            {
                float million = (Times / 1000000f);
                strTimes = million.ToString("0.0") + "M";
            }
            return strTimes;
        }



        public static string CalculateDistance(BaseView bv, PetRenronix selectedPetRenronix, bool userLocationIsValid, double userLat, double userLon, MeasurementUnitLength unit)
        {

            string distanceText = "";
            // A distance is shown only when the tracker state exists, its position is valid and
            // the user's location is valid. Otherwise the translated "locating_renronix" text is
            // returned.
            if ((selectedPetRenronix.State != null && selectedPetRenronix.State.HaveValidPosition) && userLocationIsValid)
            {
                // Any leash state other than NotIn reports "< radius". The BLE radius is converted
                // to yards by ×1.094 and truncated. A unit other than SI or Imperial leaves the
                // text empty.
                if (selectedPetRenronix.RenronixIsInVirtualLeash != VirtualLeashState.NotIn)
                {
                    if (unit == MeasurementUnitLength.SI)
                        distanceText = "< " + selectedPetRenronix.State.BLE_AdditionalRadius.ToString() + "m";
                    if (unit == MeasurementUnitLength.Imperial)
                        distanceText = "< " + ((int)(selectedPetRenronix.State.BLE_AdditionalRadius * 1.094)).ToString() + "yd";
                }
                else
                {
                    // The tracker-to-user distance in metres is rounded to two decimals. The
                    // state's Radius is passed as the error, and DistanceToDescription's default
                    // 30 m threshold applies.
                    distanceText = DistanceToDescription(Math.Round(CalculateDistanceMeters((double)selectedPetRenronix.State.Latitude.Value, (double)selectedPetRenronix.State.Longitude.Value, userLat, userLon), 2), selectedPetRenronix.State.Radius, unit);
                }
            }
            else
            {
                distanceText = bv.CommonGetTText("locating_renronix");
            }

            return distanceText;
        }


        /// <summary>
        /// Appends " cm" for SI and " in" for Imperial; any other unit returns the value unchanged.
        /// </summary>
        public static string AddCMSLength(string value, MeasurementUnitLength unit)
        {
            if (unit == MeasurementUnitLength.SI)
                return value + " cm";
            else
            if (unit == MeasurementUnitLength.Imperial)
                return value + " in";
            else
                return value;
        }

        public static string GetLength(float heigthCentimeters, MeasurementUnitLength unit, bool writeUnit)
        {
            float returnValue = 0;
            switch (unit)
            {
                case MeasurementUnitLength.SI:
                    returnValue = heigthCentimeters;
                    break;
                case MeasurementUnitLength.Imperial:
                    // Converts centimetres to whole inches with Math.Round's default half-to-even
                    // rule, so 30 cm gives 11.81, shown as 12. An unknown unit leaves 0.
                    returnValue = (float)Math.Round(heigthCentimeters / 2.54f);
                    break;
            }

            if (writeUnit)
                return AddCMSLength(returnValue.ToString(), unit);
            else
                return returnValue.ToString();
        }


        public static string AddCMSWeight(string value, MeasurementUnitWeight unit)
        {
            switch (unit)
            {
                case MeasurementUnitWeight.Kilograms:
                    return value + " kg";
                case MeasurementUnitWeight.Pound:
                    return value + " lb";
            }
            return value;
        }

        /// <summary>
        /// Converts grams to kilograms or pounds, rounded to one decimal. float.ToString drops a
        /// trailing ".0", so 5000 g gives "5" kg or "11" lb (11.02 rounded). An unknown unit
        /// returns "0", with no suffix when writeUnit is set.
        /// </summary>
        public static string GetWeight(float weightGrams, MeasurementUnitWeight unit, bool writeUnit)
        {
            float returnValue = 0;
            switch (unit)
            {
                case MeasurementUnitWeight.Kilograms:
                    returnValue = (float)(Math.Round(weightGrams / 1000f, 1));
                    break;
                case MeasurementUnitWeight.Pound:
                    returnValue = (float)(Math.Round(weightGrams / 453.59237f, 1));
                    break;
            }

            if (writeUnit)
                return AddCMSWeight(returnValue.ToString(), unit);
            else
                return returnValue.ToString();
        }


        /// <summary>
        /// Runs on the UI thread. The input method service is fetched by its "input_method" name,
        /// the soft keyboard is requested for the widget's native view, and then it is toggled. Any
        /// failure is swallowed, including a native control that is not an Android View.
        /// </summary>
        public static void ForceOpenKeyboard(BaseView view, BaseWidget baseWidget)
        {
            view.RunOnUIThread(delegate
            {
                try
                {
                    Android.Views.InputMethods.InputMethodManager imm = ZALVONOApplication.GetInstance().pAndroidContext.GetSystemService("input_method") as Android.Views.InputMethods.InputMethodManager;
                    imm.ShowSoftInput((Android.Views.View)baseWidget.NativeControl, Android.Views.InputMethods.ShowFlags.Forced);
                    imm.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Forced, Android.Views.InputMethods.HideSoftInputFlags.ImplicitOnly);
                }
                catch { }
            });
        }

        public static void ForceCloseKeyboard(BaseView view, BaseWidget baseWidget)
        {
            view.RunOnUIThread(delegate
            {
                try
                {
                    Android.Views.InputMethods.InputMethodManager imm = ZALVONOApplication.GetInstance().pAndroidContext.GetSystemService("input_method") as Android.Views.InputMethods.InputMethodManager;
                    // Hides the keyboard using the window token of the widget's native view.
                    imm.HideSoftInputFromWindow(((Android.Views.View)baseWidget.NativeControl).WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
                }
                catch { }
            });
        }

        /// <summary>
        /// Checks the enabled conditions in a fixed order: demo, stories, social, registration, add
        /// tracker, replace tracker. The first one that is both requested and active shows its
        /// dialog and returns true, so at most one dialog appears. With every flag left false, it
        /// returns false without checking anything.
        /// </summary>
        public static bool IsDemoOrMaintenance(BaseView view, bool checkDemo = false, bool checkStoriesMaintenance = false, bool checkSocialMaintenance = false, bool checkRegistrationUnderMaintenance = false, bool checkAddNewRenronixUnderMaintenance = false, bool checkReplaceRenronixUnderMaintenance = false)
        {
            // Short-circuit evaluation means the client workspace is read only when checkDemo is
            // set.
            if (checkDemo && KMCore.GetClient().WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(view);
                return true;
            }

            if (checkStoriesMaintenance)
            {
                if (BaseAppData.StoriesUnderMaintenance)
                {
                    DialogManager.Instance.ShowDialog_Under_Maintenance(view);
                    return true;
                }
            }

            if (checkSocialMaintenance)
            {
                if (BaseAppData.SocialUnderMaintenance)
                {
                    DialogManager.Instance.ShowDialog_Under_Maintenance(view);
                    return true;
                }
            }

            if (checkRegistrationUnderMaintenance)
            {
                if (BaseAppData.RegistrationUnderMaintenance)
                {
                    DialogManager.Instance.ShowDialog_Under_Maintenance(view);
                    return true;
                }
            }


            if (checkAddNewRenronixUnderMaintenance)
            {
                if (BaseAppData.AddNewRenronixUnderMaintenance)
                {
                    DialogManager.Instance.ShowDialog_Under_Maintenance(view);
                    return true;
                }
            }

            if (checkReplaceRenronixUnderMaintenance)
            {
                if (BaseAppData.ReplaceRenronixUnderMaintenance)
                {
                    DialogManager.Instance.ShowDialog_Under_Maintenance(view);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the input and returns 64 lowercase hex characters.
        /// </summary>
        public static string ComputeSha256Hash(string rawData)
        {
            // Create a SHA256   
            using (System.Security.Cryptography.SHA256 sha256Hash = System.Security.Cryptography.SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

                // Convert byte array to a string   
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    // "x2" pads each byte to two lowercase hex digits, so a byte of 10 becomes
                    // "0a" and the output length is always twice the byte count.
                    builder.Append(bytes[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Works like ComputeSha256Hash with MD5, giving 32 lowercase hex characters.
        /// </summary>
        public static string ComputeMD5Hash(string rawData)
        {
            // Create an MD5   
            using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

                // Convert byte array to a string   
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    builder.Append(bytes[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }


        /// <summary>
        /// The eight listed culture IDs map to themselves. Any other value, including "en-EN",
        /// falls back to "en-GB", and a null ID also reaches the default case. This differs from
        /// GetCultureInfoAccordingToDictionary, which uses "en-EN" and CreateSpecificCulture.
        /// </summary>
        public static CultureInfo CultureInfoAccordingDictionaryCultureID
        {
            get
            {
                CultureInfo cultureInfo = null;

                switch (ZALVONOApplication.GetInstance().CurrentDictionaryCultureID)
                {
                    case "it-IT":
                        cultureInfo = CultureInfo.GetCultureInfo("it-IT");
                        break;
                    case "fr-FR":
                        cultureInfo = CultureInfo.GetCultureInfo("fr-FR");
                        break;
                    case "sk-SK":
                        cultureInfo = CultureInfo.GetCultureInfo("sk-SK");
                        break;
                    case "de-DE":
                        cultureInfo = CultureInfo.GetCultureInfo("de-DE");
                        break;
                    case "es-ES":
                        cultureInfo = CultureInfo.GetCultureInfo("es-ES");
                        break;
                    case "hr-HR":
                        cultureInfo = CultureInfo.GetCultureInfo("hr-HR");
                        break;
                    case "pt-PT":
                        cultureInfo = CultureInfo.GetCultureInfo("pt-PT");
                        break;
                    case "da-DK":
                        cultureInfo = CultureInfo.GetCultureInfo("da-DK");
                        break;
                    default:
                        cultureInfo = CultureInfo.GetCultureInfo("en-GB");
                        break;
                }
                return cultureInfo;
            }
        }

        /// <summary>
        /// Saves the name under "AppThema". With callSet the theme is applied at once through
        /// SetThemaFromSettings, which reads the value back from settings.
        /// </summary>
        public static void SaveThemaInSettings(iZALVONOApplication exaApp, string nameOfThema, bool callSet = false)
        {
            exaApp.SettingsManager.SaveParam("AppThema", nameOfThema);
            if (callSet)
                SetThemaFromSettings(exaApp);
        }

        public static void SetThemaFromSettings(iZALVONOApplication exaApp)
        {
            string nameOfThema = exaApp.SettingsManager.LoadParam("AppThema");
            // With no saved theme, an "en-US" device culture picks "ObvaZa" and every other
            // culture picks "Vita".
            if (string.IsNullOrEmpty(nameOfThema))
            {
                if (System.Globalization.CultureInfo.CurrentCulture.Name.Equals("en-US"))
                    nameOfThema = "ObvaZa";
                else
                    nameOfThema = "Vita";
            }
            // Any saved name other than "ObvaZa" falls to the default case and gets the Vita theme
            // object.
            switch (nameOfThema)
            {
                case "ObvaZa":
                    exaApp.SetThema(new ObvaZa());
                    break;
                case "Vita":
                default:
                    exaApp.SetThema(new Vita());
                    break;
            }

            // The colour and icon changes run after SetThema and receive the raw name, including
            // names the switch did not recognise.
            ColorsUtils.ChangeColorForThema(nameOfThema);
            IconsHelper.ChangeIconsForThema(nameOfThema);
        }

    }
}
