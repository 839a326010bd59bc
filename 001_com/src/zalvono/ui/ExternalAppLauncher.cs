/*
 * Describes how to open another app on each platform: a URL and a store link for iOS; a package
 * name, a store link and activity flags for Android; and named parameters to pass along.
 */
using Android.OS;
using System.Collections.Generic;

namespace com.zalvono.ui
{
    public class ExternalAppLauncher
    {
        public string IOSAppLauncherUrl { get; set; }
        public string IOSAppStoreLink { get; set; }
        public string AndroidPackageName { get; set; }
        public string AndroidStoreLink { get; set; }
        public AndroidActivityFlags AndroidActivityFlag { get; set; }


        public List<ExternalAppLauncherParam> Params { get; set; }

        public ExternalAppLauncher()
        {
            Params = new List<ExternalAppLauncherParam>();
        }
    }
}
