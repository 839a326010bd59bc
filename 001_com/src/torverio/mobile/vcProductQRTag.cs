/*
 * Shows the QR tags of the pet record selected in the client's workspace, with back and pay
 * buttons. OnCreate gets the client and wires the list and button handlers. OnStart reads the
 * selected record, sets the title and pay-panel visibility, and binds the record's tags to the
 * list. OnResume does nothing on its first call; on later calls it repeats that refresh without
 * rereading the selected record. Choosing a tag passes it to vcQrTagManagement through a static
 * property, opens that page, then clears the list selection.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

using System;


namespace com.torverio.mobile
{
    public partial class vcProductQRTag : BaseView
    {
        KMClient? pKMClient;
        PetRenronix? selectedPetRenronix;

        /// <summary>
        /// Set by the first OnResume so that only later resumes refresh the screen.
        /// </summary>
        bool firstOnResumeDone = false;

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }
        void AttachEvents()
        {
            lvQrTags.Register(typeof(rowQrTag));
            lvQrTags.OnItemTemplateSelection += LvMainMenu_OnItemTemplateSelection;
            lvQrTags.SelectedItemChanged += LvMainMenu_SelectedItemChanged;

            btnBack.Click += BtnBack_Click;
            btnPreviewScan.Click += BtnPreviewScan_Click;
            btnPay.Click += BtnPay_Click;

            btnSubscription.Click += BtnSubscription_Click;
            btnSubscriptionClick.Click += BtnSubscription_Click;
        }

        void BtnSubscription_Click(object? sender, EventArgs e)
        {
        }

        void BtnPay_Click(object? sender, EventArgs e)
        {
            // The payment link opens only when it is present; with a null or empty URL the button
            // does nothing.
            if (!string.IsNullOrEmpty(selectedPetRenronix.QRTagPaymentURL))
                OpenUrl(selectedPetRenronix.QRTagPaymentURL);
        }

        void BtnPreviewScan_Click(object? sender, EventArgs e)
        {
        }

        void BtnBack_Click(object? sender, EventArgs e)
        {
            GoBack();
        }

     
        void LvMainMenu_OnItemTemplateSelection(object? sender, ItemChooserEventArgs e)
        {
            // Every item uses the rowQrTag row, the same type registered in AttachEvents.
            e.ControlType = typeof(rowQrTag);
            e.Handled = true;
        }

        
        void LvMainMenu_SelectedItemChanged(object? sender, EventArgs e)
        {
            if (lvQrTags.SelectedItem is QRTag)
            {
                // The next page reads the tag from a static property, so it must be set before
                // OpenPage runs.
                vcQrTagManagement.SelectedQRTag = lvQrTags.SelectedItem as QRTag;
                OpenPage(typeof(vcQrTagManagement), true);
            }

            // Clearing the selection lets the same tag be chosen again later; a null selection
            // passes neither check.
            if (lvQrTags.SelectedItem != null)
                lvQrTags.SelectedItem = null;
        }

        public override void OnStart()
        {
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;
            UpdateUI();
            PopulateListToRender();
        }

        public void PopulateListToRender()
        {
            RunOnUIThread(() =>
            {
                // The list is bound on the UI thread.
                lvQrTags.ItemsSource = selectedPetRenronix.QRTags;
            });
        }

        public override void OnResume()
        {
            if (!firstOnResumeDone)
            {
                firstOnResumeDone = true;

                return;
            }

            UpdateUI();
            PopulateListToRender();
        }
        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }

        void UpdateUI()
        {
            tvTitle.Text = CommonGetTText("qr_tags_title", new[] { selectedPetRenronix.Name });
            // The pay panel is visible only while the payment state is Unpaid.
            gvPay.IsVisible = selectedPetRenronix.QRTagPaymentState == enumQRTagPaymentState.Unpaid;
        }
    }
}
