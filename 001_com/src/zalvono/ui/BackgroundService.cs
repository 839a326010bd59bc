using Android.App;
using Android.Content;
using Android.OS;
using System;
using System.Linq;
using static Android.Provider.ContactsContract.CommonDataKinds;

namespace com.zalvono.ui
{
    /// <summary>
    /// Create a Service class in Android. Ensure that the "exported" property is set to "true". It is a property in ForeGroundService Xamarin.Forms attribute. 
    /// Also, create a binder class to get the instance of the service and inherit it from Android.OS.Binder class.
    /// You can get the native service connection from the App class and start the service.
    /// Finally, you can start your service from your activity.
    /// </summary>
    public class BackgroundService : Service
    {
        /// <summary>
        /// On Android 8 and later this must be set before OnCreate builds the notification, because
        /// its ChannelID is read there.
        /// </summary>
        public BaseNotificationChannel NotificationChannel { get; set; }
        public string Namespace { get; set; }
        public string Classname { get; set; }
        public string NotificationTitle { get; set; }
        public string NotificationText { get; set; }
        public virtual Type GetMainActivity()
        {
            return null;
        }
        public bool IsRunning
        {
            get
            {
                return true;
            }
        }
        public virtual void StartService()
        {
        }
        public virtual void StopService()
        {
        }
        /// <summary>
        /// OnCreate calls this only on Android 8 and later. The base version throws unless
        /// NotificationChannel is already set, so overrides set it and create the channel before
        /// calling base.
        /// </summary>
        protected virtual void CreateNotificationChannel()
        {
            // Override this method and set NotificationChannel
            if (NotificationChannel == null)
            {
                throw new Exception("Override this method, set and create the notification channel for the service!.");
            }
        }
        /// <summary>
        /// Hook that runs after the channel step and before the notification is built, for example
        /// to fill NotificationTitle and NotificationText.
        /// </summary>
        protected virtual void BeforeCreateNotification()
        {
            // Leave empty
        }
        /// <summary>
        /// Every bind gets a new binder wrapping this same instance.
        /// </summary>
        public override IBinder OnBind(Intent intent)
        {
            return new BackgroundServiceBinder(this);
        }
        public override void OnCreate()
        {
            // Create Notification
            // Set some properties in your intent depending on your requirements if needed
            // You should not use other than MAIN Action and LAUNCHER Category . May cause weird situation and not work on Android 10
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
            {
                // Notification channels exist only from API 26, so earlier versions build the
                // notification without one.
                CreateNotificationChannel();
            }
            BeforeCreateNotification();
            // GetLaunchIntentForPackage returns null when the package has no launcher activity.
            Intent notifyIntent = this.PackageManager.GetLaunchIntentForPackage(this.PackageName);

            notifyIntent.SetAction(Intent.ActionMain);
            notifyIntent.AddCategory(Intent.CategoryLauncher);
            // SingleTop and BroughtToFront make a tap on the notification bring back the running
            // activity instead of stacking a new one.
            notifyIntent.AddFlags(ActivityFlags.SingleTop | ActivityFlags.BroughtToFront);

            // Set new Pending Intent flag as it is a strict check in new Android.
            var pFlags = PendingIntentFlags.UpdateCurrent;
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
            {
                pFlags = PendingIntentFlags.Mutable;
            }

            // Request code 0 means the same PendingIntent slot is reused every time the service is
            // created.
            PendingIntent notifyPendingIntent = PendingIntent.GetActivity(this, 0, notifyIntent, pFlags);


            // Create notification object
            Notification.Builder notification;


            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
            {
                notification = new Notification.Builder(this, NotificationChannel.ChannelID);
            }
            else
            {
                notification = new Notification.Builder(this);

            }
            // A small icon is required, or the notification cannot be posted.
            notification = notification.SetSmallIcon(ZALVONOApplication.GetInstance().GetAppIcon());

            notification = notification.SetContentIntent(notifyPendingIntent);

            // You can use your own titles. 
            notification = notification.SetContentTitle(this.NotificationTitle);
            notification = notification.SetContentText(this.NotificationText);

            // For Android 13+
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Tiramisu)
            {
                // User can't dismiss it.
                notification = notification.SetOngoing(true);
            }

            // Above Tiramisu (Android 14 and later) the foreground service type passed to
            // StartForeground must also be declared for the service in the manifest.
            var buildNotification = notification.Build();

            // Start Foreground service.
            if (Android.OS.Build.VERSION.SdkInt > Android.OS.BuildVersionCodes.Tiramisu)
            {
                // Set FOREGROUND_SERVICE_CONNECTED_DEVICE type on Android 14+.
                StartForeground(1337, buildNotification, Android.Content.PM.ForegroundService.TypeConnectedDevice);
            }
            else
            {
                // 1337 is the notification id. StartForeground requires a non-zero id.
                StartForeground(1337, buildNotification);
            }
        }
        /// <summary>
        /// StartService runs on every start command, not only the first one. NotSticky means the
        /// system does not recreate the service after killing it.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            this.StartService();
            return StartCommandResult.NotSticky;
        }

        /// <summary>
        /// The base StopService does nothing, so cleanup belongs in an override.
        /// </summary>
        public override void OnDestroy()
        {
            this.StopService();
        }
    }
}
