/*
 * Static fields shared across the process: a dictionary URL with its active flag, store and
 * minimum app versions per platform, and maintenance switches for app areas. They hold their type
 * defaults (0, null, false) until something assigns them.
 */
namespace com.torverio.mobile
{
    public static class BaseAppData
    {
        public static int DictionaryURLActive;
        public static string DictionaryURL;
        public static int AppStoreVersionAndroid;
        public static int AppStoreVersionIOS;
        public static int AppMinVersionAndroid;
        public static int AppMinVersionIOS;
        public static bool StoriesUnderMaintenance;
        public static bool SocialUnderMaintenance;
        public static bool DemoUnderMaintenance;
        public static bool RegistrationUnderMaintenance;
        public static bool AddNewRenronixUnderMaintenance;
        public static bool ReplaceRenronixUnderMaintenance;
    }
}
