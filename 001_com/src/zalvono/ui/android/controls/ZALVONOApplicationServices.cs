/*
 * Connects the app's notification, location and shared-application services to Android and
 * Firebase messaging. The location, shared-applications and remote-notification services are built
 * on first read of their properties and reused afterwards. A Firebase token can reach the
 * registered INotificationManager in three ways: it is passed on at once, or it is held in
 * firebaseToken until RegisterForNotificationService supplies a manager, or it is fetched on a
 * background thread when none is held. Incoming message data passes through
 * DispatchNotificationData, which hands it to the manager and then posts a system notification
 * whose tap intent carries the raw DataSTD. DispatchNotificationSelected turns such JSON into a
 * BaseNotification for the manager.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

using com.zalvono.ui.android.controls.Services;
using com.zalvono.ui.Services;
using Firebase.Messaging;
using Newtonsoft.Json.Linq;


namespace com.zalvono.ui.android.controls
{

    public class ZALVONOApplicationServices : com.zalvono.ui.iZALVONOApplicationServices
    {

        /// <summary>
        /// Supplies the app icon, the application context for lazily built services, and the
        /// settings store that the fetched token is saved into.
        /// </summary>
        ZALVONOApplication pZALVONOApplication;

        /// <summary>
        /// Stays null until RegisterForNotificationService sets it. Every method checks for null,
        /// so registrations, selections and message streams that arrive earlier are not passed to
        /// any manager, apart from the token kept in firebaseToken.
        /// </summary>
        INotificationManager pNotificationManager;
        private com.zalvono.ui.android.controls.Services.ZALVONOLocationService pLocationService;


        private com.zalvono.ui.android.controls.Services.ZALVONORemoteNotificationsService pRemoteNotificationsService;



        private com.zalvono.ui.android.controls.Services.ZALVONOSharedApplications pSharedApplications;




        /// <summary>
        /// Activity handed to the location service when that service is first built.
        /// </summary>
        private ZALVONOWindowActivity pZALVONOActivity;

        public ZALVONOApplicationServices(ZALVONOApplication ZALVONOApplication
                                    , ZALVONOWindowActivity MainActivity)
        {
            pZALVONOApplication = ZALVONOApplication;
            pZALVONOActivity = MainActivity;
        }

        public iZALVONOLocationService LocationService
        {

            // Built once with the window activity on first read; later reads return the same
            // instance.
            get
            {
                if (pLocationService == null)
                {

                    pLocationService = new ZALVONOLocationService(pZALVONOActivity);
                }

                return pLocationService;
            }
        }






        /// <summary>
        /// Last token seen by NotifyRegisteredForRemoteNotifications; it is cleared only after
        /// RegisterForNotificationService forwards it.
        /// </summary>
        string firebaseToken;

        /// <summary>
        /// The token is stored even when a manager is present, so a later
        /// RegisterForNotificationService call forwards it again instead of fetching a new one.
        /// </summary>
        public void NotifyRegisteredForRemoteNotifications(string token)
        {
            firebaseToken = token;

            if (pNotificationManager != null)
            {
                pNotificationManager.OnRegister(enumNotificationServicePlatform.nspGoogleCloudMessaging, token);
            }
        }


        /// <summary>
        /// Reads the keys title, text and notification_type from the JSON. A parse error is
        /// swallowed and the notification is still passed on with whatever fields were set before
        /// the error. For example, {"title":"Hi"} yields Title Hi with Message and NotificationType
        /// null, and text that cannot be parsed yields a BaseNotification with none of these three
        /// fields assigned.
        /// </summary>
        public void DispatchNotificationSelected(string DataSTD)
        {


            BaseNotification notification = new BaseNotification();
            try
            {
                JObject std = JObject.Parse(DataSTD);
                notification.Title = (string)std["title"];
                notification.Message = (string)std["text"];
                notification.NotificationType = (string)std["notification_type"];

            }
            catch (Exception)
            {

            }

            if (pNotificationManager != null)
            {

                pNotificationManager.OnNotificationSelected(notification);
            }
        }

        public void CreateNotificationChannel(BaseNotificationChannel Channel)
        {
            // Fetched before the version check but used only on API 26 (O) and above; on older
            // versions the method does nothing further.
            NotificationManager notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);

            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                NotificationImportance importance = NotificationImportance.Default;

                // Only Default and Max are mapped; any other importance value leaves
                // NotificationImportance.Default.
                switch (Channel.ChannelImportance)
                {
                    case BaseNotificationChannelImportance.BNCIDefault:

                        importance = NotificationImportance.Default;
                        break;



                    case BaseNotificationChannelImportance.BNCIMax:

                        importance = NotificationImportance.Max;
                        break;

                }



                NotificationChannel androidChannel = new NotificationChannel(Channel.ChannelID, Channel.ChannelName, importance);

                androidChannel.Description = Channel.ChannelDescription;

                androidChannel.EnableLights(Channel.Light);

                androidChannel.SetShowBadge(Channel.ShowBadge);


                androidChannel.EnableVibration(Channel.Vibrate);
                // Vibration is switched on or off from Vibrate in every case; a null pattern only
                // leaves the channel's pattern unset.
                if (Channel.VibratePattern != null)
                {
                    androidChannel.SetVibrationPattern(Channel.VibratePattern);
                }

                if (!string.IsNullOrEmpty(Channel.SoundResourceName))
                {
                    Android.Media.AudioAttributes audioAttributes = new Android.Media.AudioAttributes.Builder()
                        .SetContentType(Android.Media.AudioContentType.Sonification)
                        .SetUsage(Android.Media.AudioUsageKind.Notification)
                        .Build();
                    androidChannel.SetSound(global::Android.Net.Uri.Parse("android.resource://" + Channel.SoundResourceName), audioAttributes);
                }

                notificationManager.CreateNotificationChannel(androidChannel);
            }

        }

        /// <summary>
        /// Hands the message to the manager and then, if DataSTD can be parsed into a
        /// BaseNotification, posts it as a system notification. A parse failure is logged and
        /// leaves args.Notification unassigned, so the manager still receives the stream but
        /// nothing is posted.
        /// </summary>
        public void DispatchNotificationData(string Data, string DataSTD)
        {


            string TAG = "MyFirebaseMsgService";
            NotificationStreamArgs args = new NotificationStreamArgs();
            args.ServicePlatform = enumNotificationServicePlatform.nspGoogleCloudMessaging;
            args.Data = Data;
            args.DataSTD = DataSTD;

            try
            {
                BaseNotification notification = new BaseNotification(DataSTD);
                args.Notification = notification;

            }
            catch (Exception EX)
            {
                Log.Info(TAG, "Error: " + EX.Message);

            }


            if (pNotificationManager != null)
            {

                // Called before the notification is posted. When no manager is registered, the
                // notification is still posted below.
                pNotificationManager.OnNotificationStream(Data, args);
            }

            if (args.Notification != null)
            {
                Context context = Android.App.Application.Context;
                Intent intent = new Intent(context, typeof(DummyActivity));
                // A tap opens DummyActivity, which carries the raw DataSTD string under the extra
                // name DataSTD.
                intent.PutExtra("DataSTD", DataSTD);

                // Request code 0 means every notification shares one PendingIntent slot, whose
                // extras are replaced by the latest message.
                PendingIntent pendingIntent = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.Mutable | PendingIntentFlags.UpdateCurrent);



                try
                {
                    NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);

                    // The channel ID comes from the message. On API 26 and above it should name a
                    // channel already registered through CreateNotificationChannel.
                    var notificationBuilder = new AndroidX.Core.App.NotificationCompat.Builder(context, args.Notification.ChannelID)

                        .SetContentTitle(args.Notification.Title)              /* TItulo */
                        .SetContentText(args.Notification.Message)             /* Texto */

                        .SetStyle(new AndroidX.Core.App.NotificationCompat.BigTextStyle().BigText(args.Notification.Message))

                        .SetAutoCancel(true)
                        .SetContentIntent(pendingIntent);


                    // A message without its own icon falls back to the application's icon, so a
                    // small icon is set either way.
                    if (args.Notification.Icon.HasValue)
                    {
                        notificationBuilder.SetSmallIcon(args.Notification.Icon.Value);
                    }
                    else

                    {
                        int iconResource = pZALVONOApplication.GetAppIcon();
                        notificationBuilder.SetSmallIcon(iconResource);
                    }

                    // A supplied color both tints the notification and turns on colorization.
                    if (args.Notification.IconColor.HasValue)
                    {

                        notificationBuilder.SetColor(args.Notification.IconColor.Value);
                        notificationBuilder.SetColorized(true);

                    }


                    if (args.Notification.PlaySound)
                    {
                        notificationBuilder.SetSound(global::Android.Net.Uri.Parse("android.resource://" + args.Notification.PlaySoundResourceName));
                    }

                    // The timing array is applied only when CustomVibrate is set.
                    if ((args.Notification.CustomVibrate))
                    {
                        notificationBuilder.SetVibrate(args.Notification.CustomVibratePatternTiming);
                    }

                    // The fixed notification id 0 makes each new message replace the one already
                    // shown instead of adding another.
                    notificationManager.Notify(0, notificationBuilder.Build());

                }
                catch (Exception EX)
                {
                    // Failures while building or posting are logged and not rethrown, so the
                    // caller never sees them.
                    Log.Info(TAG, "Error NB: " + EX.Message);

                }
            }


        }






        public iZALVONOSharedApplications SharedApplications
        {

            get
            {
                if (pSharedApplications == null)
                {

                    // Created once, on first read, from the application context rather than the
                    // activity.
                    pSharedApplications = new ZALVONOSharedApplications(pZALVONOApplication.GetApplicationContext());
                }

                return pSharedApplications;
            }
        }




        public iZALVONORemoteNotificationsService RemoteNotificationsService
        {

            get
            {
                if (pRemoteNotificationsService == null)
                {

                    // Also built from the application context on first read. The token thread
                    // below reads this property, so the instance may be created on that thread.
                    pRemoteNotificationsService = new ZALVONORemoteNotificationsService(pZALVONOApplication.GetApplicationContext());
                }

                return pRemoteNotificationsService;
            }
        }

        /// <summary>
        /// Only delegates to the manager; pNotificationManager and any held token stay in place.
        /// </summary>
        public void UnRegisterForNotificationService()
        {

            if (pNotificationManager != null)
            {

                pNotificationManager.UnRegister();
            }
        }

        /// <summary>
        /// Replaces any earlier manager. With null, nothing else happens and later dispatches are
        /// not forwarded.
        /// </summary>
        public void RegisterForNotificationService(INotificationManager NotificationManager)
        {

            pNotificationManager = NotificationManager;



            if (pNotificationManager != null)
            {


                // A token received before registration is forwarded once and then cleared, so a
                // second registration goes to Firebase for the token.
                if (!string.IsNullOrEmpty(firebaseToken))
                {
                    pNotificationManager.OnRegister(enumNotificationServicePlatform.nspGoogleCloudMessaging, firebaseToken);
                    firebaseToken = null;
                }
                else
                {

                    // The token is fetched on a new background thread, so the manager's OnRegister
                    // is called from that thread and not from the caller's. Any failure is only
                    // written to the console, and no token is delivered.
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {


                        try
                        {
                            var retrieval = FirebaseMessaging.Instance.GetToken().GetResult(Java.Lang.Class.FromType(typeof(Firebase.Installations.InstallationTokenResult)));

                            string token = retrieval.ToString();

                            // Saved under the settings key _____firebaseToken before it is
                            // forwarded.
                            pZALVONOApplication.SettingsManager.SaveParam("_____firebaseToken", token);

                            // This also sets firebaseToken, which this path does not clear, so a
                            // later registration reuses this token without another fetch.
                            NotifyRegisteredForRemoteNotifications(token);

                            // Also forwarded to the remote notifications service, which is built
                            // here if it has not been read yet.
                            RemoteNotificationsService.NotifyRegisteredForRemoteNotifications(token);
                        }
                        catch (Exception EX)
                        {
                            Console.WriteLine("Exception - RegisterForNotificationService: " + EX.ToString());


                        }



                    })).Start();
                }


            }
        }








    }

}
