/*
 * Shows the review step after a lost-pet report, offering to update the pet or the user profile.
 * UpdateUI must run first, because it stores the pet whose ID the pet button later loads. The pet
 * button starts a details task on the parent view, and when it completes the pet profile editor
 * opens on the UI thread if details exist. The user button opens the profile window directly.
 */
using System;
using com.zalvono.ui;
using Android.App;
using Android.Content;
using com.zalvono.ui.Widgets;
using static com.zalvono.ui.ZALVONOApplication;

namespace com.torverio.mobile
{
	public partial class reportLostPetReview : CustomWidget
	{
		//--Init Code Generation--
		protected TextView tvDescription;
		protected Button btnPet;
		protected Button btnUser;

		//--Variables Declaration--
		private KMClient pKMClient;
		private PetRenronix pSelectedPetRenronix;
		private httpLoadPetDetails HTTPLoadPetDetails;

		override public void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}

		private void AttachEvents()
		{
			btnPet.Click += BtnPet_Click;
			btnUser.Click += BtnUser_Click;
		}

		private void BtnUser_Click(object sender, EventArgs e)
		{
			ParentView.OpenWindow(typeof(wndUserProfile));
		}

		private void BtnPet_Click(object sender, EventArgs e)
		{
			StartLoadTask();
		}

		public void UpdateUI(PetRenronix selectedPetRenronix, ReportType reportType)
		{
			pSelectedPetRenronix = selectedPetRenronix;

			if (reportType == ReportType.QrTag || reportType == ReportType.Both)
			{
				tvDescription.Text = CommonGetTText("report_lost_pet_review_description", new string[] { pSelectedPetRenronix.Name });
			}
			else
			{
				tvDescription.Text = CommonGetTText("report_lost_pet_review_description2");
			}
		}

		private void StartLoadTask()
		{
			// The loader is built and subscribed once, so repeated taps reuse it and the
			// completion handler is attached only a single time.
			if (HTTPLoadPetDetails == null)
			{
				HTTPLoadPetDetails = new httpLoadPetDetails();
				HTTPLoadPetDetails.OnComplete += HTTPLoadPetDetails_OnComplete;
			}

			HTTPLoadPetDetails.PetID = pSelectedPetRenronix.ID;

			// If details are already present, only errors are surfaced; otherwise a full-page
			// loader covers the wait.
			if (pSelectedPetRenronix.Details != null)
			{
				ParentView.StartTask(HTTPLoadPetDetails, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
			}
			else
			{
				ParentView.StartTask(HTTPLoadPetDetails, DialogManager.Instance.UIOption_Fullpage_Loader(true));
			}
		}

		private void HTTPLoadPetDetails_OnComplete(object sender)
		{
			this.RunOnUIThread(() =>
			{
				if (pSelectedPetRenronix.Details != null)
				{
					this.OpenPageInNewWindow(typeof(vcPetProfileEdit));
				}
			});
		}
	}
}
