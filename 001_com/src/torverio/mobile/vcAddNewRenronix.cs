/*
 * Runs a five-page wizard in a FlipView with swiping turned off, so only code moves between pages.
 * The confirm button drives the product, new-pet and breed pages and reads each step's data only
 * after that step's CanGoToNextPage check, while the pet list page advances through its
 * OnPetChoosed event. Both routes end in Register, which fills and starts one reused registration
 * request. Its completion, posted to the UI thread, either shows an alert or fills the result
 * page, relabels the button and moves there, after which the button finishes. pProductType and
 * pProductCode, taken when leaving the product page, are shared by every later step.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Wizard that adds a GPS tracker, QR tag or microchip: product and code, then the pet (an
	/// existing one, or a new one described on the next two steps), then the registration result.
	/// </summary>
	public class vcAddNewRenronix : BaseView
	{
		// Page order of fvMain, as added in CreateViewComponents.
		private const int PAGE_PRODUCT = 0;
		private const int PAGE_CHOOSE_PET = 1;
		private const int PAGE_NEW_PET = 2;
		private const int PAGE_BREED = 3;
		private const int PAGE_RESULT = 4;

		/// <summary>
		/// Set in OnCreate, not in the constructor.
		/// </summary>
		private KMClient pKMClient;
		/// <summary>
		/// Copied from the product step only when the confirm button leaves PAGE_PRODUCT, and
		/// Register and Finish read these copies rather than the step.
		/// </summary>
		private enumProductTypes pProductType;
		private string pProductCode;
		/// <summary>
		/// Created by the first Register call and reused by later ones, so OnComplete is subscribed
		/// once, and OnDestroy unsubscribes it.
		/// </summary>
		private httpRegisterNewPetRenronix HTTPRegisterNewPetRenronix;

		protected Button btnClose;
		protected FlipView fvMain;
		protected addNewRenronix1 cwProduct;
		protected addNewRenronixChoosePet cwChoosePet;
		protected addNewRenronix2 cwNewPet;
		protected addNewRenronix3 cwBreed;
		protected addNewRenronix4 cwResult;
		protected Button btnConfirm;

		public vcAddNewRenronix()
		{
			// Must run before the lookups below, which find the widgets by the instance names it
			// assigns.
			CreateViewComponents();
			btnClose = this.FindViewByInstanceName<Button>("btnClose");
			fvMain = this.FindViewByInstanceName<FlipView>("fvMain");
			cwProduct = this.FindViewByInstanceName<addNewRenronix1>("cwProduct");
			cwChoosePet = this.FindViewByInstanceName<addNewRenronixChoosePet>("cwChoosePet");
			cwNewPet = this.FindViewByInstanceName<addNewRenronix2>("cwNewPet");
			cwBreed = this.FindViewByInstanceName<addNewRenronix3>("cwBreed");
			cwResult = this.FindViewByInstanceName<addNewRenronix4>("cwResult");
			btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}

		private void AttachEvents()
		{
			btnClose.Click += BtnClose_Click;
			btnConfirm.Click += BtnConfirm_Click;
			cwChoosePet.OnPetChoosed += CwChoosePet_OnPetChoosed;
		}

		public override void OnStart()
		{
			// With swiping off, pages change only through the SelectPage calls in this class.
			fvMain.DisableUserSwipe();
			cwProduct.SetProductType(enumProductTypes.Unknown);
		}

		/// <summary>
		/// Back from a payment page opened by the result step, the payment state is read again.
		/// </summary>
		public override void OnResume()
		{
			if (fvMain.Page == PAGE_RESULT)
				cwResult.CheckPaymentState();
		}

		public override void OnDestroy()
		{
			if (HTTPRegisterNewPetRenronix != null)
				HTTPRegisterNewPetRenronix.OnComplete -= HTTPRegisterNewPetRenronix_OnComplete;
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			CloseWindow();
		}

		/// <summary>
		/// The pet list step advances by tapping a row, so the button does nothing there.
		/// </summary>
		private void BtnConfirm_Click(object sender, EventArgs e)
		{
			switch (fvMain.Page)
			{
				case PAGE_PRODUCT:
					// Each case acts only when its step's CanGoToNextPage returns true, and
					// otherwise the press leaves the page as it is.
					if (cwProduct.CanGoToNextPage())
					{
						pProductType = cwProduct.ProductType;
						pProductCode = cwProduct.ProductCode;
						// The pet list step receives the product type before it is shown.
						cwChoosePet.SetPetList(pProductType);
						fvMain.SelectPage(PAGE_CHOOSE_PET, true);
					}
					break;
				case PAGE_NEW_PET:
					if (cwNewPet.CanGoToNextPage())
					{
						// The breed step gets the kind chosen on the new-pet step, and a search
						// with empty text is run for that kind before the page appears.
						cwBreed.SelectedKind = cwNewPet.SelectedKind;
						cwBreed.Search("", cwNewPet.SelectedKind);
						fvMain.SelectPage(PAGE_BREED, true);
					}
					break;
				case PAGE_BREED:
					// Passing null marks a new pet, so Register reads the new-pet and breed steps.
					if (cwBreed.CanGoToNextPage())
						Register(null);
					break;
				// On this page the button reads close, set on a successful registration.
				case PAGE_RESULT:
					Finish();
					break;
			}
		}

		private void CwChoosePet_OnPetChoosed(object sender, EventArgs e)
		{
			// A selected ID means an existing pet and registers at once, while no ID sends the
			// user to the new-pet page.
			if (cwChoosePet.SelectedPetID.HasValue)
				Register(cwChoosePet.SelectedPetID);
			else
				fvMain.SelectPage(PAGE_NEW_PET, true);
		}

		/// <summary>
		/// An existing pet is sent by its ID only; a new pet with the data of the two pet steps,
		/// the breed being the one chosen on the breed step.
		/// </summary>
		private void Register(int? existingPetID)
		{
			if (HTTPRegisterNewPetRenronix == null)
			{
				HTTPRegisterNewPetRenronix = new httpRegisterNewPetRenronix();
				HTTPRegisterNewPetRenronix.OnComplete += HTTPRegisterNewPetRenronix_OnComplete;
			}
			// These three are set on every call, so a reused request never keeps an earlier
			// existing-pet ID, while the new-pet fields below are written only when no ID is
			// given.
			HTTPRegisterNewPetRenronix.ProductType = pProductType;
			HTTPRegisterNewPetRenronix.SerialID = pProductCode;
			HTTPRegisterNewPetRenronix.SelectedExistingPetID = existingPetID;
			if (!existingPetID.HasValue)
			{
				HTTPRegisterNewPetRenronix.PetName = cwNewPet.PetName;
				HTTPRegisterNewPetRenronix.KindID = cwNewPet.SelectedKind.ID;
				// .Value throws when the nullable is empty, and this path is reached only after
				// the new-pet and breed steps have passed CanGoToNextPage.
				HTTPRegisterNewPetRenronix.PetBirthDate = cwNewPet.PetBirthDate.Value;
				HTTPRegisterNewPetRenronix.BreedtypeID = cwNewPet.SelectedBreedtype.ID;
				HTTPRegisterNewPetRenronix.BreedID = cwBreed.SelectedBreed.ID;
				HTTPRegisterNewPetRenronix.PetLivingEnvironment = cwNewPet.PetLivingEnvironment.Value;
				HTTPRegisterNewPetRenronix.ColourID = cwNewPet.SelectedColour.ID;
				HTTPRegisterNewPetRenronix.Gender = cwNewPet.SelectedGender;
			}
			// The result arrives in HTTPRegisterNewPetRenronix_OnComplete.
			StartTask(HTTPRegisterNewPetRenronix, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
		}

		private void HTTPRegisterNewPetRenronix_OnComplete(object sender)
		{
			// All dialog and page work is posted to the UI thread.
			RunOnUIThread(() =>
			{
				// A transport failure gets a generic message, and the wizard stays on its current
				// page.
				if (HTTPRegisterNewPetRenronix.Result.State != EXAHTTPResultState.Success)
				{
					DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("error"), CommonGetTText("operation_error"));
					return;
				}

				RegisterPetRenronixResult result = HTTPRegisterNewPetRenronix.Result.Data;
				if (result.Result != enumRegisterNewPetRenronixResults.RETURN_SUCCESS)
				{
					// A server refusal picks its text by numeric code, so a result of 3 looks up
					// the key err_3.
					DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("error"), CommonGetTText("err_" + ((int)result.Result).ToString()));
					return;
				}

				// With an existing pet, the name comes from the client's collection if it already
				// holds result.PetID; otherwise, and for every new pet, the name typed on the
				// new-pet step is used.
				string petName = cwChoosePet.SelectedPetID.HasValue && pKMClient.KMPetRenronix.PetRenronixColl.ContainsKey(result.PetID)
					? pKMClient.KMPetRenronix.PetRenronixColl[result.PetID, true].Name
					: cwNewPet.PetName;
				cwResult.SetUI(pProductType, result, petName);
				// From here the confirm button's PAGE_RESULT case calls Finish.
				btnConfirm.Title = "close";
				fvMain.SelectPage(PAGE_RESULT, true);
				// Loads the new pet and its payment state.
				cwResult.CheckPaymentState();
			});
		}

		/// <summary>
		/// A new GPS tracker goes on to the first-use walkthrough, which closes this window at its
		/// end.
		/// </summary>
		private void Finish()
		{
			if (pProductType == enumProductTypes.GPS)
			{
				LaunchParams Params = new LaunchParams();
				// The flag is stored as a string, the text bool.ToString() gives for true.
				Params.WriteString("ComesFromAddNewRenronix", true.ToString());
				OpenPage(typeof(vcOnBoarding), Params, false);
			}
			else
			{
				CloseWindow();
			}
		}

		/// <summary>
		/// Shared setup for the five wizard steps: each gets the same 320 by 568 portrait design
		/// size, closes the keyboard on tap, and carries the instance name by which the constructor
		/// finds it again.
		/// </summary>
		private static T CreateStep<T>(string instanceName) where T : CustomWidget, new()
		{
			T step = new T();
			step.SuspendLayout();
			step.InitializeComponents();
			step.DesignOptions = new iViewDesignOptions();
			step.DesignOptions.LayoutName = "iPhone5S";
			step.DesignOptions.DesignWidth = 320;
			step.DesignOptions.DesignHeight = 568;
			step.DesignOptions.DesignOrientation = "Portrait";
			step.IsOnMeasureRunning = false;
			step.LastMeasuredWidth = 0;
			step.LastMeasuredHeight = 0;
			step.CloseKeyboardOnTap = true;
			step.InstanceName = instanceName;
			step.ResumeLayout(true);
			return step;
		}

		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			IsOnMeasureRunning = false;
			RootView.ClipChildren = true;
			RootView.CloseKeyboardOnTap = true;

			// Two rows: a 45-unit header for the title and close button, which set no row, and a
			// star row that gives the pages all the remaining height.
			GridView gridMain = new GridView();
			gridMain.SuspendLayout();
			RowDefinition rowHeader = new RowDefinition();
			rowHeader.Height = new GridLength(45, GridLengthType.DependantPixel);
			gridMain.RowDefinitions.Add(rowHeader);
			RowDefinition rowContent = new RowDefinition();
			rowContent.Height = new GridLength(1, GridLengthType.Star);
			gridMain.RowDefinitions.Add(rowContent);
			gridMain.ShowCellGrid = false;

			TextView title = new TextView();
			title.SuspendLayout();
			title.Text = "add_product";
			title.TextCase = enumTextCase.tcUpper;
			title.MultiLanguage = true;
			title.InstanceName = "tvTitle";
			title.Style.TextAlignment = TextAlignment.Center;
			title.Style.ClassName = "page_title_text";
			title.ResumeLayout(true);
			gridMain.Children.Add(title);

			Button closeButton = new Button();
			closeButton.SuspendLayout();
			closeButton.NormalState.Icon = new FileReference();
			closeButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			closeButton.ImageSize = 20;
			closeButton.ButtonStyle = enumButtonStyle.bsImage;
			closeButton.InstanceName = "btnClose";
			closeButton.Layout.Width = 45;
			closeButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			closeButton.ResumeLayout(true);
			gridMain.Children.Add(closeButton);

			FlipView pages = new FlipView();
			pages.SuspendLayout();
			pages.Indicator = new FlipViewPageIndicator();
			pages.Indicator.Active = false;
			// Children are added in the order of the PAGE_ constants, so inserting or reordering a
			// step means updating those constants.
			pages.Children.Add(CreateStep<addNewRenronix1>("cwProduct"));
			pages.Children.Add(CreateStep<addNewRenronixChoosePet>("cwChoosePet"));
			pages.Children.Add(CreateStep<addNewRenronix2>("cwNewPet"));
			pages.Children.Add(CreateStep<addNewRenronix3>("cwBreed"));
			pages.Children.Add(CreateStep<addNewRenronix4>("cwResult"));
			pages.InstanceName = "fvMain";
			pages.Layout.Row = 1;
			pages.ResumeLayout(true);
			gridMain.Children.Add(pages);
			gridMain.ResumeLayout(true);
			RootView.Children.Add(gridMain);

			// Added to RootView itself, not to the grid, and aligned to the bottom right with 20
			// and 25 unit margins.
			Button confirmButton = new Button();
			confirmButton.SuspendLayout();
			confirmButton.Title = "next";
			confirmButton.NormalState.MultiLanguage = true;
			confirmButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			confirmButton.NormalState.Style.ClassName = "btn_save";
			confirmButton.NormalState.Style.CornerRadius = 20;
			confirmButton.ButtonStyle = enumButtonStyle.bsText;
			confirmButton.InstanceName = "btnConfirm";
			confirmButton.Layout.MinWidth = 120;
			confirmButton.Layout.Height = 40;
			confirmButton.Layout.Margin.Right = 20;
			confirmButton.Layout.Margin.Bottom = 25;
			confirmButton.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			confirmButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			confirmButton.ResumeLayout(true);
			RootView.Children.Add(confirmButton);

			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
