/*
 * Holds fixed build settings for the mobile app, and at startup gives the application object its
 * theme, colours, icons, dictionary, resource index and a culture ID.
 */
using com.zalvono.ui;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace com.torverio.mobile
{
    public static class ProjectConfiguration
    {

        

public const string ConfigurationID = "MOBILE";

public const string HockeyAppID = "YOUR_HOCKEYAPP_ID";

public const string AppCenterID = "YOUR_APPCENTER_ID";

public const bool EnableFirebaseCrashlytics = true;


public static void Initialize(iZALVONOApplication exaApp)
{
    exaApp.SetThema(new Vita());
    // Colours and icons are switched by the theme name "Vita", which is passed as a string,
    // separately from the theme object set above.
    ColorsUtils.ChangeColorForThema("Vita");
    IconsHelper.ChangeIconsForThema("Vita");

    exaApp.SetDictionary(new com.torverio.commons.dictionary.Dictionary());
    exaApp.SetProjectResourcesIndex(new EXAProjectResourcesIndex());
    exaApp.SetDictionaryToDeviceCultureID("en-EN");
}
    }
}
