/*
 * Android side of the remote-notification service. It keeps the context given at construction and
 * exposes two events that the Notify methods raise, one carrying the token string and one carrying
 * each received notification.
 */
using Android.Content;
using com.zalvono.ui.Services;

namespace com.zalvono.ui.android.controls.Services
{
    public class ZALVONORemoteNotificationsService : iZALVONORemoteNotificationsService
    {
        private Context pMainActivity;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Activity"></param>
        internal ZALVONORemoteNotificationsService(Context Activity)
        {
            // Kept for RegisterForRemoteNotifications, which passes it to the availability check
            // and uses it to start services.
            pMainActivity = Activity;
        }

        #endregion

        #region Notify methods

        public void NotifyRegisteredForRemoteNotifications(string token)
        {
            // With no subscribers nothing is raised, so calling this before anyone subscribes has
            // no effect and the token is not kept for later subscribers.
            if (RegisteredForRemoteNotifications != null)
            {
                RegisteredForRemoteNotifications(token);
            }

        }
        public void NotifyRemoteNotificationReceived(BaseNotification notification)
        {
            // Same pattern: the notification reaches only the handlers attached at the time of the
            // call.
            if (RemoteNotificationReceived != null)
            {
                RemoteNotificationReceived(notification);
            }
        }

        #endregion

        #region Events

        public event RegisteredForRemoteNotificationsEventHandler RegisteredForRemoteNotifications;
        public event RemoteNotificationReceivedEventHandler RemoteNotificationReceived;

        #endregion

        #region Public methods

        /// <summary>
        /// Registers for remote notifications
        /// </summary>
        public void RegisterForRemoteNotifications()
        {
            //***** START REGISTRATION INTENT *****
            if (IsPlayServicesAvailable(pMainActivity))
            {
                Intent intentToStart = null;
                if (intentToStart != null)
                {
                    pMainActivity.StartService(intentToStart);
                }
            }

            //***** END REGISTRATION INTENT *****
        }

        #endregion

        #region Private method

        /// <summary>
        /// Check the PlayService
        /// </summary>
        /// <param name="CONTEXT"></param>
        /// <returns></returns>
        private bool IsPlayServicesAvailable(Context CONTEXT)
        {
            return true;
        }

        #endregion
    }
}
