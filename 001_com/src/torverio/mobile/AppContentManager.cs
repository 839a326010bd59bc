/*
 * Builds the app content address. It appends the app identity, the application version, a
 * two-letter culture code and the selected content key as query parameters to
 * ServiceUrl.pm_GetAppContent, and the no-argument overload sends an empty extra_params.
 */
using System;
using System.Xml.Serialization;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public static class AppContentManager
    {
        public static String GetURL()
        {
            return GetURL("");
        }
        public static String GetURL(string extraParams)
        {
            KMClient RenronixClient = KMCore.GetClient();

            com.zalvono.ui.ZALVONOApplication EXAApp = com.zalvono.ui.ZALVONOApplication.GetInstance();

            string app_identity = ViewHelper.APP_IDENTIFIER;
            string app_version = EXAApp.ApplicationVersion.VersionCode;
            // Lower-cases the culture id and keeps its first two characters; for example, "en-US"
            // gives "en". An id shorter than two characters makes Substring throw.
            string culture_id = EXAApp.CurrentDictionaryCultureID.ToLower().Substring(0, 2);
            string content_key = RenronixClient.WorkSpace.SelectedAppContent.ToString();
            
            return ServiceUrl.pm_GetAppContent
                + "?app_identity=" + app_identity
                + "&app_version=" + app_version
                + "&culture_id=" + culture_id
                + "&content_key=" + content_key
                + "&extra_params=" + Uri.EscapeDataString(extraParams);
        }
    }
}
