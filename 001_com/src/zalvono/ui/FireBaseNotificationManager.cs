/*
 * Firebase-based notification manager whose virtual hooks receive register, unregister, failure,
 * data-stream and selection events. UnRegister works through the bound activity: it removes the
 * saved device token from settings, reports it through OnUnRegister and deletes the Firebase token
 * on a background thread. The token it reads is the one MyFirebaseMessagingService saves under the
 * same settings key.
 */
using com.zalvono.ui.android.controls;
using Firebase.Messaging;
using System;
using System.Threading;
using Firebase;

namespace com.zalvono.ui
{
    public class FireBaseNotificationManager : INotificationManager
    {
        // WARNING:
        // Do no modify the namespace and the classname.
        // These fields are used by the deserialization engine.
        // You are free to use your own implementation overriding 
        // the OnRegister and OnUnRegister methods
        public string Namespace
        {
            get; set;
        }
        public string Classname
        {
            get; set;
        }
        public string AndroidProjectID { get; set; }
        public ZALVONOWindowActivity ZALVONOActivity { get; set; }
        /// <summary>
        /// Empty hooks meant to be overridden; as shown they do nothing.
        /// </summary>
        public virtual void OnRegister(enumNotificationServicePlatform NSP, string DeviceToken)
        {
        }
        public virtual void OnUnRegister(enumNotificationServicePlatform NSP, string DeviceToken)
        {
        }
        /// <summary>
        /// Does nothing until ZALVONOActivity is set, since Firebase setup and settings both go
        /// through it.
        /// </summary>
        public void UnRegister()
        {
            if (ZALVONOActivity == null)
            {
                return;
            }
            // Initialize Firebase for this activity.
            var app = FirebaseApp.InitializeApp(this.ZALVONOActivity);
            string prevToken = ZALVONOActivity.SettingsManager.LoadParam("_____firebaseToken");
            // The saved token is removed before the empty check, so the setting is cleared even
            // when nothing is reported.
            ZALVONOActivity.SettingsManager.DeleteParam("_____firebaseToken");
            if (!string.IsNullOrEmpty(prevToken))
            {
                OnUnRegister(enumNotificationServicePlatform.nspGoogleCloudMessaging, prevToken);
                // Token deletion runs only when Firebase setup returned an app object, and happens
                // on its own thread; any failure there is only logged and not reported to callers.
                if (app != null)
                {
                    new Thread(new ThreadStart(delegate
                    {

                        try
                        {
                            FirebaseMessaging.Instance.DeleteToken();
                        }
                        catch (Exception ex)
                        {
                            AppLog.Write("BaseNotificationManager - Unable to delete instace id: " + ex.ToString());
                        }
                    })).Start();
                }
            }
        }
        public virtual void OnRegisterFailed(Exception ex)
        {
        }
        public virtual void OnNotificationStream(string dataStream, NotificationStreamArgs args)
        {
        }
        public virtual void OnNotificationSelected(BaseNotification notification)
        {
        }
        /// <summary>
        /// Requires ZALVONOActivity to be set.
        /// </summary>
        public void OpenPageInNewWindow(Type viewType, LaunchParams Params, WindowOptions options)
        {
            // Passes the arguments to the activity unchanged.
            ZALVONOActivity.OpenPageInNewWindow(viewType, Params, options);
        }
    }
}
