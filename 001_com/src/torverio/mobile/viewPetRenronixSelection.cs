/*
 * Shows one pet as a row with its name and a round image, and tapping the image opens that pet's
 * profile. Setting DataContext stores the pet, fills in its name and loads the image. The image
 * comes from the default, from a result that is already ready, or from a download whose completion
 * sets the bitmap. The tapped pet reaches the profile page through the client workspace.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class viewPetRenronixSelection : CustomWidget
	{
		private KMClient pKMClient;
		private ILResult pILResult;

		protected ImageView ivPetImage;
		protected TextView tvPetName;
		
		private PetRenronix pItem;
		
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}
		
		private void AttachEvents()
		{
			ivPetImage.Click += IvPetImage_Click;
		}

		private void IvPetImage_Click(object sender, EventArgs e)
		{
			pKMClient.WorkSpace.SelectedPetRenronixForProfile = pItem;
			OpenPageInNewWindow(typeof(vcPetProfile));
		}

		public override object DataContext
		{
			get
			{
				return pItem;
			}

			set
			{
				// A null value is stored, but the name and image already shown stay in place.
				pItem = (PetRenronix)value;
				if (pItem != null)
				{
					RunOnUIThread(() => {
						tvPetName.Text = pItem.Name;
					});
					
					LoadPetImage();
				}
			}
		}

		private void LoadPetImage()
		{
			// Detaching from the previous result stops a download started for the earlier pet from
			// updating this view.
			if (pILResult != null)
			{
				pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
				pILResult.OnDownloadError -= pILResult_OnDownloadError;
			}

			// Without a parent view nothing is loaded, and the current image stays.
			if (ParentView != null)
			{
				// An ImageID of 0 uses the default image with no download.
				if (pItem.ImageID == 0)
				{
					ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
				}
				else
				{
					pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.PetImageUrl2(pItem, "small"));
					
					if (pILResult.State == CurrentState.Ready)
					{
						RunOnUIThread(() =>
						{
							ivPetImage.SetBitmap(pILResult.Resource);
						});
					}
					else
					{
						// The handlers are attached before Start, so the completion event reaches
						// this view.
						pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
						pILResult.OnDownloadError += pILResult_OnDownloadError;
						pILResult.Start();
					}
				}
			}
		}

		private void pILResult_OnDownloadError(ILResult result, Exception ex)
		{
			Console.WriteLine("viewPetRenronix - Error downloading pet image.");
		}

		private void pILResult_OnCompletationEvent(ILResult result)
		{
			RunOnUIThread(() =>
			{
				ivPetImage.SetBitmap(result.Resource);
			});
		}
	}
}
