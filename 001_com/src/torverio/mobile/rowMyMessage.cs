/*
 * Shows a message sent by the local user: its text, a short local time, and an alert icon while
 * sending has failed. The DataContext setter moves the send-error subscription from the old item
 * to the new one, fetches a culture once, and repaints. The event handler later toggles the icon
 * on the UI thread, using the same test as UpdateUI.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Globalization;

namespace com.torverio.mobile
{
    public partial class rowMyMessage : CustomWidget
    {
        //Variables locales
        private SocialMessageItem pItem;
        /// <summary>
        /// This is fetched on the first non-null binding and reused by every later binding of the
        /// same row.
        /// </summary>
        private CultureInfo pCultureInfo = null;

        //Componentes graficos
        protected TextView tvMessage;
        protected TextView tvDate;
        /// <summary>
        /// The alert icon is shown only while the bound item reports a send error.
        /// </summary>
        protected ImageView ivSendError;

        public rowMyMessage()
        {
            CreateViewComponents();
            tvMessage = this.FindViewByInstanceName<TextView>("tvMessage");
            tvDate = this.FindViewByInstanceName<TextView>("tvDate");
            ivSendError = this.FindViewByInstanceName<ImageView>("ivSendError");
        }

        //Eventos del componente
        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                // Unhooking the previous item first stops a reused row from reacting to error
                // changes of a message it no longer shows.
                if (pItem != null)
                {
                    pItem.OnSendErrorChanged -= PItem_OnSendErrorChanged;
                }
                pItem = (SocialMessageItem)value;
                if (pItem != null)
                {
                    pItem.OnSendErrorChanged += PItem_OnSendErrorChanged;
                    if (pCultureInfo == null)
                    {
                        // This must be set before UpdateUI, which formats the time with the
                        // culture's short time pattern.
                        pCultureInfo = ViewHelper.GetCultureInfoAccordingToDictionary();
                    }

                    UpdateUI();
                }
            }
        }

        private void PItem_OnSendErrorChanged(object sender, EventArgs e)
        {
            // The visibility change goes through RunOnUIThread, so the event can be raised from
            // any thread.
            RunOnUIThread(() =>
            {
                if(pItem.SendError)
                {
                    ivSendError.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    ivSendError.Layout.Visibility = Visibility.Invisible;
                }
            });
        }

        private void UpdateUI()
        {
            tvMessage.Text = pItem.Text;
            // The date is converted to local time before formatting. For example, a UTC value of
            // 14:05 on a device at UTC+2 shows as 16:05 in a 24-hour culture.
            tvDate.Text = pItem.Date.ToLocalTime().ToString(pCultureInfo.DateTimeFormat.ShortTimePattern);
            // This repeats the handler's test, so a fresh binding reflects the item's current
            // error state.
            if (pItem.SendError)
            {
                ivSendError.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                ivSendError.Layout.Visibility = Visibility.Invisible;
            }
        }
    }
}
