/*
 * Moves the app's settings between an AppSettings object and the settings manager passed in, and
 * sorts notification types into noisy or not. LoadSettings reads encrypted values through
 * LoadParamEnc and flags, dates and units through LoadParam, turning text into typed values with
 * defaults. SaveSettings writes the same keys back as text, so the two key lists must stay in
 * step. On load, a stored plain password with no stored hash is replaced by hashes, using both
 * methods to persist the change.
 */
using com.zalvono.ui;
using System;

namespace com.torverio.mobile
{
    public static class SharedFunctions
    {
        /// <summary>
        /// Passed to SettingManager.SEDK at the start of both LoadSettings and SaveSettings, before
        /// any encrypted read or write. It is a public static field, so changing it between a save
        /// and a later load changes the value both calls hand over.
        /// </summary>
        public static string SEDK = "SETTINGS_KEY_PLACEHOLDER";
        /// <summary>
        /// Builds a fresh AppSettings on every call and keeps nothing between calls. No parse here
        /// throws, because each one uses a TryParse form, so missing or malformed text becomes a
        /// default.
        /// </summary>
        public static AppSettings LoadSettings(iZALVONOSettingsManager SettingManager)
        {

            AppSettings settings = new AppSettings();

            SettingManager.SEDK(SEDK);
            settings.AppCode = SettingManager.LoadParamEnc("V2AppCode");
            settings.AppVerificationCode = SettingManager.LoadParamEnc("V2AppVerificationCode");
            settings.LoginMethod = SettingManager.LoadParamEnc("V2LoginMethod");
            settings.FullName = SettingManager.LoadParamEnc("V2FullName");
            settings.PhoneCountryCode = SettingManager.LoadParamEnc("V2PhoneCountryCode");
            settings.Username = SettingManager.LoadParamEnc("V2Username");
            settings.Password = SettingManager.LoadParamEnc("V2Password");
            settings.PasswordHash = SettingManager.LoadParamEnc("V2PasswordHash");
            settings.PasswordHashMD5 = SettingManager.LoadParamEnc("V2PasswordHashMD5", "");
            settings.TokenDevice = SettingManager.LoadParamEnc("V2TokenDevice");

            bool boolValue;
            // bool.TryParse accepts True or False in any letter case, which matches the text
            // SaveSettings writes with ToString. A missing or unreadable value leaves false.
            bool.TryParse(SettingManager.LoadParam("RequireNotificationPermissionDisabled"), out boolValue);
            settings.RequireNotificationPermissionDisabled = boolValue;

            bool.TryParse(SettingManager.LoadParam("NotifyVLBackgroundProblemDisabled"), out boolValue);
            settings.NotifyVLBackgroundProblemDisabled = boolValue;

            // TryParse sets false on failure, so the parse result is checked and a missing value
            // falls back to true.
            boolValue = true;
            settings.HistoryShowGPS = bool.TryParse(SettingManager.LoadParam("History_Show_GPS"), out boolValue) ? boolValue : true;

            boolValue = true;
            settings.HistoryShowWIFI = bool.TryParse(SettingManager.LoadParam("History_Show_WIFI"), out boolValue) ? boolValue : true;

            boolValue = false;
            // Here the parse result is not checked, so a missing value leaves LBS off (false).
            bool.TryParse(SettingManager.LoadParam("History_Show_LBS"), out boolValue);
            settings.HistoryShowLBS = boolValue;

            var reviewCanAsk = SettingManager.LoadParam("Review_CanAsk");
            // Applied only when something is stored; otherwise ReviewCanAsk keeps what new
            // AppSettings() gave it. Stored text that is not a bool yields false.
            if (!string.IsNullOrEmpty(reviewCanAsk))
            {
                bool reviewCanAskValue = true;
                bool.TryParse(reviewCanAsk, out reviewCanAskValue);
                settings.ReviewCanAsk = reviewCanAskValue;
            }

            var reviewLastRequest = SettingManager.LoadParam("Review_LastRequest");
            // Also applied only when non-empty. SaveSettings writes the date with
            // DateTime.ToString and this reads it with DateTime.TryParse, both in the current
            // culture. Text that fails to parse yields DateTime.MinValue.
            if (!string.IsNullOrEmpty(reviewLastRequest))
            {
                DateTime reviewLastRequestValue = DateTime.Now;
                DateTime.TryParse(reviewLastRequest, out reviewLastRequestValue);
                settings.ReviewLastRequest = reviewLastRequestValue;
            }

            // The parsed result is checked here, so a missing value really does default to true,
            // as with the GPS and WiFi History flags above.
            bool parsed = bool.TryParse(SettingManager.LoadParam("Map_Show_Live_Track"), out boolValue);
            settings.MapShowLiveTrack = parsed ? boolValue : true;

            parsed = bool.TryParse(SettingManager.LoadParam("Map_Show_Live_Speed"), out boolValue);
            settings.MapShowLiveSpeed = parsed ? boolValue : true;

            parsed = bool.TryParse(SettingManager.LoadParam("Map_Show_Live_Distance"), out boolValue);
            settings.MapShowLiveDistance = parsed ? boolValue : true;

            // Enum.TryParse accepts the member names SaveSettings writes with ToString, and
            // numeric text as well. On failure each unit falls back to the enum's zero value.
            var convertResult = Enum.TryParse<MeasurementUnitLength>(SettingManager.LoadParam("Length_Unit"), out MeasurementUnitLength enumLenght);
            settings.LengthUnit = convertResult ? enumLenght : default(MeasurementUnitLength);
            convertResult = Enum.TryParse<MeasurementUnitWeight>(SettingManager.LoadParam("Weight_Unit"), out MeasurementUnitWeight enumWeight);
            settings.WeightUnit = convertResult ? enumWeight : default(MeasurementUnitWeight);
            convertResult = Enum.TryParse<MeasurementUnitTemperature>(SettingManager.LoadParam("Temperature_Unit"), out MeasurementUnitTemperature enumTemperature);
            settings.TemperatureUnit = convertResult ? enumTemperature : default(MeasurementUnitTemperature);

            // One-time migration: when Password is set but PasswordHash is empty, both hashes are
            // computed from the password with ViewHelper, Password is blanked and everything is
            // saved. On the next load PasswordHash is no longer empty, so this block does not run
            // again.
            if (!string.IsNullOrEmpty(settings.Password)  && string.IsNullOrEmpty(settings.PasswordHash))
            {
                settings.PasswordHash = ViewHelper.ComputeSha256Hash(settings.Password);
                settings.PasswordHashMD5 = ViewHelper.ComputeMD5Hash(settings.Password);
                settings.Password = "";
                SaveSettings(SettingManager, settings);
                // SaveSettings has no V2Password entry, so the blanked password is written here to
                // overwrite the stored plain one.
                SettingManager.SaveParamEnc("V2Password", settings.Password);
            }

            return settings;
        }

        /// <summary>
        /// Writes every setting LoadSettings reads except V2Password. Encrypted keys go through
        /// SaveParamEnc after SEDK, and the rest are stored as ToString text that LoadSettings
        /// parses back; for example, HistoryShowLBS false is stored as False and read back as
        /// false.
        /// </summary>
        public static void SaveSettings(iZALVONOSettingsManager SettingManager, AppSettings settings)
        {
            SettingManager.SEDK(SEDK);
            SettingManager.SaveParamEnc("V2AppCode", settings.AppCode);
            SettingManager.SaveParamEnc("V2AppVerificationCode", settings.AppVerificationCode);
            SettingManager.SaveParamEnc("V2LoginMethod", settings.LoginMethod);
            SettingManager.SaveParamEnc("V2FullName", settings.FullName);
            SettingManager.SaveParamEnc("V2PhoneCountryCode", settings.PhoneCountryCode);
            SettingManager.SaveParamEnc("V2Username", settings.Username);
            SettingManager.SaveParamEnc("V2PasswordHash", settings.PasswordHash);
            SettingManager.SaveParamEnc("V2PasswordHashMD5", settings.PasswordHashMD5);
            SettingManager.SaveParamEnc("V2TokenDevice", settings.TokenDevice);
            SettingManager.SaveParam("RequireNotificationPermissionDisabled", settings.RequireNotificationPermissionDisabled.ToString());
            SettingManager.SaveParam("NotifyVLBackgroundProblemDisabled", settings.NotifyVLBackgroundProblemDisabled.ToString());
            SettingManager.SaveParam("History_Show_GPS", settings.HistoryShowGPS.ToString());
            SettingManager.SaveParam("History_Show_WIFI", settings.HistoryShowWIFI.ToString());
            SettingManager.SaveParam("History_Show_LBS", settings.HistoryShowLBS.ToString());
            SettingManager.SaveParam("Review_CanAsk", settings.ReviewCanAsk.ToString());
            SettingManager.SaveParam("Review_LastRequest", settings.ReviewLastRequest.ToString());
            SettingManager.SaveParam("Map_Show_Live_Track", settings.MapShowLiveTrack.ToString());
            SettingManager.SaveParam("Map_Show_Live_Speed", settings.MapShowLiveSpeed.ToString());
            SettingManager.SaveParam("Map_Show_Live_Distance", settings.MapShowLiveDistance.ToString());
            SettingManager.SaveParam("Length_Unit", settings.LengthUnit.ToString());
            SettingManager.SaveParam("Weight_Unit", settings.WeightUnit.ToString());
            SettingManager.SaveParam("Temperature_Unit", settings.TemperatureUnit.ToString());
        }

        /// <summary>
        /// Returns true only for an exact, case-sensitive match with one of the listed codes. Null,
        /// empty or any other code gives false.
        /// </summary>
        public static bool IsNotificationNoisy(string notificationType)
        {
            return
                notificationType == "24" ||
                notificationType == "36" ||
                notificationType == "1002" ||
                notificationType == "10" ||
                notificationType == "9" ||
                notificationType == "17" ||
                notificationType == "9";
        }

    }
}
