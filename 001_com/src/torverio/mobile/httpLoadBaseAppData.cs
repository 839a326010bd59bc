/*
 * Fetches app-wide settings and versioned reference data. The constructor seeds DataVersion from
 * the stored data. BeforeSendRequest sends the app identity, platform, app version, two-letter
 * culture and both versions. ValidateResponse requires a body that parses as JSON and has a
 * "return" field, and retries otherwise. DecodeResponse fills the static BaseAppData flags and
 * versions, and saves any new data or tutorials together with their version numbers. It then
 * reloads KMEnviroments from local storage, so the result also holds when the server sends nothing
 * new.
 */
using System;
using Newtonsoft.Json.Linq;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Loads the app's base data: the BaseAppData settings, and the reference lists and tutorials,
    /// which are stored and then read back by KMEnviroments. A version of 0 asks for everything;
    /// the server sends "data" or "tutorials" only when the version sent is not the current one.
    /// Result.Data is true when the lists are available.
    /// </summary>
    public class httpLoadBaseAppData : EXAHTTPTask2<bool>
    {
        private KMClient pKMClient;

        public int TutorialsVersion { get; set; }
        public int DataVersion { get; set; }

        public httpLoadBaseAppData()
        {
            pKMClient = KMCore.GetClient();
            // Only the data version is seeded from storage. TutorialsVersion stays 0 unless the
            // caller sets it, so tutorials are requested in full by default.
            DataVersion = RenronixDataStoreManager.LocalBADDataVersion(ZALVONOApplication.GetInstance().SettingsManager);
        }

        public override void BeforeSendRequest(EXAHTTPRequest request)
        {
            request.URL = ServiceUrl.pm_GetBaseAppData;

            ZALVONOApplication app = ZALVONOApplication.GetInstance();
            JObject obj = new JObject();
            obj["app_identity"] = pKMClient.AppIdentity;
            obj["app_sub_identity"] = ViewHelper.APP_SUB_IDENTIFIER;
            obj["platform_device"] = pKMClient.PlatformIdentifier;
            obj["app_version"] = app.ApplicationVersion.VersionName;
            // Only the language part of the culture is sent, for example "it-IT" becomes "it".
            obj["culture_id"] = app.CurrentDictionaryCultureID.ToLower().Substring(0, 2);
            obj["tutorials_version"] = TutorialsVersion;
            obj["data_version"] = DataVersion;

            request.Parameters = obj.ToString();
        }

        public override void ValidateResponse(object sender, EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse(sender, validator);

            // A body without "return" is treated like an empty one: it is marked invalid and the
            // call is retried.
            if (!String.IsNullOrEmpty(validator.HTTPData) && JObject.Parse(validator.HTTPData)["return"] != null)
            {
                validator.IsValid = true;
            }
            else
            {
                validator.IsValid = false;
                validator.RetryCall = true;
            }
        }

        public override bool DecodeResponse(string HTTPData)
        {
            JObject obj = JObject.Parse(HTTPData);
            // On a failure code the method returns false before changing BaseAppData or storage.
            if ((int)obj["return"] != (int)enumBaseResults.RETURN_SUCCESS)
                return false;

            BaseAppData.DictionaryURLActive = (int)obj["dictionary_url_active"];
            BaseAppData.DictionaryURL = (string)obj["dictionary_url"];
            BaseAppData.AppStoreVersionAndroid = (int)obj["app_store_version_android"];
            BaseAppData.AppStoreVersionIOS = (int)obj["app_store_version_ios"];
            BaseAppData.AppMinVersionAndroid = (int)obj["app_min_version_android"];
            BaseAppData.AppMinVersionIOS = (int)obj["app_min_version_ios"];
            BaseAppData.StoriesUnderMaintenance = (bool)obj["stories_under_maintenance"];
            BaseAppData.SocialUnderMaintenance = (bool)obj["social_under_maintenance"];
            BaseAppData.DemoUnderMaintenance = (bool)obj["demo_under_maintenance"];
            BaseAppData.RegistrationUnderMaintenance = (bool)obj["registration_under_maintenance"];
            BaseAppData.AddNewRenronixUnderMaintenance = (bool)obj["add_new_renronix_under_maintenance"];
            BaseAppData.ReplaceRenronixUnderMaintenance = (bool)obj["replace_renronix_under_maintenance"];

            // The next request of this task asks only for what changed after these versions.
            iZALVONOSettingsManager settings = ZALVONOApplication.GetInstance().SettingsManager;
            // Each version is updated only together with its payload, so a missing "data" or
            // "tutorials" leaves both the stored version and the stored content as they were.
            if (obj["data"] is JObject)
            {
                DataVersion = (int)obj["data_version"];
                RenronixDataStoreManager.SaveBADData(settings, DataVersion, obj["data"].ToString());
            }
            if (obj["tutorials"] is JArray)
            {
                TutorialsVersion = (int)obj["tutorials_version"];
                RenronixDataStoreManager.SaveBADTutorials(settings, TutorialsVersion, obj["tutorials"].ToString());
            }

            // LoadLocal reads the lists back from settings, so the return value reflects whatever
            // is stored, whether it was saved now or by an earlier call.
            pKMClient.KMEnviroments.LoadLocal();
            return !pKMClient.KMEnviroments.NeedToBeLoaded;
        }
    }
}
