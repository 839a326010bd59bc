/*
 * Drives an onboarding screen made of two pagers: a four-page cat safety pager and a ten-page main
 * pager, each with its own Next button. A single current-section value picks the pager, the page,
 * the texts and the page-indicator circle each time UpdateUI runs. OnStart reads launch flags,
 * chooses the first section, seeds whether the safety terms were already read and may start a
 * dictionary download. The Next and action handlers move the section forward, open setup pages or
 * end the flow. Dictionary changes and resumes also redraw the screen.
 */
using System;
using System.Collections.Generic;
using System.IO;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using static com.zalvono.ui.enumZALVONOPermissions;
using static com.zalvono.ui.enumZALVONOPermissionStatus;

namespace com.torverio.mobile
{
	public partial class vcOnBoarding : BaseView
	{
		/// <summary>
		/// Order matters: the first four values are cat pager pages 0 to 3, and the next ten map to
		/// main pager pages 0 to 9 by subtracting 4, so adding 1 steps to the next page.
		/// </summary>
		private enum OnBoardingSections
		{
			CatSafety1,
			CatSafety2,
			CatSafety3,
			CatSafety4,
			Intro,
			LastUpdate,
			Live,
			SafePlaceWiFi1,
			SafePlaceWiFi2,
			GeoFence1,
			GeoFence2,
			History,
			Activity,
			Battery
		}
		/// <summary>
		/// Client taken in OnCreate; it supplies session user data, the workspace and the pet list
		/// used across the screen.
		/// </summary>
		private KMClient pKMClient;
		/// <summary>
		/// When true, the action button stays hidden on every section except Battery.
		/// </summary>
		private bool pLockShowAction = false;
		private bool pShowSkip = false;
		private bool pESAshowUpdate = false;
		/// <summary>
		/// Set by EvaluateNewESAProcess when a CAT or DOG device reports firmware build 67 or
		/// higher; OpenESA then uses the scan page instead of the current Wi-Fi page.
		/// </summary>
		private bool pESAnewProcess = false;
		private bool pShowCatSafety = false;
		private bool pStopAfterCatSafety = false;
		/// <summary>
		/// Gates the first safety page's Next button; OnStart seeds it from whether the user
		/// already read the terms.
		/// </summary>
		private bool pCatSafetyLinkOpened = false;
		private bool pComesFromAddNewRenronix;
		private OnBoardingSections pOnBoardingSection;
		/// <summary>
		/// Serials of devices that qualified for the new process, handed to the scan page.
		/// </summary>
		private List<String> pESAnewProcessValidSerials = new List<String>();
		/// <summary>
		/// One indicator circle per main section, with index equal to the section minus 4.
		/// </summary>
		private Circle[] circles = new Circle[10];

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();

			AttachEvents();

			circles[0] = c0;
			circles[1] = c1;
			circles[2] = c2;
			circles[3] = c3;
			circles[4] = c4;
			circles[5] = c5;
			circles[6] = c6;
			circles[7] = c7;
			circles[8] = c8;
			circles[9] = c9;
		}

		/// <summary>
		/// Also subscribes to application-wide dictionary changes, which OnPause removes again.
		/// </summary>
		private void AttachEvents()
		{
			btnAction.Click += BtnAction_Click;
			btnNext.Click += BtnNext_Click;
			btnCatNext.Click += BtnCatNext_Click;
			fvMain.SelectedIndexChanged += FvMain_SelectedIndexChanged;
			tvCatSafetyLink.Click += TvCatSafetyLink_Click;
			ZALVONOApplication.GetInstance().DictionaryChanged += OnDictionaryChanged;
		}

		/// <summary>
		/// The terms content is selected before its URL is requested and opened. Recording the view
		/// time in UTC and setting the flag lets the following UpdateUI enable the Next button.
		/// </summary>
		private void TvCatSafetyLink_Click(object sender, EventArgs e)
		{
			pKMClient.WorkSpace.SelectedAppContent = AppContent.CAT_SAFETY_TERMS;
			OpenUrl(AppContentManager.GetURL());
			pCatSafetyLinkOpened = true;
			pKMClient.KMSession.UserData.CatSafetyTermsViewTime = DateTime.Now.ToUniversalTime();
			UpdateUI();
		}

		/// <summary>
		/// Main pager indexes are shifted by 4 to land on the matching section, for example index 0
		/// gives Intro and index 9 gives Battery.
		/// </summary>
		private void FvMain_SelectedIndexChanged(object sender, int index)
		{
			pOnBoardingSection = (OnBoardingSections)(index+4);
			UpdateUI();
		}

		/// <summary>
		/// Battery is the last main section. From there the flow closes when it was started by
		/// adding a new device, otherwise it starts the tutorial, using the EVO variant when such a
		/// device exists.
		/// </summary>
		private void BtnNext_Click(object sender, EventArgs e)
		{
			if(pOnBoardingSection == OnBoardingSections.Battery)
			{
				if(pComesFromAddNewRenronix)
				{
					CloseWindow();
					return;
				}

				if (pKMClient.KMPetRenronix.HaveRenronixEVO)
				{
					TutorialManager.StartAsPage(this, "Intro.evo", nameof(vcFirstDataLoader), typeof(vcDashboard));
				}
				else
				{
					TutorialManager.StartAsPage(this, "Intro", nameof(vcFirstDataLoader), typeof(vcDashboard));
				}
			}
			else
			{
				pOnBoardingSection = pOnBoardingSection + 1;
				UpdateUI();
			}
		}

		/// <summary>
		/// CatSafety4 ends the flow only when StopAfterCatSafety was passed; otherwise it falls
		/// through to GoToNextPage, which moves to Intro and switches to the main pager.
		/// </summary>
		private void BtnCatNext_Click(object sender, EventArgs e)
		{
			if(pOnBoardingSection == OnBoardingSections.CatSafety4 && pStopAfterCatSafety)
			{
				GoBack();
			}
			else if(pOnBoardingSection == OnBoardingSections.CatSafety1 && pCatSafetyLinkOpened == false)
			{
				//Mostrar mensaje del hint
				gvCatReadSafety.Layout.Visibility = Visibility.Visible;
			}
			else if (pOnBoardingSection == OnBoardingSections.CatSafety1 && pCatSafetyLinkOpened == true)
			{
				// Once the terms link was opened, the server is told the terms were read, behind a
				// full-page loader, and the step waits for the reply.
				httpUserHasReadCatSafety http = new httpUserHasReadCatSafety();
				http.OnComplete += HTTPUserHasReadCatSafety_OnComplete;
				StartTask(http, DialogManager.Instance.UIOption_Fullpage_Loader(false));
			}
			else
			{
				GoToNextPage();
			}
		}

		private void GoToNextPage()
		{
			pOnBoardingSection = pOnBoardingSection + 1;
			UpdateUI();
		}

		/// <summary>
		/// Moves on from CatSafety1 only when the call succeeds and its data is 0; any other
		/// outcome leaves the user on the same page.
		/// </summary>
		private void HTTPUserHasReadCatSafety_OnComplete(object sender)
		{
			httpUserHasReadCatSafety http = (httpUserHasReadCatSafety)sender;
			if (http.Result.State == EXAHTTPResultState.Success)
			{
				if ((int)http.Result.Data == 0)
				{
					pOnBoardingSection = pOnBoardingSection + 1;
					UpdateUI();
				}
			}
		}

		private void BtnAction_Click(object sender, EventArgs e)
		{
			// Every page opened from here gets IsOnBoarding set to "True".
			LaunchParams request = new LaunchParams();
			request.WriteString("IsOnBoarding", true.ToString());

			// These checks are separate ifs, but the section does not change inside them, so at
			// most one matches per click.
			if(pOnBoardingSection == OnBoardingSections.SafePlaceWiFi2)
			{
				// Without location permission the dialog only offers to ask for it, and the click
				// ends there; the user must tap again once permission is granted.
				if(Window.PermissionsManager.PermissionStatus(Location) != Granted)
				{
					DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("evo_permission_gps_required_title"), CommonGetTText("evo_permission_gps_required_text"), CommonGetTText("yes_uppercase"), () =>
					{
						Window.PermissionsManager.AskPermission(Location);
					}, CommonGetTText("no_uppercase"), null);
					return;
				}
				// Permission alone is not enough: GPS must also be switched on before OpenESA
				// runs.
				if(Services.LocationService.IsGPSEnabled == false)
				{
					DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("gps_settings"), CommonGetTText("evo_ble_without_location_gps_disable"), CommonGetTText("evo_ble_without_location_gps_disable_button"), () =>
					{
						Window.Services.LocationService.OpenGPSSettings();
					}, CommonGetTText("no_uppercase"), null);
					return;
				}
				OpenESA();
			}
			if(pOnBoardingSection == OnBoardingSections.GeoFence2)
			{
				if(Window.PermissionsManager.PermissionStatus(Location) != Granted)
				{
					DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("evo_permission_gps_required_title"), CommonGetTText("evo_permission_gps_required_text"), CommonGetTText("yes_uppercase"), () =>
					{
						Window.PermissionsManager.AskPermission(Location);
					}, CommonGetTText("no_uppercase"), null);
					return;
				}
				OpenPageInNewWindow(typeof(vcGeofenceEdit), request);

			}
			// The profile editor needs a device, so the first one in the list becomes the
			// workspace selection; with an empty list nothing opens.
			if(pOnBoardingSection == OnBoardingSections.Activity && pKMClient.KMPetRenronix.PetRenronixColl.Count > 0)
			{
				pKMClient.WorkSpace.SelectedPetRenronixForProfile = pKMClient.KMPetRenronix.PetRenronixColl[0];
				OpenPageInNewWindow(typeof(vcPetProfileEdit), request);
			}
			if(pOnBoardingSection == OnBoardingSections.Battery)
			{
				vcTutorialHTML.SelectedTutorialType = TutorialsTypes.BATTERY_LIFETIME;
				OpenPageInNewWindow(typeof(vcTutorialHTML), request);
			}
		}

		/// <summary>
		/// Swiping is turned off on the cat pager so the safety pages can only be left through the
		/// Next button and its checks.
		/// </summary>
		public override void OnStart()
		{
			fvCatSafety.DisableUserSwipe();

			if (this.Request != null)
			{
				// Each flag is parsed only when present and not empty, so a missing key keeps the
				// field default of false. A value that is not a boolean string makes Boolean.Parse
				// throw.
				string lockShowActionStr = this.Request.ReadString("LockShowAction");
				if (string.IsNullOrEmpty(lockShowActionStr) == false)
				{
					pLockShowAction = Boolean.Parse(lockShowActionStr);
				}

				string showCatSafetyStr = this.Request.ReadString("ShowCatSafety");
				if (string.IsNullOrEmpty(showCatSafetyStr) == false)
				{
					pShowCatSafety = Boolean.Parse(showCatSafetyStr);
				}

				string stopAfterCatSafetyStr = this.Request.ReadString("StopAfterCatSafety");
				if (string.IsNullOrEmpty(stopAfterCatSafetyStr) == false)
				{
					pStopAfterCatSafety = Boolean.Parse(stopAfterCatSafetyStr);
				}

				string comFromNewRenronixStr = this.Request.ReadString("ComesFromAddNewRenronix");
				if (string.IsNullOrEmpty(comFromNewRenronixStr) == false)
				{
					pComesFromAddNewRenronix = Boolean.Parse(comFromNewRenronixStr);
				}
			}
			// ShowCatSafety starts at the first safety page; otherwise the flow starts at Intro
			// and skips the safety pages.
			if(pShowCatSafety)
			{
				pOnBoardingSection = OnBoardingSections.CatSafety1;
			}
			else
			{
				pOnBoardingSection = OnBoardingSections.Intro;
			}
			pCatSafetyLinkOpened = pKMClient.KMSession.UserData.HasReadCatSafetyTerms;
			CheckDictionary();
			UpdateUI();
		}
		private void OnDictionaryChanged(object sender, EventArgs e)
		{
			// The change event may arrive off the UI thread, so the redraw is posted to it.
			RunOnUIThread(UpdateUI);
		}
		public override void OnResume()
		{
			Window.SetStatusBarBackColor(ColorsUtils.Primary, StatusBarStyle.Darken);
			Window.SetNavigationBarBackColor(ColorsUtils.Primary);
			UpdateUI();
		}
		public override void OnPause()
		{
			ZALVONOApplication.GetInstance().DictionaryChanged -= OnDictionaryChanged;
		}
		public override void OnDestroy()
		{

		}

		private void UpdateUI()
		{
			// Sections below 4 belong to the cat pager. For example Live (6) shows main page 2 and
			// highlights circles[2].
			if((int) pOnBoardingSection < 4)
			{
				fvCatSafety.Layout.Visibility = Visibility.Visible;
				fvMain.Layout.Visibility = Visibility.Invisible;
				gvCatSafety.Layout.Visibility = Visibility.Visible;
				fvCatSafety.SelectPage((int) pOnBoardingSection, true);
			}
			else
			{
				fvCatSafety.Layout.Visibility = Visibility.Invisible;
				fvMain.Layout.Visibility = Visibility.Visible;
				gvCatSafety.Layout.Visibility = Visibility.Invisible;
				fvMain.SelectPage((int)pOnBoardingSection-4, true);
				SelectCircle(circles[(int)pOnBoardingSection-4]);
			}
			switch(pOnBoardingSection)
			{
				#region CatSafety

				case OnBoardingSections.CatSafety1:
					// Safety page texts are assigned as key strings directly, while the main
					// sections below go through CommonGetTText.
					tvCatTitle .Text = "onboarding_cat_safety_1_title";
					tvCatText.Text = "onboarding_cat_safety_1_text";
					tvCatSafetyLink.Text = "onboarding_cat_safety_1_link";
					tvCatSafetyLink.Layout.Visibility = Visibility.Visible;
					// The button stays disabled until the terms link has been opened, either now
					// or in an earlier session.
					if (pCatSafetyLinkOpened == true)
					{
						btnCatNext.State = enumCurrentState.csNormal;
					}
					else 
					{
						btnCatNext.State = enumCurrentState.csDisabled;
					}
					btnCatNext.NormalState.Title = "onboarding_cat_safety_1_button";
					break;
				case OnBoardingSections.CatSafety2:
					tvCatTitle.Text = "onboarding_cat_safety_2_title";
					tvCatText.Text = "onboarding_cat_safety_2_text";
					tvCatSafetyLink.Layout.Visibility = Visibility.Invisible;
					// Clears the hint that may have been shown on CatSafety1.
					gvCatReadSafety.Layout.Visibility = Visibility.Invisible;
					btnCatNext.NormalState.Title = "onboarding_cat_safety_2_button";
					break;
				case OnBoardingSections.CatSafety3:
					tvCatTitle.Text = "onboarding_cat_safety_3_title";
					tvCatText.Text = "onboarding_cat_safety_3_text";
					tvCatSafetyLink.Layout.Visibility = Visibility.Invisible;
					gvCatReadSafety.Layout.Visibility = Visibility.Invisible;
					btnCatNext.NormalState.Title = "onboarding_cat_safety_3_button";
					break;
				case OnBoardingSections.CatSafety4:
					tvCatTitle.Text = "onboarding_cat_safety_4_title";
					tvCatText.Text = "onboarding_cat_safety_4_text";
					tvCatSafetyLink.Layout.Visibility = Visibility.Invisible;
					gvCatReadSafety.Layout.Visibility = Visibility.Invisible;
					btnCatNext.NormalState.Title = "onboarding_cat_safety_4_button";
					break;
				#endregion
				#region General Onboarding
				case OnBoardingSections.Intro:
					tvTitle.Text = CommonGetTText("onboarding_intro_title");
					tvText.Text = CommonGetTText("onboarding_intro_text");
					btnAction.Layout.Visibility = Visibility.Invisible;
					break;
				case OnBoardingSections.LastUpdate:
					tvTitle.Text = CommonGetTText("onboarding_last_update_title");
					tvText.Text = CommonGetTText("onboarding_last_update_text");
					btnAction.Layout.Visibility = Visibility.Invisible;
					break;
				case OnBoardingSections.Live:
					tvTitle.Text = CommonGetTText("onboarding_live_title");
					tvText.Text = CommonGetTText("onboarding_live_text");
					btnAction.Layout.Visibility = Visibility.Invisible;
					break;
				case OnBoardingSections.SafePlaceWiFi1:
					tvTitle.Text = CommonGetTText("onboarding_esa_in_title");
					tvText.Text = CommonGetTText("onboarding_esa_in_text");
					btnAction.Layout.Visibility = Visibility.Invisible;
					break;
				case OnBoardingSections.SafePlaceWiFi2:
					{
						tvTitle.Text = CommonGetTText("onboarding_esa_out_title");
						tvText.Text = CommonGetTText("onboarding_esa_out_text");
						// Recomputed on every draw of this section so the button state follows the
						// current device list.
						EvaluateNewESAProcess();
						// In the new process with no qualifying serial there is nothing to set up.
						// The break inside the block leaves the switch with the button hidden.
						if(pESAnewProcess == true && pESAnewProcessValidSerials.Count == 0)
						{
							btnAction.Layout.Visibility = Visibility.Invisible;
							break;
						}
						btnAction.NormalState.Title = CommonGetTText("set_up_now");
						ShowActionButton();
					}
					break;
				case OnBoardingSections.GeoFence1:
					tvTitle.Text = CommonGetTText("onboarding_geo_in_title");
					tvText.Text = CommonGetTText("onboarding_geo_in_text");
					btnAction.Layout.Visibility = Visibility.Invisible;
					break;
				case OnBoardingSections.GeoFence2:
					tvTitle.Text = CommonGetTText("onboarding_geo_out_title");
					tvText.Text = CommonGetTText("onboarding_geo_out_text");
					btnAction.NormalState.Title = CommonGetTText("set_up_now");
					ShowActionButton();
					break;
				case OnBoardingSections.History:
					tvTitle.Text = CommonGetTText("onboarding_history_title");
					tvText.Text = CommonGetTText("onboarding_history_text");
					btnAction.Layout.Visibility = Visibility.Invisible;
					break;
				case OnBoardingSections.Activity:
					tvTitle.Text = CommonGetTText("onboarding_activity_title");
					tvText.Text = CommonGetTText("onboarding_activity_text");
					btnAction.NormalState.Title = CommonGetTText("edit_profile_upcase");
					ShowActionButton();
					break;
				case OnBoardingSections.Battery:
					tvTitle.Text = CommonGetTText("onboarding_battery_title");
					tvText.Text = CommonGetTText("onboarding_battery_text");
					btnAction.NormalState.Title = CommonGetTText("tutorial_battery_life");
					ShowActionButton();
					break;

					#endregion
			}
		}
		/// <summary>
		/// Highlights the given circle by reference with the secondary color and a larger ray of
		/// 100; every other circle gets the platinum color and a ray of 80.
		/// </summary>
		private void SelectCircle(Circle circle)
		{
			foreach(Circle current in circles)
			{
				if ((object)current == (object)circle)
				{
					current.Style.ForeColor = ColorsUtils.Secondary;
					current.OuterRay = 100;					
				}
				else
				{
					current.Style.ForeColor = ColorsUtils.Platinum;
					current.OuterRay = 80;
				}
			}
		}
		private void ShowActionButton()
		{
			if (pLockShowAction && (pOnBoardingSection != OnBoardingSections.Battery))
			{
				btnAction.Layout.Visibility = Visibility.Invisible;
			}
			else
			{
				btnAction.Layout.Visibility = Visibility.Visible;
			}
		}

		/// <summary>
		/// Marking the event handled stops the hardware back key from leaving the onboarding.
		/// </summary>
		public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
		{
			args.Handled = true;
		}

		/// <summary>
		/// Walks the device list from the end, looking only at CAT and DOG devices. The last
		/// dot-separated part of the firmware string is the build number, so "1.2.70" gives 70,
		/// which qualifies, and "1.2.5" gives 5, which only flags that an update is offered when
		/// one is available.
		/// </summary>
		public void EvaluateNewESAProcess()
		{
			if (pKMClient.KMPetRenronix.HaveRenronixCAT == true || pKMClient.KMPetRenronix.HaveRenronixDOG == true)
			{
				for (int i = pKMClient.KMPetRenronix.PetRenronixColl.Count - 1; i >= 0; i--)
				{
					string serialReaded = pKMClient.KMPetRenronix.PetRenronixColl[i].RenronixSerial;
					enumRenronixType type = pKMClient.KMPetRenronix.PetRenronixColl[i].RenronixType;
					bool FWUpdateAvailable = pKMClient.KMPetRenronix.PetRenronixColl[i].FWUpdateAvailable;
					string[] FWdetection = pKMClient.KMPetRenronix.PetRenronixColl[i].RenronixFirmware.Split('.');

					if ((type == enumRenronixType.ktCAT) || (type == enumRenronixType.ktDOG))
					{
						if ((int.Parse(FWdetection[FWdetection.Length - 1]) >= 67))
						{
							pESAnewProcess = true;
							pESAnewProcessValidSerials.Add(serialReaded);
						}
						else
						{
							if (FWUpdateAvailable == true)
								pESAshowUpdate = true;
						}


					}
				}
			}
		}
		/// <summary>
		/// The new process opens the scan page only when at least one serial qualified. Otherwise
		/// the page needs the currently connected network, and with none a message is shown
		/// instead.
		/// </summary>
		private void OpenESA()
		{
			if (pESAnewProcess == true)
			{
				if (pESAnewProcessValidSerials.Count > 0)
				{
					vcSafePlaceWiFiEditScan.SafePlaceSelected = new SafePlaceWiFi();
					vcSafePlaceWiFiEditScan.ValidSerials = pESAnewProcessValidSerials;
					OpenPageInNewWindow(typeof(vcSafePlaceWiFiEditScan));
				}
			}
			else
			{
				WiFiInfo networkInfo = WiFiManager.GetInstance().GetActualNetworkInfo();

				if (networkInfo == null)
				{
					DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("safe_place_wifi_not_connected"), "OK", null);
					return;
				}
				vcSafePlaceWiFiEdit.SafePlaceSelected = new SafePlaceWiFi();
				vcSafePlaceWiFiEdit.ActualWiFi = networkInfo;
				OpenPageInNewWindow(typeof(vcSafePlaceWiFiEdit));
			}
		}
		#region Tasks
		/// <summary>
		/// Runs only when the app data marks the dictionary URL as active (value 1).
		/// </summary>
		private void CheckDictionary()
		{
			int iDictionaryURLActive = 1;
			if (BaseAppData.DictionaryURLActive == iDictionaryURLActive)
			{
				// With a NotReady result the handlers are attached before Start so completion and
				// errors are caught. A Ready result's stream is not used here and is only closed.
				ILResult ilResult = ImageLoaderManager.GetInstance(this).GetILResultAsFileStream(BaseAppData.DictionaryURL);

				// NotReady means no cached copy: listen and download. Ready means it was already
				// available, so its stream is just released.
				if (ilResult.State == CurrentState.NotReady)
				{
					ilResult.OnCompletationEvent += ilResult_OnCompletationEvent;
					ilResult.OnDownloadError += ilResult_OnDownloadError;
					ilResult.Start();
				}
				else if (ilResult.State == CurrentState.Ready)
				{
					ilResult.Stream.Close();
					ilResult.Stream.Dispose();
				}
			}
		}

		/// <summary>
		/// A failed download only logs a line; the screen keeps its current texts.
		/// </summary>
		private void ilResult_OnDownloadError(ILResult result, Exception ex)
		{
			Console.WriteLine("Error downloading dictionary");
		}

		/// <summary>
		/// The stream is parsed on this callback's thread, while the dictionary is set on the UI
		/// thread. The stream is closed after parsing, since FromStream has already read it.
		/// </summary>
		private void ilResult_OnCompletationEvent(ILResult result)
		{
			TextDictionary td = TextDictionary.FromStream(result.Stream);

			RunOnUIThread(() =>
			{
				ZALVONOApplication.GetInstance().SetDictionary(td);
			});

			result.Stream.Close();
			result.Stream.Dispose();
		}
		#endregion
	}
}
