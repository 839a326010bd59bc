/*
 * Receives a notification tap with a "DataSTD" string extra, passes that data to the running
 * application and then closes itself. When an application instance exists, it stores the
 * notification flag and body as system parameters and raises the application's
 * foreground-notification event. It relaunches the package's launch intent when no instance
 * exists, when GetInstance throws, or when the app is in the background. A foreground app only
 * gets the event.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

using com.zalvono.ui;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// It is not exported and is excluded from recents, so it does not show in the recent-tasks
    /// list.
    /// </summary>
    [Activity(Exported = false, Label = "NotificationActivity",
    ExcludeFromRecents = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTask, TaskAffinity = "")]

    public class DummyActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ZALVONOApplication mEXAApp = null;

            System.String mData = Intent.GetStringExtra("DataSTD");

            RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);

            // An exception from GetInstance is handled like a missing instance, which leads to a
            // relaunch.
            try
            {
                mEXAApp = ZALVONOApplication.GetInstance(false);
            }
            catch (System.Exception)
            {

            };

            bool mStartNewApplicationInstance = false;

          

            if (mEXAApp == null)
                mStartNewApplicationInstance = true;
            else
            {
                
                // Both parameters are pushed before the event is raised.
                mEXAApp.SettingsManager.PushSysParam(enumSysParamName.spnNotificationsAvailable, "1");
              
                mEXAApp.SettingsManager.PushSysParam(enumSysParamName.spnLastNotificationsBody, mData);

                mEXAApp.RaiseNotifyInForegroundEvent(mData); 

                // A foreground state leaves the flag false, so the event alone handles the data;
                // states not listed also cause no launch.
                switch (mEXAApp.CurrentApplicationState)
                {
                    case enumApplicationState.asForeground:
                       
                        break;

                    case enumApplicationState.asBackground:
                        mStartNewApplicationInstance = true;
                        break;
                }
            }

            if (mStartNewApplicationInstance)
            {
                // If activity is in the background or killed start the app via the launch intent

                Intent intent = this.ApplicationContext.PackageManager.GetLaunchIntentForPackage(this.ApplicationContext.PackageName);
                // Starts the activity through the application context rather than this activity.
                this.ApplicationContext.StartActivity(intent);
            }

            // Finish is called on every path that reaches here, so no UI of this activity stays on
            // screen.
            this.Finish();
        }
    }

}
