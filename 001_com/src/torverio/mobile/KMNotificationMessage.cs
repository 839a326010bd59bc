using System;
using System.Collections.Generic;
using com.zalvono.ui;

using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Holds the user's notification list and raises the in-app notifications.
    /// </summary>
    public class KMNotificationMessage
    {
        private KMClient pKMClient;
        private MergeableList<NotificationMessage> pNotificationsMList;
        /// <summary>
        /// Per pet ID, the last notification ID already asked for, so each one is fetched once.
        /// </summary>
        private Dictionary<int, int> pCheckedNotificationIDs;

        /// <summary>
        /// Raised for a notification to show in the app (a recent one of a pet, or a network
        /// problem of the main loop).
        /// </summary>
        public event NewNotificationEventHandler NewNotification;

        internal KMNotificationMessage(KMClient KMClient)
        {
            pKMClient = KMClient;
            pNotificationsMList = new MergeableList<NotificationMessage>();
            pCheckedNotificationIDs = new Dictionary<int, int>();
        }

        public void DetachAll()
        {
            if (NewNotification != null)
            {
                foreach (var d in NewNotification.GetInvocationList())
                {
                    NewNotification -= (NewNotificationEventHandler)d;
                }
            }
        }

        /// <summary>
        /// Notifications newest first.
        /// </summary>
        public MergeableList<NotificationMessage> NotificationsMList
        {
            get { return pNotificationsMList; }
        }

        public void RaiseNewNotification(NotificationMessage Notification)
        {
            if (NewNotification != null)
                NewNotification(Notification);
        }

        /// <summary>
        /// Merges the notification list reply ("notifications_list", newest first). New
        /// notifications go on top of the list, older pages at its end.
        /// </summary>
        public void MergeDataWithServerResponse(string ServerResponse, bool LoadNewNotifications)
        {
            JArray jNotifications = (JArray)JObject.Parse(ServerResponse)["notifications_list"];

            pNotificationsMList.BeginEdit(false);
            if (LoadNewNotifications)
            {
                for (int i = jNotifications.Count - 1; i >= 0; i--)
                    pNotificationsMList.AddOrMerge(NotificationMessage.NotificationMessageFromServerResponse((JObject)jNotifications[i]), true);
            }
            else
            {
                foreach (JObject jNotification in jNotifications)
                    pNotificationsMList.AddOrMerge(NotificationMessage.NotificationMessageFromServerResponse(jNotification), false);
            }
            pNotificationsMList.EndEdit();
        }

        /// <summary>
        /// Asks the server for the pet's last notification when the state reports one this device
        /// has not fetched yet.
        /// </summary>
        public void CheckForLastNotification(PetRenronix PetRenronix)
        {
            int lastID = PetRenronix.State.LastNotificationID;
            int checkedID;
            if (lastID == 0 || (pCheckedNotificationIDs.TryGetValue(PetRenronix.ID, out checkedID) && checkedID == lastID))
                return;

            pCheckedNotificationIDs[PetRenronix.ID] = lastID;
            httpCheckForLastNotification request = new httpCheckForLastNotification();
            request._PetRenronix = PetRenronix;
            request.Start();
        }
    }
}
