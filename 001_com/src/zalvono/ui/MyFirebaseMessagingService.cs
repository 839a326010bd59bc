/*
 * Firebase messaging service that saves new device tokens and passes incoming data messages to the
 * application. A new token is saved in settings under the key
 * FireBaseNotificationManager.UnRegister later removes, and both the services object and its
 * remote-notification service are told about it. Data messages go to DispatchNotificationData
 * together with a JSON string for the notification, taken from the "default" entry or built from
 * separate keys.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using com.zalvono.ui;
using Firebase.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace com.zalvono.ui
{
    // max length a log tag can have only 23 chars 
    // package name is too evil ! 
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        const string TAG = "MyFirebaseMsgService";
        public override void OnNewToken(string token)
        {
            // The token is saved and announced before the base handler runs.
            SendRegistrationToAppServer(token);
            base.OnNewToken(token);
        }

        void SendRegistrationToAppServer(string token)
        {
            // Register to the Zalvono Application
            ZALVONOApplication zalvonoApp = ZALVONOApplication.GetInstance();
            zalvonoApp.SettingsManager.SaveParam("_____firebaseToken", token);
            zalvonoApp.Services.NotifyRegisteredForRemoteNotifications(token);
            zalvonoApp.Services.RemoteNotificationsService.NotifyRegisteredForRemoteNotifications(token);
        }
        public override void OnMessageReceived(RemoteMessage message)
        {
            Log.Verbose(TAG, $" Message Received");
            RemoteMessage.Notification notification = message.GetNotification();
            if (notification != null)
            {
                Log.Verbose(TAG, " Notification Message Body: " + notification.Body);
            }
            try
            {
                ZALVONOApplication zalvonoApp = ZALVONOApplication.GetInstance();
                // Without an application instance the message is dropped after the log lines
                // above.
                if (zalvonoApp != null)
                {


                    if (message.Data.Count > 0)
                    {
                        Log.Info(TAG, "Data found");
                        // A "default" entry is passed on as it is, together with the whole data
                        // set's string form.
                        if (message.Data.Keys.Contains("default"))
                        {
                            zalvonoApp.Services.DispatchNotificationData(message.Data.ToString(), message.Data["default"]);
                        }
                        else
                        {
                            // Not on default property
                            JObject o = new JObject();
                            o.Add("body", message.Data["body"]);
                            o.Add("title", message.Data["title"]);
                            o.Add("android_channel_id", message.Data["android_channel_id"]);
                            o.Add("notification_id", message.Data["notification_id"]);

                            JObject o2 = new JObject();
                            o2.Add("default", o);
                            // Wrapping the object under "default" and reading it back yields the
                            // same JSON text as o, so the dispatch gets the same shape as the
                            // "default" case.
                            zalvonoApp.Services.DispatchNotificationData(message.Data.ToString(), o2["default"].ToString());
                        }
                    }
                    else
                    {
                        Log.Info(TAG, "Data NOT found");
                        // Messages with no data entries fall back to Firebase's own handling.
                        base.OnMessageReceived(message);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged by message only and not rethrown, so a bad message does not
                // stop the service.
                Log.Error(TAG, ex.Message.ToString());
            }
        }
    }   
}
