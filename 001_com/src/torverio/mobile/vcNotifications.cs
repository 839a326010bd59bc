/*
 * Shows the notification list screen. On resume it starts a load request. When the request
 * completes, the list view is rebuilt from the messages held by the shared client, with a blank
 * spacer row appended, or the empty message is shown instead. The list's template selector maps
 * each item type to a row control. A full-page loader appears only when no messages are cached
 * yet; otherwise the request runs in the background and reports only errors.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class vcNotifications : BaseView
    {
        private KMClient pKMClient;
        /// <summary>
        /// Created on the first UpdateList call and reused on later resumes, so the completion
        /// handler is attached only once.
        /// </summary>
        private httpLoadNotifications HTTPLoadNotifications;

        #region User declarations
        #endregion

        public override void OnCreate()
        {
            #region User initializations

            // Shared client whose notification list both UpdateList and UpdateUI read.
            pKMClient = KMClient.Instance;

            #endregion
            AttachEvents();
        }

        #region User functions

    
        #endregion

        #region Events
        
        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            // Tapping the title also navigates back, like the back button.
            tvTitle.Click += BtnBack_Click;
            
            // Both row types are registered so the template selector can return either one.
            lvNotifications.Register(typeof(rowBlankSpace));
            lvNotifications.Register(typeof(rowNotification));

            lvNotifications.OnItemTemplateSelection += LvNotifications_OnItemTemplateSelection;
        }

        private void LvNotifications_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            #region User code

            // Messages get a notification row. The "BLANK_SPACE" marker that UpdateUI appends gets
            // the spacer row. Any other item leaves ControlType unset.
            if (e.DataContext is NotificationMessage)
                e.ControlType = typeof(rowNotification);
            else if (e.DataContext is string && (string)e.DataContext == "BLANK_SPACE")
                e.ControlType = typeof(rowBlankSpace);


            #endregion
            e.Handled = true;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            #region User code

            GoBack();

            #endregion
        }

        #endregion

        #region Lifecycle
        
        public override void OnStart()
        {
            #region User code

            UpdateUI();

            #endregion
        }

        public override void OnResume()
        {
            #region User code
            UpdateList();

            #endregion
        }

        public override void OnPause()
        {
            #region User code
            #endregion
        }

        private void UpdateList()
        {
            if (HTTPLoadNotifications == null)
            {
                HTTPLoadNotifications = new httpLoadNotifications();
                HTTPLoadNotifications.OnComplete += HTTPLoadNotifications_OnComplete;
            }

            // With an empty cache the user sees a full-page loader; with cached messages the list
            // stays visible and only errors are shown.
            if (pKMClient.KMNotificationMessage.NotificationsMList.Count == 0)
                StartTask(HTTPLoadNotifications, DialogManager.Instance.UIOption_Fullpage_Loader(true));
            else
                StartTask(HTTPLoadNotifications, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());

        }

        private void HTTPLoadNotifications_OnComplete(object sender)
        {
            RunOnUIThread(() =>
            {
                // A successful reply of "no data" empties the list and shows the empty message.
                if (HTTPLoadNotifications.Result.State == EXAHTTPResultState.Success && HTTPLoadNotifications.Result.Data == enumGetNotificationsResults.RETURN_NOTIFICATIONS_LIST_NO_DATA)
                {
                    // Clears stale rows first, because UpdateUI never resets ItemsSource when the
                    // list is empty.
                    lvNotifications.ItemsSource = new List<object>();
                    tvNoNotifications.Layout.Visibility = Visibility.Visible;
                    return;
                }
                // Any other result, failures included, redraws from the client's current list.
                UpdateUI();
            });
        }

        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                if(pKMClient.KMNotificationMessage.NotificationsMList.Count > 0)
                {
                    List<Object> Notifications = new List<object>();
                    Notifications.AddRange(pKMClient.KMNotificationMessage.NotificationsMList);
                    // The marker renders as a spacer below the last notification; for example, 3
                    // messages give 4 items.
                    Notifications.Add("BLANK_SPACE");

                    lvNotifications.ItemsSource = Notifications;
                    tvNoNotifications.Layout.Visibility = Visibility.Invisible;
                }
                else
                {
                    // The previous ItemsSource is left in place here.
                    tvNoNotifications.Layout.Visibility = Visibility.Visible;
                }
            });
        }
        #endregion
    }
}
