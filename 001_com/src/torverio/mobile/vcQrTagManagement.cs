/*
 * Shows one QR tag's serial number and lets the user remove that tag. The static SelectedQRTag
 * must be set before the view starts, because OnStart, the confirm dialog and the request all read
 * it. The remove button opens a confirm dialog whose confirm action sends the removal request.
 * When the request succeeds and its Data is true, a notice dialog appears, and dismissing it
 * closes the window.
 */
using System;
using Android.Content;
using com.zalvono.ui;
using Microsoft.Data.Sqlite;
using Android.Graphics;
using Android.Views;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{

    public partial class vcQrTagManagement : BaseView
    {
        #region QrTag Management Method
        /// <summary>
        /// Static, so it is shared by every instance of this view and must be non-null before
        /// OnStart or the remove button runs.
        /// </summary>
        public static QRTag SelectedQRTag = null;

        #endregion


        #region HTTP
        /// <summary>
        /// Created on the first removal and reused after that, so its completion handler is
        /// subscribed only once.
        /// </summary>
        httpRemoveQRTag HTTPRemoveQRTag = null;


        #endregion


        public override void OnCreate()
        {
            // Kept so the removed notice can include the name from the client's workspace profile.
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        KMClient pKMClient = null;


        #region View Events
        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnRemove.Click += BtnRemove_Click;
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {

            // Confirm calls StartHTTPRemoveQRTag; the cancel action is null, so cancelling just
            // closes the dialog.
            DialogManager.Instance.ShowDialogDoubleButton(this, "",
                               CommonGetTText("qr_tag_remove_title", SelectedQRTag.SerialNumber),
                               CommonGetTText("qr_tag_remove_desc"),
                               CommonGetTText("confirm"),
                               StartHTTPRemoveQRTag,
                               CommonGetTText("cancel"),
                               null);

        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        #endregion




        public override void OnStart()
        {
            tvQrTagSerial.Text = SelectedQRTag.SerialNumber;
        }

        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }

        /// <summary>
        /// Keeps the last removed-notice dialog so its Dismissed handler can be detached before a
        /// new dialog replaces it.
        /// </summary>
        iZALVONOWindowDialog iRemoveConfirmed = null;
        #region Http

        private async void StartHTTPRemoveQRTag()
        {
            if (HTTPRemoveQRTag == null)
            {
                HTTPRemoveQRTag = new httpRemoveQRTag();

                HTTPRemoveQRTag.OnComplete += HTTPRemoveQRTag_OnComplete;
            }

            // Set on every call because the request object is reused across removals.
            HTTPRemoveQRTag.QRTagSerial = SelectedQRTag.SerialNumber;

            this.StartTask(HTTPRemoveQRTag, DialogManager.Instance.UIOption_Fullpage_Loader(false));
        }
        private void HTTPRemoveQRTag_OnComplete(object sender)
        {
            var obj = ((httpRemoveQRTag)sender);

            // A failed state, or a success whose Data is false, shows no dialog and leaves the
            // window open.
            if (obj.Result.State == EXAHTTPResultState.Success)
            {

                if (obj.Result.Data)
                {
                    RunOnUIThread(() =>
                    {

                        // Without this, the old dialog would keep its subscription when the field
                        // is overwritten.
                        if (iRemoveConfirmed != null)
                        {
                            iRemoveConfirmed.Dismissed -= IRemoveConfirmed_Dismissed;
                        }
                        RunOnUIThread(() =>
                        {
                            iRemoveConfirmed = DialogManager.Instance.ShowDialogSingleButton(this, "",
                                  CommonGetTText("qr_tag_removed_title", SelectedQRTag.SerialNumber, pKMClient.WorkSpace.SelectedPetRenronixForProfile.Name),
                                  CommonGetTText("qr_tag_removed_desc"),
                                  CommonGetTText("ok"),
                                  null);

                            iRemoveConfirmed.Dismissed += IRemoveConfirmed_Dismissed;
                        });

                    });

                }
            }

        }

        private void IRemoveConfirmed_Dismissed(object sender, EventArgs e)
        {
            // The window closes only after the user dismisses the removed notice.
            this.CloseWindow();
        }

        #endregion


    }

}
