/*
 * Runs a ten-page onboarding wizard inside one FlipView, where the page index selects what the
 * confirm button validates and which server request it starts next. Each step copies the current
 * page's values into private fields, starts an HTTP task, and moves to a page from that task's
 * completion handler on the UI thread. The pages are product serial, phone number, confirmation
 * code, address and time zone, email, password, permissions, web payment, email confirmation and
 * pet profile. GPS products register after the password page and send pet details later as an
 * edit. Other product types collect the pet profile first, register with it, upload the photo,
 * then go to payment or finish. A "requirement" launch parameter can resume straight into payment
 * or pet editing.
 */
using System;
using Android.OS;
using Android.Runtime;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace com.torverio.mobile
{
	/// <summary>
	/// Holds the whole registration state for one wizard run in fields. No field is cleared between
	/// pages, so going back to the phone page and forward again overwrites only what that page
	/// sets.
	/// </summary>
	public class vcRegistrationProcess : BaseView
	{
		/// <summary>
		/// Set while a confirm tap is being handled so a second tap is ignored. It is cleared at
		/// the end of the tap handler, on any page change, and on the phone-number request's
		/// failure paths.
		/// </summary>
		private bool pIsValuatingPageAction = false;
		/// <summary>
		/// Guards only the test-and-set of the busy flag in BtnConfirm_Click; the other writes to
		/// the flag happen without it.
		/// </summary>
		private object _IsValuatingPageActionLocker = new object();

		private KMClient pKMClient;

		private httpLoadBaseAppData HTTPLoadBaseAppData;
		private httpRPCheckServiceProvider HTTPRPCheckServiceProvider;
		private httpRequestValidationCode HTTPRequestValidationCode;
		private httpCheckValidationCode HTTPCheckValidationCode;
		private httpRPCheckEmail HTTPRPCheckEmail;
		private httpRPRegistration HTTPRPRegistration;
		private httpRPEditPetInformations HTTPRPEditPetInformations;

		/// <summary>
		/// Holds the full photo bytes; pBitmapStream points to this same stream once a picture is
		/// taken.
		/// </summary>
		System.IO.MemoryStream pMemoryStream;
		System.IO.Stream pBitmapStream;

		/// <summary>
		/// Created once and reused for every upload, unlike the HTTP requests, which are rebuilt on
		/// each call.
		/// </summary>
		private taskPetProfileImageSave TaskPetProfileImageSave;
		private bool pHasChoosePetImage;

		/// <summary>
		/// Starts as GPS and is replaced by the serial page's choice or by the resume parameters.
		/// It selects the order of the whole flow.
		/// </summary>
		private enumProductTypes ProductType = enumProductTypes.GPS;

		/// <summary>
		/// Returned by a successful code request and sent back when the code is checked. A resend
		/// replaces it, so only the latest key is used.
		/// </summary>
		private string pSessionKey;
		private enumServiceProvider pRenronixServiceProvider;
		private bool pPaymentSuccess;

		/// <summary>
		/// Non-empty only when the page was opened with a "requirement" parameter; "PAYMENT" and
		/// "EDITPET" are the values acted on.
		/// </summary>
		private string pRequirementState;

		private string pRenronixSerial;

		#region Page1

		private string pAddress;
		private string pCity;
		private KMState pState;
		private string pZIPCode;
		private TimeZoneItem pTimeZone;
		private KMCountry pCountry;

		#endregion

		#region Page2

		private string pPhoneCountryCode = "";
		private string pPhoneNumber = "";

		#endregion

		#region Page3

		private string pUserName;
		private string pUserSurname;
		private string pEmail;
		private bool pEldarixAccepted;

		#endregion

		#region Page4

		private string pPasswordHash;
		private string pPasswordHashMD5;

		#endregion

		#region Page6

		private enumRenronixType pDeviceType;

		#endregion

		#region Page7

		/// <summary>
		/// Comes from the registration result and decides whether the permissions step or
		/// CheckPaymentNoGPS opens the payment page.
		/// </summary>
		private bool pPaymentRequired;
		/// <summary>
		/// Returned by registration, or read from the resume parameters; needed by the pet edit and
		/// photo upload.
		/// </summary>
		private int pPetID;

		#endregion

		#region Page8

		private string pPetName;
		private DateTime pPetBirthDate;
		private enumPetLivingEnvironment pPetLivingEnvironment;
		private Kind pPetKind;
		private Breed pPetBreed;
		private KMBreedtype pPetBreedtype;
		private KMColour pPetColour;
		private GenderItem pPetGender;

		#endregion

		/// <summary>
		/// Payment address picked from the registration result for Microchip or QRTag products;
		/// used only outside the GPS flow.
		/// </summary>
		private string pObvaZaPaymentURL;

		#region View Components

		protected TextView tvTitle;
		protected Button btnClose;
		protected FlipView fvMain;
		protected rpRenronixID cwRenronixID;
		protected rpPhoneNumber cwPhoneNumber;
		protected rpConfirmationCode cwConfirmationCode;
		protected rpTimeZone cwTimeZone;
		protected rpEmail cwEmail;
		protected rpPassword cwPassword;
		protected rpPermissions cwPermissions;
		protected rpWebViewService cwService;
		protected rpEmailConfirmation cwEmailConfirmation;
		protected rpPetPofile cwPetProfile;
		protected Button btnConfirm;

		#endregion

		/// <summary>
		/// Builds the layout first, because every FindViewByInstanceName lookup below searches the
		/// tree that CreateViewComponents adds.
		/// </summary>
		public vcRegistrationProcess()
		{
			CreateViewComponents();

			tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			btnClose = this.FindViewByInstanceName<Button>("btnClose");
			fvMain = this.FindViewByInstanceName<FlipView>("fvMain");
			cwRenronixID = this.FindViewByInstanceName<rpRenronixID>("cwRenronixID");
			cwPhoneNumber = this.FindViewByInstanceName<rpPhoneNumber>("cwPhoneNumber");
			cwConfirmationCode = this.FindViewByInstanceName<rpConfirmationCode>("cwConfirmationCode");
			cwTimeZone = this.FindViewByInstanceName<rpTimeZone>("cwTimeZone");
			cwEmail = this.FindViewByInstanceName<rpEmail>("cwEmail");
			cwPassword = this.FindViewByInstanceName<rpPassword>("cwPassword");
			cwPermissions = this.FindViewByInstanceName<rpPermissions>("cwPermissions");
			cwService = this.FindViewByInstanceName<rpWebViewService>("cwService");
			cwEmailConfirmation = this.FindViewByInstanceName<rpEmailConfirmation>("cwEmailConfirmation");
			cwPetProfile = this.FindViewByInstanceName<rpPetPofile>("cwPetProfile");
			btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");
		}

		public override void OnCreate()
		{
			// Blocks fast launch while registration is open; CloseAction and both finishing paths
			// lift the block again.
			RenronixDataStoreManager.SetBlockFastLaunchForRegistration(ZALVONOApplication.GetInstance().SettingsManager, true);
			pKMClient = KMCore.GetClient();

			// Asks the FlipView to keep more pages alive off screen than its default, so the page
			// controls keep their state while the wizard moves.
			fvMain.SetOffscreenPageLimit(8);

			AttachEvents();
		}

		private void AttachEvents()
		{
			btnClose.Click += BtnClose_Click;
			btnConfirm.Click += BtnConfirm_Click;
			cwConfirmationCode.RequesteResendCode += CwConfirmationCode_RequesteResendCode;
			cwConfirmationCode.RequesteChangePhoneNumber += CwConfirmationCode_RequesteChangePhoneNumber;
			cwService.WebPageChanged += CwService_WebPageChanged;
			fvMain.SelectedIndexChanged += FvMain_SelectedIndexChanged;

		}

		/// <summary>
		/// Any completed page change ends the busy state, which is how the phone step's success
		/// path releases the button.
		/// </summary>
		private void FvMain_SelectedIndexChanged(object sender, int index)
		{
			pIsValuatingPageAction = false;
		}

		private void CwConfirmationCode_RequesteChangePhoneNumber(object sender, EventArgs e)
		{
			GoToPhoneNumber();
		}

		/// <summary>
		/// Resends reuse the stored phone fields, and the completion handler then stays on the code
		/// page instead of advancing.
		/// </summary>
		private void CwConfirmationCode_RequesteResendCode(object sender, EventArgs e)
		{
			RequestValidationCode(true);
		}

		/// <summary>
		/// Checked on every navigation of the payment web view. The GPS check needs a success
		/// address that includes this serial, while other products accept any address containing
		/// the paid path. Either match reveals the confirm button that GoToPaymentPage hid.
		/// </summary>
		private void CwService_WebPageChanged(object sender, EventArgs e)
		{
			if (ProductType == enumProductTypes.GPS)
			{
				string SuccessUrl = ServiceUrl.GetKipppyServiceURL("/site/transaction-success?kippyserial=" + pRenronixSerial);

				// The match is a case-insensitive substring test, so extra query parameters or a
				// different scheme or host prefix still count as success.
				if (cwService.GetUrl().ToLower().Contains(SuccessUrl.ToLower()))
				{
					pPaymentSuccess = true;

					// Visibility is changed on the UI thread because this event handler is not
					// assumed to run there.
					RunOnUIThread(() =>
					{
						btnConfirm.Layout.Visibility = Visibility.Visible;
					});
				}
			}
			else
			{
				string SuccessUrl = "/mobile/paid.php";

				if (cwService.GetUrl().ToLower().Contains(SuccessUrl.ToLower()))
				{
					pPaymentSuccess = true;

					RunOnUIThread(() =>
					{
						btnConfirm.Layout.Visibility = Visibility.Visible;
					});

				}
			}
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			// The confirmation dialog runs CloseAction only for "yes"; "no" passes a null action
			// and just dismisses.
			ShowDialog(null, CommonGetTText("iot_reg_proc_stop"), enumDialogType.dtConfirm, CommonGetTText("yes_uppercase"), CloseAction, CommonGetTText("no_uppercase"), null);
		}

		private void CloseAction()
		{
			RunOnUIThread(() =>
			{
				// Logs the session out and lifts the fast-launch block before leaving, so an
				// abandoned registration does not stay signed in.
				pKMClient.KMSession.LogoutProc();
				RenronixDataStoreManager.SetBlockFastLaunchForRegistration(ZALVONOApplication.GetInstance().SettingsManager, false);
				GoBack();
			});
		}

		/// <summary>
		/// Dispatches on the current page index, whose order is fixed by the child order in
		/// CreateViewComponents. Most cases start an asynchronous request and return, and the
		/// request's completion handler moves the wizard on.
		/// </summary>
		private void BtnConfirm_Click(object sender, EventArgs e)
		{
			lock (_IsValuatingPageActionLocker)
			{
				// A tap that arrives while a previous one is still being handled is dropped.
				if (pIsValuatingPageAction)
				{
					Console.WriteLine("returned");
					return;
				}

				pIsValuatingPageAction = true;
			}

			// True for every page except the phone number page. There the flag stays set until the
			// validation-code request fails or the page changes, which blocks a second SMS
			// request.
			bool ResetValuatingPageActionRequired = true;

			switch (fvMain.Page)
			{
				case 0: //ValidationProduct

					if (cwRenronixID.CanGoToNextPage())
					{
						pRenronixSerial = cwRenronixID.ProductCode;
						ProductType = cwRenronixID.ProductType;
						// Product type is stored before the check because the request sends it and
						// later pages branch on it.
						CheckServiceProvider();
					}

					break;
				case 1: //Numero di telefono

					if (cwPhoneNumber.CanGoToNextPage())
					{
						pCountry = cwPhoneNumber.Country;
						pPhoneCountryCode = cwPhoneNumber.PhoneCountryCode;
						pPhoneNumber = cwPhoneNumber.PhoneNumber;
						ResetValuatingPageActionRequired = false;
						RequestValidationCode(false);
					}

					break;
				case 2: //Codice di conferma

					if (cwConfirmationCode.CanGoToNextPage())
					{
						CheckValidationCode();
					}

					break;
				case 3: //TimeZone

					if (cwTimeZone.CanGoToNextPage())
					{
						pAddress = cwTimeZone.Address;
						pCity = cwTimeZone.City;
						pState = cwTimeZone.State;
						pZIPCode = cwTimeZone.ZIPCode;
						// Overwrites the country picked on the phone page with the one confirmed
						// on the address page; registration sends this one.
						pCountry = cwTimeZone.SelectedCountry;
						pTimeZone = cwTimeZone.SelectedTimeZone;
						// The extra consent option on the email page is shown only when the
						// service-provider check returned the Eldarix provider.
						cwEmail.ShowEldarix(pRenronixServiceProvider == enumServiceProvider.kspRenronixEldarix);

						GoToNextPage();
					}

					break;
				case 4: //Email

					if (cwEmail.CanGoToNextPage())
					{
						pUserName = cwEmail.UserName;
						pUserSurname = cwEmail.UserSurname;
						pEmail = cwEmail.Email;
						pEldarixAccepted = cwEmail.EldarixAccepted;

						CheckEmailAvailability();
					}

					break;
				case 5: //Password

					if (cwPassword.CanGoToNextPage())
					{
						pPasswordHash = cwPassword.PasswordHash;
						pPasswordHashMD5 = cwPassword.PasswordHashMD5;

						// GPS products register now and get their pet ID back. Other products
						// register later from the pet page, with the pet data included.
						if (ProductType == enumProductTypes.GPS)
						{
							FullRegisterProcess();
						}
						else
						{
							GoToNextPage();
						}

					}

					break;
				case 6: //Permessi obbligatori

					if (cwPermissions.CanGoToNextPage())
					{
						if (ProductType == enumProductTypes.GPS)
						{
							// Only GPS uses pPaymentRequired here, and it is known because
							// registration already ran on page 5; other products have not
							// registered yet.
							if (pPaymentRequired)
							{
								GoToPaymentPage(true);
							}
							else
							{
								GoToEditPetInformation();
							}
						}
						else
						{
							GoToEditPetInformation();
						}
					}

					break;
				case 7: //Pagamento

					// Does nothing until the web view has reported a success address, because the
					// confirm button stays hidden until then.
					if (pPaymentSuccess)
					{
						if (ProductType == enumProductTypes.GPS)
						{
							GoToEditPetInformation();
						}
						else
						{
							// Cleared before CheckPaymentNoGPS so that call finishes onboarding
							// instead of reopening the payment page.
							pPaymentRequired = false;

							CheckPaymentNoGPS();
						}
					}

					break;
				case 8: //Conferma email

					FullRegisterProcess();

					break;
				case 9: //Profilo e foto animale

					if (cwPetProfile.CanGoToNextPage())
					{
						pPetName = cwPetProfile.PetName;
						pPetKind = cwPetProfile.PetKind;
						pPetBreedtype = cwPetProfile.SelectedBreedtype;
						pPetBreed = cwPetProfile.PetBreed;
						// Depends on CanGoToNextPage having accepted a date and an environment;
						// .Value throws InvalidOperationException if either is still null.
						pPetBirthDate = cwPetProfile.PetBirthDate.Value;
						pPetLivingEnvironment = cwPetProfile.PetLivingEnvironment.Value;
						pPetColour = cwPetProfile.SelectedColour;
						pPetGender = cwPetProfile.SelectedGender;

						if (ProductType == enumProductTypes.GPS)
						{
							StartEditPetInformations();
						}
						else
						{
							FullRegisterProcess();
						}
					}

					break;
			}

			if (ResetValuatingPageActionRequired)
			{
				pIsValuatingPageAction = false;
			}
		}

		public override void OnStart()
		{
			// Swiping is disabled so pages change only through code, which keeps the stored fields
			// in step with the page index.
			fvMain.DisableUserSwipe();
			StartLoadBaseAppData();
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

		#region UI Functions

		private void GoToNextPage()
		{
			// Moves exactly one page on, so the step after 5 is the permissions page (6) and the
			// step after 3 is the email page (4).
			fvMain.SelectPage(fvMain.Page + 1, true);
		}

		private void GoToPhoneNumber()
		{
			fvMain.SelectPage(1, false);
		}

		/// <summary>
		/// Fills in a default country and time zone before showing the address page.
		/// </summary>
		private void GoToTimeZone()
		{
			// Keeps a country already chosen on the phone page; otherwise it matches the device
			// country code against the available countries. Without a break, the last match wins;
			// with no match, pCountry stays null and null is passed on.
			if (pCountry == null)
			{
				string CurrentCountryCode = ZALVONOApplication.GetInstance().GetCurrentCountryCode();

				if (CurrentCountryCode != null)
				{
					foreach (KMCountry Country in pKMClient.KMEnviroments.AvailableCountries)
					{
						if (Country.CountryCode.Equals(CurrentCountryCode))
						{
							pCountry = Country;
						}
					}
				}
			}

			cwTimeZone.SetCountry(pCountry);

			string WindowsID = TimeZonesManager.GetLocalWindowsTimeZoneID();

			TimeZoneItem SelectedTimeZone = null;

			// When the device reports no Windows time-zone ID, the page receives null and no zone
			// is preselected.
			if (!string.IsNullOrEmpty(WindowsID))
			{
				SelectedTimeZone = pKMClient.KMEnviroments.GetTimeZoneByWindowsID(WindowsID);
			}

			cwTimeZone.SetTimeZone(SelectedTimeZone);

			CloseKeyboard();
			fvMain.SelectPage(3, false);
		}

		/// <summary>
		/// Hides the confirm button so the user cannot leave payment until CwService_WebPageChanged
		/// sees a success address.
		/// </summary>
		private void GoToPaymentPage(bool startWebPage)
		{
			btnConfirm.Layout.Visibility = Visibility.Invisible;

			if (ProductType == enumProductTypes.GPS)
			{
				// The GPS web page receives the phone number in its Email property; the PAYMENT
				// resume path fills pPhoneNumber from the stored username for the same purpose.
				cwService.Email = pPhoneNumber;
				cwService.PasswordHash = pPasswordHash;
				cwService.RenronixSerial = pRenronixSerial;
				cwService.RenronixServiceProvider = pRenronixServiceProvider;
			}
			else
			{
				cwService.ObvaZaPaymentURL = pObvaZaPaymentURL;
			}

			// Every call in this class passes true, so the page always starts loading before it is
			// shown.
			if (startWebPage)
			{
				cwService.StartWebPageAsync(ProductType);
			}

			fvMain.SelectPage(7, false);
		}

		private void GoToEmailConfirm()
		{
			fvMain.SelectPage(8, false);
		}

		private void GoToEditPetInformation()
		{
			fvMain.SelectPage(9, false);
		}

		#endregion

		#region StartEditPetInformations

		/// <summary>
		/// Sends the pet profile as an edit of the pet created by registration, so it needs pPetID
		/// from the registration result or from the resume parameters.
		/// </summary>
		private void StartEditPetInformations()
		{
			if (HTTPRPEditPetInformations != null)
			{
				// Unhooks the earlier request so its late completion cannot run the handler, which
				// reads whatever request the field holds now. The same pattern appears before
				// every request below.
				HTTPRPEditPetInformations.OnComplete -= HTTPRPEditPetInformations_OnComplete;
			}

			HTTPRPEditPetInformations = new httpRPEditPetInformations();
			HTTPRPEditPetInformations.OnComplete += HTTPRPEditPetInformations_OnComplete;

			HTTPRPEditPetInformations.PetID = pPetID;
			HTTPRPEditPetInformations.PetName = pPetName;
			HTTPRPEditPetInformations.PetBirthDate = pPetBirthDate;
			HTTPRPEditPetInformations.PetKind = pPetKind;
			HTTPRPEditPetInformations.PetBreedtype = pPetBreedtype;
			HTTPRPEditPetInformations.PetBreed = pPetBreed;
			HTTPRPEditPetInformations.PetLivingEnvironment = pPetLivingEnvironment;
			HTTPRPEditPetInformations.PetColour = pPetColour;
			HTTPRPEditPetInformations.PetGender = pPetGender;

			StartTask(HTTPRPEditPetInformations, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		private void HTTPRPEditPetInformations_OnComplete(object sender)
		{
			// Failed HTTP states are ignored, leaving the user on the pet page with the button
			// free to retry.
			if (HTTPRPEditPetInformations.Result.State == EXAHTTPResultState.Success)
			{
				RunOnUIThread(() =>
				{
					// A data value of 0 means the edit succeeded. The finish here matches
					// CheckPaymentNoGPS: lift the fast-launch block, clear the requirements, and
					// open the data loader in onboarding mode.
					if (HTTPRPEditPetInformations.Result.Data == 0)
					{
						RenronixDataStoreManager.SetBlockFastLaunchForRegistration(ZALVONOApplication.GetInstance().SettingsManager, false);
						pKMClient.KMSession.RegistrationRequirements = "";
						LaunchParams Params = new LaunchParams();
						Params.WriteString("IsOnBoarding", true.ToString()); //Indica che siamo in onBoarding, serve a bypassare i controlli sull'utenza bloccata
						OpenPage(typeof(vcFirstDataLoader), Params, false);
					}
					else
					{
						ShowDialog(CommonGetTText("error"), CommonGetTText("operation_error"), enumDialogType.dtWarning);
					}
				});

			}
		}

		#endregion

		#region Serial Number

		/// <summary>
		/// Checks the serial against the chosen product type; only a supported provider lets the
		/// wizard reach the phone page.
		/// </summary>
		private void CheckServiceProvider()
		{
			if (HTTPRPCheckServiceProvider != null)
			{
				HTTPRPCheckServiceProvider.OnComplete -= HTTPRPCheckServiceProvider_OnComplete;
			}

			HTTPRPCheckServiceProvider = new httpRPCheckServiceProvider();
			HTTPRPCheckServiceProvider.OnComplete += HTTPRPCheckServiceProvider_OnComplete;

			HTTPRPCheckServiceProvider.ProductType = ProductType;
			HTTPRPCheckServiceProvider.RenronixSerial = pRenronixSerial;

			StartTask(HTTPRPCheckServiceProvider, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		private void HTTPRPCheckServiceProvider_OnComplete(object sender)
		{
			if (HTTPRPCheckServiceProvider.Result.State == EXAHTTPResultState.Success)
			{

				RunOnUIThread(() =>
				{
					RequestCheckServiceProviderResult Result = HTTPRPCheckServiceProvider.Result.Data;

					// Result codes without a case here leave the wizard on the serial page without
					// a message.
					switch (Result.Return)
					{
						case enumRPCheckServiceProviderResults.RETURN_SUCCESS:

							pRenronixServiceProvider = Result.ServiceProvider;

							// These two providers stop the flow with a notice even though the
							// serial itself is valid.
							if (pRenronixServiceProvider == enumServiceProvider.kspGalrotroItalia || pRenronixServiceProvider == enumServiceProvider.kspGalrotroGlobal)
							{
								//Non supportato su V2
								DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("galrotro_support_end_text"));
							}
							else
							{
								// Prepares the phone page's country code before it is shown.
								cwPhoneNumber.SetCountryCode();
								GoToNextPage();
							}

							break;
						case enumRPCheckServiceProviderResults.RETURN_RENRONIX_SERIAL_ALREADY_USED:

							DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("nrp_serial_already_used"));

							break;
						case enumRPCheckServiceProviderResults.RETURN_RENRONIX_SERIAL_NOT_EXIST:

							DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("nrp_serial_not_exist"));

							break;
					}

				});

			}
		}

		#endregion

		#region FullRegisterProcess

		/// <summary>
		/// Sends everything collected so far. pCountry and pTimeZone must already be set, since
		/// their Id and ID are read without a null check, while a missing state is sent as a null
		/// StateID.
		/// </summary>
		private void FullRegisterProcess()
		{
			if (HTTPRPRegistration != null)
			{
				HTTPRPRegistration.OnComplete -= HTTPRPRegistration_OnComplete;
			}

			HTTPRPRegistration = new httpRPRegistration();
			HTTPRPRegistration.OnComplete += HTTPRPRegistration_OnComplete;

			HTTPRPRegistration.ProductType = ProductType;
			HTTPRPRegistration.ServiceProviderIsRenronix = true;
			HTTPRPRegistration.RenronixSerial = pRenronixSerial;
			HTTPRPRegistration.Address = pAddress;
			HTTPRPRegistration.City = pCity;
			HTTPRPRegistration.StateID = pState != null ? pState.Id : null;
			HTTPRPRegistration.ZIPCode = pZIPCode;
			HTTPRPRegistration.CountryID = pCountry.Id;
			HTTPRPRegistration.PhoneCountryCode = pPhoneCountryCode;
			HTTPRPRegistration.PhoneNumber = pPhoneNumber;
			HTTPRPRegistration.UserName = pUserName;
			HTTPRPRegistration.UserSurname = pUserSurname;
			HTTPRPRegistration.Email = pEmail;
			HTTPRPRegistration.PasswordHash = pPasswordHash;
			HTTPRPRegistration.PasswordHashMD5 = pPasswordHashMD5;
			HTTPRPRegistration.TimeZoneID = pTimeZone.ID;
			HTTPRPRegistration.IsEldarix = pRenronixServiceProvider == enumServiceProvider.kspRenronixEldarix;
			HTTPRPRegistration.EldarixAccepted = pEldarixAccepted;

			// Pet fields are sent only outside the GPS flow. GPS sends them afterwards through
			// StartEditPetInformations, using the pet ID returned here.
			if (ProductType != enumProductTypes.GPS)
			{
				HTTPRPRegistration.PetName = pPetName;
				HTTPRPRegistration.PetBirthDate = pPetBirthDate;
				HTTPRPRegistration.PetKind = pPetKind;
				HTTPRPRegistration.PetBreedtype = pPetBreedtype;
				HTTPRPRegistration.PetBreed = pPetBreed;
				HTTPRPRegistration.PetLivingEnvironment = pPetLivingEnvironment;
				HTTPRPRegistration.PetColour = pPetColour;
				HTTPRPRegistration.PetGender = pPetGender;

			}

			StartTask(HTTPRPRegistration, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		private void HTTPRPRegistration_OnComplete(object sender)
		{
			if (HTTPRPRegistration.Result.State == EXAHTTPResultState.Success)
			{
				RunOnUIThread(() =>
				{
					RegistrationResult Result = HTTPRPRegistration.Result.Data;

					// Return 0 is success, and any other code is shown inside the error text. On
					// success the new session credentials are saved to app settings before the
					// flow continues.
					if (Result.Return == 0)
					{
						AppSettings Settings = pKMClient.KMSession.AppSettings;
						Settings.ReviewLastRequest = DateTime.Now;
						Settings.AppCode = pKMClient.KMSession.AppCode;
						Settings.AppVerificationCode = pKMClient.KMSession.AppVerificationCode;
						Settings.TokenDevice = pKMClient.KMSession.TokenDevice;
						Settings.PhoneCountryCode = pKMClient.KMSession.UserData.RegistrationPhoneCountry;
						Settings.Username = pKMClient.KMSession.UserData.Username;
						// The stored hashes are read back from the request object, so they are the
						// exact values that were registered.
						Settings.PasswordHash = HTTPRPRegistration.PasswordHash;
						Settings.PasswordHashMD5 = HTTPRPRegistration.PasswordHashMD5;
						Settings.SaveChanges();

						pPaymentRequired = Result.PaymentRequired;
						pPetID = Result.PetID;

						if (ProductType == enumProductTypes.GPS)
						{
							pDeviceType = Result.DeviceType;

							// From the password page (5) this leads to the permissions page (6).
							GoToNextPage();
						}
						else  //Se è un tag vai ai metodi di pagamento
						{
							// The payment address is chosen by product type, e.g. QRTag takes
							// QRTagPaymentURL. If payment is not required, pObvaZaPaymentURL keeps
							// its earlier value, which CheckPaymentNoGPS then never uses.
							if (pPaymentRequired)
							{
								if (ProductType == enumProductTypes.Microchip)
								{
									pObvaZaPaymentURL = Result.MicrochipPaymentURL;
								}

								if (ProductType == enumProductTypes.QRTag)
								{
									pObvaZaPaymentURL = Result.QRTagPaymentURL;
								}
							}

							// Uploads the chosen photo now that a pet ID exists. That path ends in
							// CheckPaymentNoGPS whether or not a photo was chosen.
							StartPetProfileImageSaveTask();
						}
					}
					else
					{
						DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("error"), CommonGetTText("operation_error", Result.Return.ToString()));
					}
				});
			}
		}

		#endregion

		#region Email

		private void CheckEmailAvailability()
		{
			if (HTTPRPCheckEmail != null)
			{
				HTTPRPCheckEmail.OnComplete -= HTTPRPCheckEmail_OnComplete;
			}

			HTTPRPCheckEmail = new httpRPCheckEmail();
			HTTPRPCheckEmail.OnComplete += HTTPRPCheckEmail_OnComplete;

			HTTPRPCheckEmail.Email = pEmail;

			StartTask(HTTPRPCheckEmail, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		private void HTTPRPCheckEmail_OnComplete(object sender)
		{
			if (HTTPRPCheckEmail.Result.State == EXAHTTPResultState.Success)
			{
				RunOnUIThread(() =>
				{
					switch (HTTPRPCheckEmail.Result.Data)
					{
						case enumRPCheckEmailResults.RETURN_SUCCESS:
							// The password page receives the email before it is shown.
							cwPassword.Email = pEmail;
							GoToNextPage();
							break;
						case enumRPCheckEmailResults.RETURN_EMAIL_ALREADY_USED:
							DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("nrp_email_already_used"));
							break;
					}
				});
			}
		}

		#endregion

		#region Validation Code

		private void CheckValidationCode()
		{
			if (HTTPCheckValidationCode != null)
			{
				HTTPCheckValidationCode.OnComplete -= HTTPCheckValidationCode_OnComplete;
			}

			HTTPCheckValidationCode = new httpCheckValidationCode();
			HTTPCheckValidationCode.OnComplete += HTTPCheckValidationCode_OnComplete;

			// Sends the session key from the most recent successful code request along with the
			// code typed on page 2.
			HTTPCheckValidationCode.SessionKey = pSessionKey.ToString();
			HTTPCheckValidationCode.ValidationCode = cwConfirmationCode.ValidationCode;

			StartTask(HTTPCheckValidationCode, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		private void HTTPCheckValidationCode_OnComplete(object sender)
		{
			if (HTTPCheckValidationCode.Result.State == EXAHTTPResultState.Success)
			{
				RunOnUIThread(() =>
				{
					if (HTTPCheckValidationCode.Result.Data == 0)
					{
						// Stops the resend countdown before leaving the code page.
						cwConfirmationCode.StopResendTimer();
						GoToTimeZone();
					}
					else
					{
						DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("nrp_code_is_not_valid"));
					}
				});
			}
		}

		private void RequestValidationCode(bool IsResendCode) //Codice di verifica
		{
			if (HTTPRequestValidationCode != null)
			{
				HTTPRequestValidationCode.OnComplete -= HTTPRequestValidationCode_OnComplete;
			}

			HTTPRequestValidationCode = new httpRequestValidationCode();
			HTTPRequestValidationCode.OnComplete += HTTPRequestValidationCode_OnComplete;

			HTTPRequestValidationCode.IsResendCode = IsResendCode;
			HTTPRequestValidationCode.CountryCode = pPhoneCountryCode;
			HTTPRequestValidationCode.PhoneNumber = pPhoneNumber;

			StartTask(HTTPRequestValidationCode, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		private void HTTPRequestValidationCode_OnComplete(object sender)
		{
			if (HTTPRequestValidationCode.Result.State == EXAHTTPResultState.Success)
			{
				RunOnUIThread(() =>
				{
					RequestValidationCodeResult Result = HTTPRequestValidationCode.Result.Data;

					switch (Result.Return)
					{
						case enumRequestValidationCodeResults.RETURN_SUCCESS:

							pSessionKey = Result.SessionKey;

							// A resend only refreshes the session key; a first request also hands
							// the number to the code page and advances to it.
							if (!HTTPRequestValidationCode.IsResendCode)
							{
								cwConfirmationCode.PhoneNumber = pPhoneNumber;
								GoToNextPage();
							}

							break;
						case enumRequestValidationCodeResults.RETURN_ATTEMPS_WAIT:

							DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("max_attemps_reached"));
							// Failure results clear the busy flag here, because the phone-page tap
							// left it set on purpose.
							pIsValuatingPageAction = false;

							break;
						case enumRequestValidationCodeResults.RETURN_PHONE_NUMBER_ALREADY_USED:

							DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("nrp_phone_already_used"));
							pIsValuatingPageAction = false;

							break;
					}
				});
			}
			else
			{
				// A failed HTTP state also releases the button, so the user can retry the phone
				// step.
				pIsValuatingPageAction = false;
			}
		}

		#endregion

		#region Load Base App Data

		/// <summary>
		/// Runs on every OnStart, and its completion decides whether the wizard starts fresh or
		/// resumes.
		/// </summary>
		public void StartLoadBaseAppData()
		{
			if (HTTPLoadBaseAppData != null)
			{
				HTTPLoadBaseAppData.OnComplete -= HTTPLoadBaseAppData_OnComplete;
			}

			HTTPLoadBaseAppData = new httpLoadBaseAppData();
			HTTPLoadBaseAppData.OnComplete += HTTPLoadBaseAppData_OnComplete;

			StartTask(HTTPLoadBaseAppData, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		private void HTTPLoadBaseAppData_OnComplete(object sender)
		{
			RunOnUIThread(() =>
			{

				// Only a successful response whose data is false sends the user back. A failed
				// request falls through into the wizard like a true result.
				if (HTTPLoadBaseAppData.Result.State == EXAHTTPResultState.Success && !HTTPLoadBaseAppData.Result.Data)
				{
					GoBack();
				}
				else
				{
					// Uses the field's value before any resume parameters are read, so on first
					// start the serial page is set for GPS.
					cwRenronixID.SetProductType(ProductType);

					pRequirementState = Request.ReadString("requirement");

					if (!string.IsNullOrEmpty(pRequirementState))
					{
						// int.Parse and Enum.Parse throw if "pet_id", "renronix_type" or
						// "product_type" are missing or not parseable, so a requirement string
						// needs all four values.
						int PetID = int.Parse(Request.ReadString("pet_id"));
						string RenronixSerial = Request.ReadString("renronix_serial");
						enumRenronixType RenronixType = (enumRenronixType)Enum.Parse(typeof(enumRenronixType), Request.ReadString("renronix_type"));
						// This local shadows the field, which is why the next assignments use
						// this.ProductType to store it.
						enumProductTypes ProductType = (enumProductTypes)Enum.Parse(typeof(enumProductTypes), Request.ReadString("product_type"));

						pPetID = PetID;
						pRenronixSerial = RenronixSerial;
						pDeviceType = RenronixType;
						this.ProductType = ProductType;

						switch (pRequirementState)
						{
							case "PAYMENT": //Pagamento

								// Payment resume reloads the stored username and hash, because
								// GoToPaymentPage passes them to the GPS web page.
								pPhoneNumber = ZALVONOApplication.GetInstance().SettingsManager.LoadParamEnc("V2Username");
								pPasswordHash = ZALVONOApplication.GetInstance().SettingsManager.LoadParamEnc("V2PasswordHash");

								GoToPaymentPage(true);

								break;

							case "EDITPET":

								GoToEditPetInformation();

								break;
						}

					}
				}

			});
		}

		#endregion

		/// <summary>
		/// Copies the camera stream into memory in 64 KiB reads until a read returns 0. For
		/// example, a 150 KiB picture takes reads of at most 65536 bytes each, then a final 0.
		/// </summary>
		public override void OnPictureTaken(System.IO.Stream s)
		{
			base.OnPictureTaken(s);

			int count = 0;
			pMemoryStream = new System.IO.MemoryStream();

			do
			{
				byte[] buf = new byte[1024 * 64];
				count = s.Read(buf, 0, buf.Length);
				pMemoryStream.Write(buf, 0, count);
			}
			while (count != 0);

			// Rewinds the stream so the upload or preview reads from the first byte.
			pMemoryStream.Position = 0;

			pBitmapStream = pMemoryStream;

			// GPS products already have a pet ID here, so the photo is uploaded at once. Other
			// products only preview it, and the upload waits until registration returns a pet ID.
			if (ProductType == enumProductTypes.GPS)
			{
				StartPetProfileImageSaveTask();
			}
			else
			{
				cwPetProfile.SetImage(pBitmapStream);
			}
		}

		#region PetProfileImageSaveTask

		private void StartPetProfileImageSaveTask()
		{
			// With no photo taken, the flow skips the upload and goes straight to the payment
			// decision.
			if (pBitmapStream != null)
			{
				// The completion handler is attached only when the task is created, so reusing the
				// task never adds it twice.
				if (TaskPetProfileImageSave == null)
				{
					TaskPetProfileImageSave = new taskPetProfileImageSave();
					TaskPetProfileImageSave.OnAfterAsync += TaskPetProfileImageSave_OnAfterAsync;
				}

				TaskPetProfileImageSave.PetID = pPetID;
				TaskPetProfileImageSave.BitmapStream = pBitmapStream;

				StartTask(TaskPetProfileImageSave, DialogManager.Instance.UIOption_Internal_Operation_Progress(CommonGetTText("saving")));
			}
			else
			{
				CheckPaymentNoGPS();
			}

		}

		private void TaskPetProfileImageSave_OnAfterAsync(object sender)
		{
			// GPS shows the photo only after a successful upload. Other products continue to
			// CheckPaymentNoGPS even if the upload failed.
			if (ProductType == enumProductTypes.GPS)
			{
				if (TaskPetProfileImageSave.ResultOK)
				{
					pHasChoosePetImage = true;

					cwPetProfile.SetImage(pBitmapStream);
				}
				else
				{
					ShowDialog("Error upload image", "", enumDialogType.dtAlert);
				}
			}
			else
			{
				CheckPaymentNoGPS();
			}
		}

		#endregion

		/// <summary>
		/// Ends the non-GPS flow. Required payment opens the web payment page; otherwise onboarding
		/// completes and the data loader opens.
		/// </summary>
		private void CheckPaymentNoGPS()
		{

			if (pPaymentRequired)
			{
				GoToPaymentPage(true);

			}
			else
			{
				RenronixDataStoreManager.SetBlockFastLaunchForRegistration(ZALVONOApplication.GetInstance().SettingsManager, false);
				pKMClient.KMSession.RegistrationRequirements = "";
				LaunchParams Params = new LaunchParams();
				Params.WriteString("IsOnBoarding", true.ToString()); //Indica che siamo in onBoarding, serve a bypassare i controlli sull'utenza bloccata
				OpenPage(typeof(vcFirstDataLoader), Params, false);
			}
		}

		public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
		{
			// Marks the back key handled so the platform does not close the page, then shows the
			// same stop confirmation as the close button.
			args.Handled = true;

			BtnClose_Click(null, null);
		}

		#region Layout

		/// <summary>
		/// Builds the view tree in code: a grid with a fixed header row and a star content row,
		/// plus the confirm button on the root over it. Each InstanceName must match the
		/// constructor's lookups, and the FlipView child order defines page indices 0 to 9.
		/// </summary>
		private void CreateViewComponents()
		{
			// Layout is suspended while children are added and resumed once at the end to avoid
			// repeated measuring.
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
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;

			GridView MainGrid = new GridView();
			MainGrid.SuspendLayout();

			RowDefinition HeaderRow = new RowDefinition();
			// The header row is 45 dependent pixels high, and the content row takes all remaining
			// height.
			HeaderRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
			MainGrid.RowDefinitions.Add(HeaderRow);

			RowDefinition ContentRow = new RowDefinition();
			ContentRow.Height = new GridLength(1d, GridLengthType.Star);
			MainGrid.RowDefinitions.Add(ContentRow);

			MainGrid.ShowCellGrid = false;
			MainGrid.ClipChildren = true;
			MainGrid.IsLoading = false;
			MainGrid.CloseKeyboardOnTap = true;
			MainGrid.LoadingPerc = 0d;

			//Titolo
			TextView TitleView = new TextView();
			TitleView.SuspendLayout();
			TitleView.Text = "";
			TitleView.AutoSize = false;
			TitleView.InstanceName = "tvTitle";
			TitleView.Layout.Col = 1;
			TitleView.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
			TitleView.Style.ForeColor2 = null;
			TitleView.Style.HintColor = null;
			TitleView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			TitleView.Style.Opacity = 1d;
			TitleView.Style.TextAlignment = TextAlignment.Center;
			TitleView.Style.FontSize = 10;
			TitleView.ResumeLayout(true);
			MainGrid.Children.Add(TitleView);

			//Pulsante chiudi
			Button CloseButton = new Button();
			CloseButton.SuspendLayout();
			CloseButton.Title = "Button";
			CloseButton.IconMargin.Top = 4d;
			CloseButton.IconMargin.Right = 4d;
			CloseButton.IconMargin.Bottom = 4d;
			CloseButton.IconMargin.Left = 4d;
			CloseButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			CloseButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			CloseButton.State = enumCurrentState.csNormal;
			CloseButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			CloseButton.NormalState.Title = "Button";
			CloseButton.NormalState.Icon = new FileReference();
			CloseButton.NormalState.Icon.Path = "Resources\\Buttons\\back.png";
			CloseButton.NormalState.SourceID = "";
			CloseButton.NormalState.Style.ForeColor2 = null;
			CloseButton.NormalState.Style.HintColor = null;
			CloseButton.NormalState.Style.Opacity = 1d;
			CloseButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			CloseButton.DisabledState.Icon = null;
			CloseButton.DisabledState.Style.ForeColor2 = null;
			CloseButton.DisabledState.Style.HintColor = null;
			CloseButton.DisabledState.Style.Opacity = 1d;
			CloseButton.HighlightedState.Icon = null;
			CloseButton.HighlightedState.Style.ForeColor2 = null;
			CloseButton.HighlightedState.Style.HintColor = null;
			CloseButton.HighlightedState.Style.Opacity = 1d;
			CloseButton.SelectedState.Icon = null;
			CloseButton.SelectedState.Style.ForeColor2 = null;
			CloseButton.SelectedState.Style.HintColor = null;
			CloseButton.SelectedState.Style.Opacity = 1d;
			CloseButton.ImagePosition = enumImagePosition.ipTop;
			CloseButton.IconScale = enumScaleMode.smScale;
			CloseButton.ImageSize = 20;
			CloseButton.ButtonStyle = enumButtonStyle.bsImage;
			CloseButton.CloseKeyboardOnTap = true;
			CloseButton.IsLoading = false;
			CloseButton.LoadingPerc = 0d;
			CloseButton.InstanceName = "btnClose";
			CloseButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			CloseButton.ResumeLayout(true);
			MainGrid.Children.Add(CloseButton);

			//Pagine del processo di registrazione
			FlipView PagesView = new FlipView();
			PagesView.SuspendLayout();
			PagesView.PagerIndicatorColor = new ARGBColor(255, 255, 255, 255);
			PagesView.PagerIndicatorSelectedColor = new ARGBColor(255, 0, 0, 0);
			PagesView.PagerIndicatorSize = 2;
			PagesView.Indicator = new FlipViewPageIndicator();
			PagesView.Indicator.Active = false;
			PagesView.Indicator.InvertPosition = false;
			PagesView.Indicator.MarginBottom = 0;
			PagesView.Indicator.CircleSize = 0;
			PagesView.Indicator.ActiveCircleSize = 0;
			PagesView.Indicator.DistanceBetweenCircles = 0;
			PagesView.Indicator.NormalColor = null;
			PagesView.Indicator.SelectedColor = null;
			PagesView.ClipChildren = true;
			PagesView.IsLoading = false;
			PagesView.CloseKeyboardOnTap = true;
			PagesView.LoadingPerc = 0d;

			// Each wizard page gets the same 320 by 568 portrait design size so it scales like the
			// root view.
			rpRenronixID RenronixIDPage = new rpRenronixID();
			RenronixIDPage.SuspendLayout();
			RenronixIDPage.InitializeComponents();
			RenronixIDPage.DesignOptions = new iViewDesignOptions();
			RenronixIDPage.DesignOptions.LayoutName = "iPhone5S";
			RenronixIDPage.DesignOptions.DesignWidth = 320;
			RenronixIDPage.DesignOptions.DesignHeight = 568;
			RenronixIDPage.DesignOptions.DesignOrientation = "Portrait";
			RenronixIDPage.IsOnMeasureRunning = false;
			RenronixIDPage.LastMeasuredWidth = 0;
			RenronixIDPage.LastMeasuredHeight = 0;
			RenronixIDPage.CloseKeyboardOnTap = true;
			RenronixIDPage.IsLoading = false;
			RenronixIDPage.LoadingPerc = 0d;
			RenronixIDPage.InstanceName = "cwRenronixID";
			RenronixIDPage.ResumeLayout(true);
			PagesView.Children.Add(RenronixIDPage);

			rpPhoneNumber PhoneNumberPage = new rpPhoneNumber();
			PhoneNumberPage.SuspendLayout();
			PhoneNumberPage.InitializeComponents();
			PhoneNumberPage.DesignOptions = new iViewDesignOptions();
			PhoneNumberPage.DesignOptions.LayoutName = "iPhone5S";
			PhoneNumberPage.DesignOptions.DesignWidth = 320;
			PhoneNumberPage.DesignOptions.DesignHeight = 568;
			PhoneNumberPage.DesignOptions.DesignOrientation = "Portrait";
			PhoneNumberPage.IsOnMeasureRunning = false;
			PhoneNumberPage.LastMeasuredWidth = 0;
			PhoneNumberPage.LastMeasuredHeight = 0;
			PhoneNumberPage.CloseKeyboardOnTap = true;
			PhoneNumberPage.IsLoading = false;
			PhoneNumberPage.LoadingPerc = 0d;
			PhoneNumberPage.InstanceName = "cwPhoneNumber";
			PhoneNumberPage.ResumeLayout(true);
			PagesView.Children.Add(PhoneNumberPage);

			rpConfirmationCode ConfirmationCodePage = new rpConfirmationCode();
			ConfirmationCodePage.SuspendLayout();
			ConfirmationCodePage.InitializeComponents();
			ConfirmationCodePage.DesignOptions = new iViewDesignOptions();
			ConfirmationCodePage.DesignOptions.LayoutName = "iPhone5S";
			ConfirmationCodePage.DesignOptions.DesignWidth = 320;
			ConfirmationCodePage.DesignOptions.DesignHeight = 568;
			ConfirmationCodePage.DesignOptions.DesignOrientation = "Portrait";
			ConfirmationCodePage.IsOnMeasureRunning = false;
			ConfirmationCodePage.LastMeasuredWidth = 0;
			ConfirmationCodePage.LastMeasuredHeight = 0;
			ConfirmationCodePage.CloseKeyboardOnTap = true;
			ConfirmationCodePage.IsLoading = false;
			ConfirmationCodePage.LoadingPerc = 0d;
			ConfirmationCodePage.InstanceName = "cwConfirmationCode";
			ConfirmationCodePage.ResumeLayout(true);
			PagesView.Children.Add(ConfirmationCodePage);

			rpTimeZone TimeZonePage = new rpTimeZone();
			TimeZonePage.SuspendLayout();
			TimeZonePage.InitializeComponents();
			TimeZonePage.DesignOptions = new iViewDesignOptions();
			TimeZonePage.DesignOptions.LayoutName = "iPhone5S";
			TimeZonePage.DesignOptions.DesignWidth = 320;
			TimeZonePage.DesignOptions.DesignHeight = 568;
			TimeZonePage.DesignOptions.DesignOrientation = "Portrait";
			TimeZonePage.IsOnMeasureRunning = false;
			TimeZonePage.LastMeasuredWidth = 0;
			TimeZonePage.LastMeasuredHeight = 0;
			TimeZonePage.CloseKeyboardOnTap = true;
			TimeZonePage.IsLoading = false;
			TimeZonePage.LoadingPerc = 0d;
			TimeZonePage.InstanceName = "cwTimeZone";
			TimeZonePage.ResumeLayout(true);
			PagesView.Children.Add(TimeZonePage);

			rpEmail EmailPage = new rpEmail();
			EmailPage.SuspendLayout();
			EmailPage.InitializeComponents();
			EmailPage.DesignOptions = new iViewDesignOptions();
			EmailPage.DesignOptions.LayoutName = "iPhone5S";
			EmailPage.DesignOptions.DesignWidth = 320;
			EmailPage.DesignOptions.DesignHeight = 568;
			EmailPage.DesignOptions.DesignOrientation = "Portrait";
			EmailPage.IsOnMeasureRunning = false;
			EmailPage.LastMeasuredWidth = 0;
			EmailPage.LastMeasuredHeight = 0;
			EmailPage.CloseKeyboardOnTap = true;
			EmailPage.IsLoading = false;
			EmailPage.LoadingPerc = 0d;
			EmailPage.InstanceName = "cwEmail";
			EmailPage.ResumeLayout(true);
			PagesView.Children.Add(EmailPage);

			rpPassword PasswordPage = new rpPassword();
			PasswordPage.SuspendLayout();
			PasswordPage.InitializeComponents();
			PasswordPage.DesignOptions = new iViewDesignOptions();
			PasswordPage.DesignOptions.LayoutName = "iPhone5S";
			PasswordPage.DesignOptions.DesignWidth = 320;
			PasswordPage.DesignOptions.DesignHeight = 568;
			PasswordPage.DesignOptions.DesignOrientation = "Portrait";
			PasswordPage.IsOnMeasureRunning = false;
			PasswordPage.LastMeasuredWidth = 0;
			PasswordPage.LastMeasuredHeight = 0;
			PasswordPage.CloseKeyboardOnTap = true;
			PasswordPage.IsLoading = false;
			PasswordPage.LoadingPerc = 0d;
			PasswordPage.InstanceName = "cwPassword";
			PasswordPage.ResumeLayout(true);
			PagesView.Children.Add(PasswordPage);

			rpPermissions PermissionsPage = new rpPermissions();
			PermissionsPage.SuspendLayout();
			PermissionsPage.InitializeComponents();
			PermissionsPage.DesignOptions = new iViewDesignOptions();
			PermissionsPage.DesignOptions.LayoutName = "iPhone5S";
			PermissionsPage.DesignOptions.DesignWidth = 320;
			PermissionsPage.DesignOptions.DesignHeight = 568;
			PermissionsPage.DesignOptions.DesignOrientation = "Portrait";
			PermissionsPage.IsOnMeasureRunning = false;
			PermissionsPage.LastMeasuredWidth = 0;
			PermissionsPage.LastMeasuredHeight = 0;
			PermissionsPage.CloseKeyboardOnTap = true;
			PermissionsPage.IsLoading = false;
			PermissionsPage.LoadingPerc = 0d;
			PermissionsPage.InstanceName = "cwPermissions";
			PermissionsPage.ResumeLayout(true);
			PagesView.Children.Add(PermissionsPage);

			rpWebViewService ServicePage = new rpWebViewService();
			ServicePage.SuspendLayout();
			ServicePage.InitializeComponents();
			ServicePage.DesignOptions = new iViewDesignOptions();
			ServicePage.DesignOptions.LayoutName = "iPhone5S";
			ServicePage.DesignOptions.DesignWidth = 320;
			ServicePage.DesignOptions.DesignHeight = 568;
			ServicePage.DesignOptions.DesignOrientation = "Portrait";
			ServicePage.IsOnMeasureRunning = false;
			ServicePage.LastMeasuredWidth = 0;
			ServicePage.LastMeasuredHeight = 0;
			ServicePage.CloseKeyboardOnTap = true;
			ServicePage.IsLoading = false;
			ServicePage.LoadingPerc = 0d;
			ServicePage.InstanceName = "cwService";
			ServicePage.ResumeLayout(true);
			PagesView.Children.Add(ServicePage);

			rpEmailConfirmation EmailConfirmationPage = new rpEmailConfirmation();
			EmailConfirmationPage.SuspendLayout();
			EmailConfirmationPage.InitializeComponents();
			EmailConfirmationPage.DesignOptions = new iViewDesignOptions();
			EmailConfirmationPage.DesignOptions.LayoutName = "iPhone5S";
			EmailConfirmationPage.DesignOptions.DesignWidth = 320;
			EmailConfirmationPage.DesignOptions.DesignHeight = 568;
			EmailConfirmationPage.DesignOptions.DesignOrientation = "Portrait";
			EmailConfirmationPage.IsOnMeasureRunning = false;
			EmailConfirmationPage.LastMeasuredWidth = 0;
			EmailConfirmationPage.LastMeasuredHeight = 0;
			EmailConfirmationPage.CloseKeyboardOnTap = true;
			EmailConfirmationPage.IsLoading = false;
			EmailConfirmationPage.LoadingPerc = 0d;
			EmailConfirmationPage.InstanceName = "cwEmailConfirmation";
			EmailConfirmationPage.ResumeLayout(true);
			PagesView.Children.Add(EmailConfirmationPage);

			// Added last, so the pet profile is page 9, the index GoToEditPetInformation selects.
			rpPetPofile PetProfilePage = new rpPetPofile();
			PetProfilePage.SuspendLayout();
			PetProfilePage.InitializeComponents();
			PetProfilePage.DesignOptions = new iViewDesignOptions();
			PetProfilePage.DesignOptions.LayoutName = "iPhone5S";
			PetProfilePage.DesignOptions.DesignWidth = 320;
			PetProfilePage.DesignOptions.DesignHeight = 568;
			PetProfilePage.DesignOptions.DesignOrientation = "Portrait";
			PetProfilePage.IsOnMeasureRunning = false;
			PetProfilePage.LastMeasuredWidth = 0;
			PetProfilePage.LastMeasuredHeight = 0;
			PetProfilePage.CloseKeyboardOnTap = true;
			PetProfilePage.IsLoading = false;
			PetProfilePage.LoadingPerc = 0d;
			PetProfilePage.InstanceName = "cwPetProfile";
			PetProfilePage.ResumeLayout(true);
			PagesView.Children.Add(PetProfilePage);

			PagesView.InstanceName = "fvMain";
			PagesView.TrackAction = true;
			// The FlipView goes in row 1, under the title and close button in row 0.
			PagesView.Layout.Row = 1;
			PagesView.ResumeLayout(true);
			MainGrid.Children.Add(PagesView);

			MainGrid.ResumeLayout(true);
			RootView.Children.Add(MainGrid);

			//Pulsante avanti
			Button ConfirmButton = new Button();
			ConfirmButton.SuspendLayout();
			ConfirmButton.Title = "next";
			ConfirmButton.IconMargin.Top = 4d;
			ConfirmButton.IconMargin.Right = 4d;
			ConfirmButton.IconMargin.Bottom = 4d;
			ConfirmButton.IconMargin.Left = 4d;
			ConfirmButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			ConfirmButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			ConfirmButton.State = enumCurrentState.csNormal;
			ConfirmButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			ConfirmButton.NormalState.Title = "next";
			ConfirmButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			ConfirmButton.NormalState.Icon = null;
			ConfirmButton.NormalState.Style.ForeColor2 = null;
			ConfirmButton.NormalState.Style.HintColor = null;
			ConfirmButton.NormalState.Style.Opacity = 1d;
			ConfirmButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			ConfirmButton.NormalState.Style.ClassName = "btn_save";
			ConfirmButton.NormalState.Style.CornerRadius = 20;
			ConfirmButton.DisabledState.Icon = null;
			ConfirmButton.DisabledState.Style.ForeColor2 = null;
			ConfirmButton.DisabledState.Style.HintColor = null;
			ConfirmButton.DisabledState.Style.Opacity = 1d;
			ConfirmButton.HighlightedState.Icon = null;
			ConfirmButton.HighlightedState.Style.ForeColor2 = null;
			ConfirmButton.HighlightedState.Style.HintColor = null;
			ConfirmButton.HighlightedState.Style.Opacity = 1d;
			ConfirmButton.SelectedState.Icon = null;
			ConfirmButton.SelectedState.Style.ForeColor2 = null;
			ConfirmButton.SelectedState.Style.HintColor = null;
			ConfirmButton.SelectedState.Style.Opacity = 1d;
			ConfirmButton.ImagePosition = enumImagePosition.ipTop;
			ConfirmButton.IconScale = enumScaleMode.smScale;
			ConfirmButton.ImageSize = 32;
			ConfirmButton.ButtonStyle = enumButtonStyle.bsText;
			ConfirmButton.CloseKeyboardOnTap = true;
			ConfirmButton.IsLoading = false;
			ConfirmButton.LoadingPerc = 0d;
			ConfirmButton.InstanceName = "btnConfirm";
			ConfirmButton.Layout.MinWidth = 120;
			ConfirmButton.Layout.Height = 40;
			ConfirmButton.Layout.Margin.Right = 20d;
			ConfirmButton.Layout.Margin.Bottom = 25d;
			ConfirmButton.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			ConfirmButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			ConfirmButton.ResumeLayout(true);
			// Added to the root rather than the grid, so it floats at the bottom right above
			// whichever page is shown.
			RootView.Children.Add(ConfirmButton);

			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;

			RootView.ResumeLayout(true);
		}

		#endregion
	}
}
