/*
 * Shows the recap step after a lost-pet report and routes its buttons. OnCreate fetches the shared
 * client and wires the click handlers. UpdateUI, given a pet and report type, sets which buttons
 * are visible and fills in the texts that carry the pet's name. Sharing builds its message from
 * the workspace's selected pet, not the pet passed to UpdateUI. Edit is passed up through
 * OnEditLostPet.
 */
using System;
using com.zalvono.ui;
using Android.App;
using Android.Content;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class reportLostPetRecap : CustomWidget
	{
		//--Init Code Generation--
		protected TextView tvSubtitle;
		protected Button btnEdit;
		protected Button btnQrScan;
		protected TextView tvDescriptionTitle;
		protected Button btnDownloadPoster;
		protected Button btnShare;

		//--Variables Declaration--
		private KMClient pKMClient;

		/// <summary>
		/// Raised when the edit button is tapped; with no subscriber the tap does nothing.
		/// </summary>
		public event EventHandler OnEditLostPet;

		override public void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}

		public void AttachEvents()
		{
			btnDownloadPoster.Click += BtnDownloadPoster_Click;
			btnShare.Click += BtnShare_Click;
			btnEdit.Click += BtnEdit_Click;
		}

		private void BtnShare_Click(object sender, EventArgs e)
		{
			string msgTitle = CommonGetTText("share_lost_pet_title", new string[] { pKMClient.WorkSpace.SelectedPetRenronix.Name});
			// LostReportID is nullable and read with .Value, so this throws unless the selected
			// pet has a report ID.
			string msgText = CommonGetTText("share_lost_pet_text", new string[] { ServiceUrl.GetObvaZaLostGalleryURL(pKMClient.WorkSpace.SelectedPetRenronix.LostReportID.Value)});

			ZALVONOApplication.GetInstance().ShareAction(this, msgTitle, msgText);
		}

		private void BtnEdit_Click(object sender, EventArgs e)
		{
			if (OnEditLostPet != null)
				OnEditLostPet.Invoke(this, EventArgs.Empty);
		}

		private void BtnDownloadPoster_Click(object sender, EventArgs e)
		{
			DialogManager.Instance.ShowDialogLostPetPosterChoser(ParentView, new DialogOptions());
		}

		public void UpdateUI(PetRenronix selectedPetRenronix, ReportType reportType)
		{
			// QrTag and Both show the QR button; any other report type hides it.
			if (reportType == ReportType.QrTag || reportType == ReportType.Both)
			{
				btnQrScan.IsVisible = true;
			}
			else
			{
				btnQrScan.IsVisible = false;
			}

			btnShare.IsVisible = selectedPetRenronix.LostReportPublicListing;
			tvSubtitle.Text = CommonGetTText("report_lost_pet_recap_subtitle", new string[] { selectedPetRenronix.Name});
			tvDescriptionTitle.Text = CommonGetTText("report_lost_pet_recap_why_not", new string[] { selectedPetRenronix.Name});
		}
	}
}
