/*
 * Builds and runs the main dashboard screen. It has a layer manager with five views (POSITION,
 * ACTIVITY, VITA, MENU, REUNIFICATION), a bottom button bar, a top sliding panel, device alert
 * overlays, a notification strip and a pet story avatar. The constructor builds the widget tree in
 * code and then finds each widget by its instance name. OnCreate gets the client from KMCore,
 * wires events and restores the last saved layer. The lifecycle callbacks start and stop services,
 * attach and detach events, and run permission and app-version checks. Client events are routed to
 * UpdateUI on the UI thread.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using com.zalvono.ui;
using com.zalvono.ui.Services;
using com.zalvono.ui.Widgets;
using com.torverio.mobile;

namespace com.torverio.mobile
{
	/// <summary>
	/// Every widget field below is filled in the constructor, after CreateViewComponents has added
	/// the widgets to RootView. Code that uses a widget field earlier would find it null.
	/// </summary>
	public class vcDashboard : BaseView
	{
		/// <summary>
		/// OnStart reads this field, and when it is non-null its Action opens either a device
		/// service page or a URL. It is static, so every dashboard instance shares it. OnStart does
		/// not clear it, so the action runs again on each OnStart while the field stays set.
		/// </summary>
		public static DashboardStartupAction StartupAction;
		/// <summary>
		/// This is set once in OnCreate. Most methods dereference it without a null check, so
		/// OnCreate must run before any handler or lifecycle callback. Only UpdateUI and
		/// DetachEventsOnPause test it for null.
		/// </summary>
		private KMClient pKMClient;
		/// <summary>
		/// The new-notification handler stores this value, and OpenNotificationPanel reads it when
		/// it fills tvNotification.
		/// </summary>
		private NotificationMessage LastNotification;
		private double pLastAngle = 0;
		/// <summary>
		/// ShowLayer sets this before anything else. UpdateViewStateAlert uses it to choose which
		/// alert applies, and the back-button handler uses it to decide whether to return to the
		/// Position layer.
		/// </summary>
		private DashboardLayers pLastShowedLayer;
		/// <summary>
		/// This holds the four alert widgets and is built in OnCreate. ShowAlertPanel walks it to
		/// hide every entry except the one being shown.
		/// </summary>
		private List<CustomWidget> pAlertPanels;
		/// <summary>
		/// This guard makes InitializeServices start the services only once until DestroyServices
		/// clears it. OnResume and the foreground event both call InitializeServices, so without
		/// the guard the services could be started twice.
		/// </summary>
		private bool pServicesInitialized;
		/// <summary>
		/// These are one-shot flags for ChecForPermissionsAndBLERadio. Once a flag is set, that
		/// prompt is skipped on later passes until the method is called with withReset true.
		/// Setting AskedForNotifications also lets the checks continue past the notifications step
		/// even when that permission was not granted.
		/// </summary>
		private bool AskedForNotifications;
		private bool AskedForBLEPermission;
		private bool AskedForBLERadio;
		/// <summary>
		/// Each handle stays non-null while its dialog is open, so a repeated check does not stack
		/// a second copy. The matching Dismissed handler sets the field back to null.
		/// </summary>
		iZALVONOWindowDialog odvNotificationActivation;
		iZALVONOWindowDialog odvBLEActivation;
		iZALVONOWindowDialog odvLocationActivation;
		iZALVONOWindowDialog odvBLEPermission;
		/// <summary>
		/// After a review or unify page has been opened, its flag stays true and later events open
		/// no further pages. Only the matching static Reset method clears it. Because the flags are
		/// static, they persist across dashboard instances.
		/// </summary>
		private static bool pUserInReview = false;
		private static bool pPetInReview = false;
		private static bool pPetInUnify = false;
		/// <summary>
		/// These hold the last values UpdateUI has seen. They are nullable so that null can mean
		/// "not seen yet". A null compares unequal to any real value, so clearing a field forces
		/// UpdateUI to apply that state again on its next pass.
		/// </summary>
		private bool? lastIsLiveModeActive = null;
		private bool? lastIsOperatingStatusActivating = null;
		private enumFunctionActivatingStatus? lastFunctionActivatingStatus = null;
		private enumRenronixType? lastRenronixType = null;
		/// <summary>
		/// This holds the image-loader result for the pet avatar and is replaced on every UpdateUI
		/// pass that gets past the null checks.
		/// </summary>
		private ILResult pILResult;
		/// <summary>
		/// This is set before the registration is queued on the UI thread, so a second call does
		/// not queue another one. It is reset to false if registration throws, which allows a later
		/// OnStart or login to try again.
		/// </summary>
		private bool pNotificationRegistered;
		/// <summary>
		/// OnAuthenticationRequest creates this object and OnValidateResponseLogin reads it back.
		/// Validation therefore depends on a request having been built earlier by this instance.
		/// </summary>
		private httpLogin HTTPLogin;
		/// <summary>
		/// This counter is 0 or 1. The back-button handler raises it on the first back press on the
		/// Position layer, and ResetBackCounter returns it to 0 after 3000 ms.
		/// </summary>
		private int pBackCounter = 0;
		/// <summary>
		/// Once this is true, later requests to show the cat safety terms open no new onboarding
		/// page. This class only ever sets it to true.
		/// </summary>
		private bool pShowCatSafetyTerms = false;
		/// <summary>
		/// This limits the optional-update dialog to one showing per instance. The mandatory-update
		/// dialog has no such guard.
		/// </summary>
		private bool pAppVersionDialogShowed = false;
		/// <summary>
		/// This is true until the first OnResume. The first resume closes the panels, and later
		/// resumes run CheckAppVersion instead.
		/// </summary>
		private bool pFirstOnResume = true;
		
		/// <summary>
		/// The constructor fills these fields through FindViewByInstanceName, using the
		/// InstanceName values set in CreateViewComponents. If an InstanceName is changed there
		/// without the matching lookup, the field is left unset.
		/// </summary>
		protected MultiViewLayersManager mvlManager;
		protected Panel panelViewStateAlert;
		protected vsFirmwareNeedUpgrade panelAlertFirmwareNeedUpdate;
		protected ssNoSubscription panelAlertNoSubscription;
		protected Button btnCloseViewStateAlert;
		protected vsFinderNoActivity panelAlertFinderNoActivity;
		protected vsNoGPSProduct panelAlertNoGPSProduct;
		protected Panel panelNotification;
		protected TextView tvNotification;
		protected Button btnPosition;
		protected Button btnActivity;
		protected Button tvMyStories;
		protected Button btnVita;
		protected Circle vitaAlertDot;
		protected Button btnMenu;
		protected Circle menuAlertDot;
		/// <summary>
		/// This is the sliding top panel that holds topMenu. UpdateUI locks it, closes it and sets
		/// its scroll-down offset according to the device state and type.
		/// </summary>
		protected InteractivePanel interactivePanel;
		protected mainTopSlideMenu topMenu;
		protected Panel panelPetStories;
		protected Circle circlePetStory;
		protected ImageView ivPetStory;
		protected ImageView ivPetStoryAdd;
		protected Circle petLostDot;
		
		/// <summary>
		/// CreateViewComponents must run first, because each lookup below searches the tree that it
		/// builds.
		/// </summary>
		public vcDashboard()
		{
			CreateViewComponents();
			
			mvlManager = this.FindViewByInstanceName<MultiViewLayersManager>("mvlManager");
			panelViewStateAlert = this.FindViewByInstanceName<Panel>("panelViewStateAlert");
			panelAlertFirmwareNeedUpdate = this.FindViewByInstanceName<vsFirmwareNeedUpgrade>("panelAlertFirmwareNeedUpdate");
			panelAlertNoSubscription = this.FindViewByInstanceName<ssNoSubscription>("panelAlertNoSubscription");
			btnCloseViewStateAlert = this.FindViewByInstanceName<Button>("btnCloseViewStateAlert");
			panelAlertFinderNoActivity = this.FindViewByInstanceName<vsFinderNoActivity>("panelAlertFinderNoActivity");
			panelAlertNoGPSProduct = this.FindViewByInstanceName<vsNoGPSProduct>("panelAlertNoGPSProduct");
			panelNotification = this.FindViewByInstanceName<Panel>("panelNotification");
			tvNotification = this.FindViewByInstanceName<TextView>("tvNotification");
			btnPosition = this.FindViewByInstanceName<Button>("btnPosition");
			btnActivity = this.FindViewByInstanceName<Button>("btnActivity");
			tvMyStories = this.FindViewByInstanceName<Button>("tvMyStories");
			btnVita = this.FindViewByInstanceName<Button>("btnVita");
			vitaAlertDot = this.FindViewByInstanceName<Circle>("vitaAlertDot");
			btnMenu = this.FindViewByInstanceName<Button>("btnMenu");
			menuAlertDot = this.FindViewByInstanceName<Circle>("menuAlertDot");
			interactivePanel = this.FindViewByInstanceName<InteractivePanel>("interactivePanel");
			topMenu = this.FindViewByInstanceName<mainTopSlideMenu>("topMenu");
			panelPetStories = this.FindViewByInstanceName<Panel>("panelPetStories");
			circlePetStory = this.FindViewByInstanceName<Circle>("circlePetStory");
			ivPetStory = this.FindViewByInstanceName<ImageView>("ivPetStory");
			ivPetStoryAdd = this.FindViewByInstanceName<ImageView>("ivPetStoryAdd");
			petLostDot = this.FindViewByInstanceName<Circle>("petLostDot");
		}
		
		/// <summary>
		/// Order matters here. pKMClient must be set before AttachEvents subscribes to its events
		/// and before ShowLayer reads its workspace.
		/// </summary>
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			
			// The scroll-up offset is set once here without animation. UpdateUI only changes the
			// scroll-down offset.
			interactivePanel.SetScrollUpOffset(97, false);
			
			// btnCloseViewStateAlert is not in this list, so ShowAlertPanel never changes its
			// visibility. The list order does not matter, because ShowAlertPanel compares entries
			// by reference.
			pAlertPanels = new List<CustomWidget> { panelAlertFirmwareNeedUpdate, panelAlertNoSubscription, panelAlertFinderNoActivity, panelAlertNoGPSProduct };
			
			AttachEvents();
			
			ZALVONOApplication ea = ZALVONOApplication.GetInstance();
			// The services are stopped when the app leaves the foreground and started again when
			// it returns. OnDestroy removes both handlers.
			ea.OnEnterForeground += app_OnEnterForeground;
			ea.OnLeaveForeground += app_OnLeaveForeground;
			
			DashboardLayers LastDashboardLayer;
			// LoadParam returns the saved layer name, or the DLPosition name when nothing is
			// stored. Text that does not parse as a DashboardLayers value falls back to
			// DLPosition. ShowLayer never saves DLMenu, so if the app closes on the menu, it
			// reopens on the layer saved before it.
			if(!Enum.TryParse(SettingsManager.LoadParam("LastShowLayer", DashboardLayers.DLPosition.ToString()), out LastDashboardLayer))
			{
				LastDashboardLayer = DashboardLayers.DLPosition;
			}
			
			ShowLayer(LastDashboardLayer);
		}
		
		/// <summary>
		/// This stops location updates, BLE scanning and the client life cycle while the app is in
		/// the background.
		/// </summary>
		private void app_OnLeaveForeground(object sender, EventArgs e)
		{
			DestroyServices();
		}
		
		private void app_OnEnterForeground(object sender, EventArgs e)
		{
			InitializeServices();
		}
		
		/// <summary>
		/// This starts the client life cycle, then BLE scanning, then location updates. BLE
		/// scanning starts only if the permission is already granted. Otherwise
		/// PermissionsManager_OnPermissionsResult starts it when the user grants BLE. Location
		/// updates are requested whatever the permission state.
		/// </summary>
		private void InitializeServices()
		{
			if(pServicesInitialized) return;
			pServicesInitialized = true;
			
			pKMClient.StartLifeCycle();
			
			if(Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) == enumZALVONOPermissionStatus.Granted)
				pKMClient.KMRenronixBLE.StartBLEScan();
			
			Context.Services.LocationService.StartUpdate(pKMClient, true, true, false);
		}
		
		/// <summary>
		/// This clears the flag first so that the next InitializeServices call runs again. It stops
		/// the services in the reverse order of InitializeServices, and it stops BLE scanning
		/// whether or not the scan was started.
		/// </summary>
		private void DestroyServices()
		{
			pServicesInitialized = false;
			
			Context.Services.LocationService.StopUpdate(pKMClient);
			pKMClient.KMRenronixBLE.StopBLEScan();
			
			pKMClient.StopLifeCycle();
		}
		
		/// <summary>
		/// These subscriptions are made once per instance from OnCreate. The handlers in
		/// AttachEventsOnResume, by contrast, are added on each resume and mostly removed on pause.
		/// </summary>
		private void AttachEvents()
		{
			this.Window.PermissionsManager.OnPermissionsResult += PermissionsManager_OnPermissionsResult;
			
			pKMClient.KMRenronixBLE.BleRadioStateChanged += KMRenronixBLE_BleRadioStateChanged;
			
			pKMClient.OnUserReviewRequired += PKMClient_OnUserReviewRequired;
			pKMClient.OnPetsReviewRequired += PKMClient_OnPetsReviewRequired;
			pKMClient.OnPetsUnifyRequired += PKMClient_OnPetsUnifyRequired;
			
			btnPosition.Click += BtnPosition_Click;
			btnActivity.Click += BtnActivity_Click;
			btnActivity.LongClick += BtnActivity_LongClick;
			btnVita.Click += BtnVita_Click;
			btnVita.LongClick += BtnVita_LongClick;
			btnMenu.Click += BtnMenu_Click;
			topMenu.MoverClicked += topMenu_MoverClicked;
			tvNotification.Click += TvNotification_Click;
			// Tapping either the notification text or its panel slides the strip back down.
			panelNotification.Click += TvNotification_Click;
			btnCloseViewStateAlert.Click += BtnCloseViewStateAlert_Click;
			
			btnActivity.AllowLongClick();

			// The avatar and the plus icon over it start the same story flow.
			ivPetStory.Click += IvPetStory_Click;
			ivPetStoryAdd.Click += IvPetStory_Click;
		}
		
		/// <summary>
		/// This lets the next user-review event open vcMergeUserDetails again.
		/// </summary>
		public static void ResetUserInReview()
		{
			pUserInReview = false;
		}
		
		/// <summary>
		/// This lets the next pet-review event open vcMergePetDetails again.
		/// </summary>
		public static void ResetPetInReview()
		{
			pPetInReview = false;
		}
		
		/// <summary>
		/// This lets the next pet-unify event open vcMergePetDetails again.
		/// </summary>
		public static void ResetPetInUnify()
		{
			pPetInUnify = false;
		}
		
		/// <summary>
		/// The flag is set before the page is queued on the UI thread, so repeated events arriving
		/// before it opens do not queue another page. An event with an empty PetsToUnify list opens
		/// nothing and leaves the flag clear. Review and unify both open vcMergePetDetails but use
		/// separate flags, so one page of each kind can be opened.
		/// </summary>
		private void PKMClient_OnPetsUnifyRequired(object sender, EventArgs e)
		{
			if(!pPetInUnify && pKMClient.KMSession.PetsToUnify.Count > 0)
			{
				pPetInUnify = true;
				this.RunOnUIThread(() => {
				                   	this.OpenPageInNewWindow(typeof(vcMergePetDetails));
				                   });
			}
		}
		
		/// <summary>
		/// This works like the unify handler, but it checks PetsToReview and the pPetInReview flag.
		/// </summary>
		void PKMClient_OnPetsReviewRequired(object sender, EventArgs e)
		{
			if(!pPetInReview && pKMClient.KMSession.PetsToReview.Count > 0)
			{
				pPetInReview = true;
				this.RunOnUIThread(() => {
				                   	this.OpenPageInNewWindow(typeof(vcMergePetDetails));
				                   });
			}
		}

		/// <summary>
		/// Unlike the pet handlers, this checks no pending count. The first event opens
		/// vcMergeUserDetails, whatever the session holds.
		/// </summary>
		void PKMClient_OnUserReviewRequired(object sender, EventArgs e)
		{
			if(!pUserInReview)
			{
				pUserInReview = true;
				this.RunOnUIThread(() => {
				                   	this.OpenPageInNewWindow(typeof(vcMergeUserDetails));
				                   });
			}
		}

		/// <summary>
		/// Granting Location or LocationAlways restarts location updates, and granting BLE starts
		/// scanning. Denying either location permission runs the demo fallback. Results for other
		/// permissions, such as camera or storage, do nothing here, so the user must tap the story
		/// avatar again after granting them.
		/// </summary>
		void PermissionsManager_OnPermissionsResult(object sender, enumZALVONOPermissions permission, bool granted)
		{
			if(granted)
			{
				if(permission == enumZALVONOPermissions.Location || permission == enumZALVONOPermissions.LocationAlways)
					Context.Services.LocationService.StartUpdate(pKMClient, true, true, false);
				
				if(permission == enumZALVONOPermissions.BLE)
				{
					pKMClient.KMRenronixBLE.StartBLEScan();
				}
			}
			else
			{
				if(permission == enumZALVONOPermissions.Location || permission == enumZALVONOPermissions.LocationAlways)
				{
					LocationPermissionDenied();
				}
			}
		}

		/// <summary>
		/// The "Stories" tutorial runs first, and IvPetStory_Click_Start is passed as the step that
		/// continues afterwards.
		/// </summary>
		void IvPetStory_Click(object sender, EventArgs e)
		{
			TutorialManager.Start(this, "Stories", "ivPetStory", IvPetStory_Click_Start);
		}
		
		/// <summary>
		/// The demo-or-maintenance check comes first and stops the flow when it returns true.
		/// </summary>
		void IvPetStory_Click_Start()
		{
			if(ViewHelper.IsDemoOrMaintenance(this, true, true, false, false, false, false))
				return;
			
			UserStories us = pKMClient.KMSession.SocialUser.UserStories;
			// While an upload is in progress, no new story can start. A failed upload offers retry
			// or delete through the UserStories methods. An upload still running only shows an
			// informational dialog.
			if(us.IsUploadingStory)
			{
				if(us.IsUploadInError)
				{
					DialogManager.Instance.ShowDialogDoubleButton(this, "", CommonGetTText("stories_publish_error_title"), CommonGetTText("stories_publish_error_text"), CommonGetTText("publish"), us.RetryUpload, CommonGetTText("evo_delete"), us.AbortUpload);
				}
				else
				{
					DialogManager.Instance.ShowDialogSingleButton(this, "", CommonGetTText("stories_uploading_title"), CommonGetTText("stories_uploading_text"), CommonGetTText("publish"), null);
				}
			}
			else
			{
				// Permissions are requested one at a time: camera and audio first, then storage.
				// Each tap asks for at most one permission. Only when both are granted does the
				// story page open.
				if(Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.CameraRecordAudio) != enumZALVONOPermissionStatus.Granted)
				{
					Window.PermissionsManager.AskPermission(enumZALVONOPermissions.CameraRecordAudio);
				}
				else if(Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.ReadWriteStorage) != enumZALVONOPermissionStatus.Granted)
				{
					Window.PermissionsManager.AskPermission(enumZALVONOPermissions.ReadWriteStorage);
				}
				else
				{
					// The story collection is handed over through a static field, which is set
					// before the page is opened.
					vcMakeStory.SelectedUserStories = us;
					this.OpenPageInNewWindow(typeof(vcMakeStory));
				}
			}
		}
		
		/// <summary>
		/// When the radio turns on, any open "turn on BLE" dialog is dismissed and its handle
		/// cleared. When it turns off, the checks run again with withReset true, so the radio
		/// prompt can appear again even if it was shown before.
		/// </summary>
		void KMRenronixBLE_BleRadioStateChanged(object sender, EventArgs e)
		{
			if(pKMClient.KMRenronixBLE.IsBLERadioON)
			{
				if(odvBLEActivation != null)
				{
					odvBLEActivation.Dismiss();
					odvBLEActivation = null;
				}
			}
			else
			{
				ChecForPermissionsAndBLERadio(true);
			}
		}
		
		/// <summary>
		/// This only hides the overlay. The next UpdateViewStateAlert pass shows it again if the
		/// device state has not changed.
		/// </summary>
		void BtnCloseViewStateAlert_Click(object sender, EventArgs e)
		{
			panelViewStateAlert.Layout.Visibility = Visibility.Invisible;
		}
		
		void TvNotification_Click(object sender, EventArgs e)
		{
			CloseNotificationPanel();
		}

		/// <summary>
		/// Property-change events can arrive off the UI thread, so the refresh is posted to it.
		/// </summary>
		void WorkSpace_SelectedPetPropertiesChanged(object sender, List<string> properties)
		{
			this.RunOnUIThread(UpdateUI);
		}
		
		/// <summary>
		/// Clearing the last-seen states makes the next UpdateUI pass apply the lock and close
		/// steps for the newly selected pet.
		/// </summary>
		void WorkSpace_SelectedPetRenronixChanged(object sender, EventArgs e)
		{
			lastIsLiveModeActive = null;
			lastIsOperatingStatusActivating = null;
			lastFunctionActivatingStatus = null;
			this.RunOnUIThread(UpdateUI);
		}
		
		/// <summary>
		/// Cases are tested in order: the Reunification layer, then a pet with no device on
		/// Position or Activity, then a non-normal view state, then a Finder on Activity. If none
		/// match, the overlay is hidden. For example, a Finder in normal state shows the Finder
		/// alert on Activity and no overlay on Position. A null pet returns without touching the
		/// overlay, so any earlier alert stays on screen.
		/// </summary>
		private void UpdateViewStateAlert(PetRenronix SelectedPetRenronix)
		{
			if(SelectedPetRenronix == null) return;
			
			// On the Reunification layer, the panel closes without animation and no alert is
			// shown, whatever the device state.
			if(pLastShowedLayer == DashboardLayers.DLReunification)
			{
				interactivePanel.ClosePanel(false);
				panelViewStateAlert.Layout.Visibility = Visibility.Invisible;
				return;
			}
			
			// A pet without a device gets the no-GPS alert only on Position and Activity. On Vita
			// and Menu it falls through to the view-state checks below.
			if(!SelectedPetRenronix.HasRenronix)
			{
				if(pLastShowedLayer == DashboardLayers.DLPosition || pLastShowedLayer == DashboardLayers.DLActivity)
				{
					interactivePanel.ClosePanel(false);
					panelViewStateAlert.Layout.Visibility = Visibility.Visible;
					ShowAlertPanel(panelAlertNoGPSProduct);
					return;
				}
			}
			
			// Device view-state alerts are not shown on the VITA or MENU layers. On other layers,
			// any state other than kvsNormal closes the panel with animation before an alert is
			// chosen.
			if(SelectedPetRenronix.ViewState != enumPetRenronixViewState.kvsNormal && pLastShowedLayer != DashboardLayers.DLVita && pLastShowedLayer != DashboardLayers.DLMenu)
			{
				interactivePanel.ClosePanel(true);
				panelViewStateAlert.Layout.Visibility = Visibility.Visible;
				
				switch(SelectedPetRenronix.ViewState)
				{
					case enumPetRenronixViewState.kvsServiceAlert:
						ShowAlertPanel(panelAlertNoSubscription);
						return;
					
					case enumPetRenronixViewState.ssFirmwareNeedUpdate:
						ShowAlertPanel(panelAlertFirmwareNeedUpdate);
						return;
					
					// For any other non-normal state, the panel has already been closed above but
					// the overlay is hidden.
					default:
						panelViewStateAlert.Layout.Visibility = Visibility.Invisible;
						return;
				}
			}
			
			
			// Finder devices show their no-activity alert only on the Activity layer.
			if(SelectedPetRenronix.RenronixType == enumRenronixType.ktFinder && pLastShowedLayer == DashboardLayers.DLActivity)
			{
				interactivePanel.ClosePanel(true);
				panelViewStateAlert.Layout.Visibility = Visibility.Visible;
				
				ShowAlertPanel(panelAlertFinderNoActivity);
				return;
			}

			panelViewStateAlert.Layout.Visibility = Visibility.Invisible;
		}
		
		/// <summary>
		/// The target widget is made visible before the others are hidden. Widgets are compared by
		/// reference, so passing null hides all four. The caller sets the visibility of the
		/// enclosing panelViewStateAlert.
		/// </summary>
		private void ShowAlertPanel(CustomWidget PanelToShow)
		{
			if(PanelToShow != null)
			{
				PanelToShow.Layout.Visibility = Visibility.Visible;
			}
			
			for(int i = 0; i < pAlertPanels.Count; i++)
			{
				if(PanelToShow == null || pAlertPanels[i] != PanelToShow)
					pAlertPanels[i].Layout.Visibility = Visibility.Invisible;
			}
		}
		
		/// <summary>
		/// This runs from OnResume and ShowLayer, and from client events through RunOnUIThread.
		/// With no client, no workspace or no selected pet, it returns and leaves every widget as
		/// it was last set.
		/// </summary>
		private void UpdateUI()
		{
			if(pKMClient == null || pKMClient.WorkSpace == null) return;
			
			PetRenronix SelectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronix;
			// Animate becomes false when this pass has already closed or locked the panel, so that
			// a later offset change is applied without animation. Example: a pet that starts
			// activating closes the panel with 50. If its type also moves from EVO to CAT, the
			// offset then goes from 45 to 0 without animation.
			bool Animate = true;

			if(SelectedPetRenronix == null)
			{
				return;
			}
			
			// Aggiornamento Notifiche
			if(pKMClient.KMSession.ShowServicePopup && pKMClient.KMSession.ServicePopup.ShowDot)
				menuAlertDot.Layout.Visibility = Visibility.Visible;
			else
				menuAlertDot.Layout.Visibility = Visibility.Invisible;
			
			// The Vita dot is shown while there is at least one unread message.
			if(pKMClient.KMSocial.MessageToRead > 0)
				vitaAlertDot.Layout.Visibility = Visibility.Visible;
			else
				vitaAlertDot.Layout.Visibility = Visibility.Invisible;
			
			// aggiornamento pet picture
			pILResult = ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.PetImageUrl2(SelectedPetRenronix, "small"));
			if(pILResult.State == CurrentState.Ready)
			{
				ivPetStory.SetBitmap(pILResult.Resource);
			}
			else
			{
				ivPetStory.Source.Path = "Resources\\Default\\default_pet.png";
			}
			
			// This runs before the lock logic and may already have closed the panel. The lock and
			// offset steps below can close the panel again.
			UpdateViewStateAlert(SelectedPetRenronix);
				
			
			if(SelectedPetRenronix.HasRenronix)
			{
				// The live-mode and activating states are compared against their last seen values,
				// so the panel lock and close steps run only when one of them changes.
				// WorkSpace_SelectedPetRenronixChanged clears both to null, which forces this
				// branch on the next pass after a pet switch.
				if(lastIsLiveModeActive != SelectedPetRenronix.State.IsBLELiveModeActive || lastIsOperatingStatusActivating != SelectedPetRenronix.State.IsOperatingStatusActivating)
				{
					lastIsLiveModeActive = SelectedPetRenronix.State.IsBLELiveModeActive;
					lastIsOperatingStatusActivating = SelectedPetRenronix.State.IsOperatingStatusActivating;
					
					// While the device is activating, the panel is closed and locked. When
					// activation ends, a locked panel is unlocked and closed. An unlocked panel is
					// left as it is.
					if(lastIsOperatingStatusActivating.Value == true)
					{
						interactivePanel.ClosePanel(true, 50);
						Animate = false;
						interactivePanel.Lock();
					}
					else
					{
						if(interactivePanel.IsLocked)
						{
							interactivePanel.Unlock();
							interactivePanel.ClosePanel(true);
							Animate = false;
						}
					}
				}
				
				// The scroll-down offset depends only on device type, so it is reapplied only when
				// the type changes. lastRenronixType is not cleared on pet change. Two pets with
				// the same type therefore keep the current offset.
				if(lastRenronixType != SelectedPetRenronix.RenronixType)
				{
					lastRenronixType = SelectedPetRenronix.RenronixType;
					
					if(lastRenronixType != null)
					{
						// EVO uses offset 45, CAT and DOG use 0, and every other type uses 135.
						// The current offset is compared first, so a matching value makes no call.
						switch(lastRenronixType.Value)
						{
							case enumRenronixType.ktEVO:
								if(interactivePanel.ScrollDownOffset != 45)
									interactivePanel.SetScrollDownOffset(45, Animate);
								break;
							
							case enumRenronixType.ktCAT:
							case enumRenronixType.ktDOG:
								if(interactivePanel.ScrollDownOffset != 0)
									interactivePanel.SetScrollDownOffset(0, Animate);
								break;
							
							default:
								if(interactivePanel.ScrollDownOffset != 135)
									interactivePanel.SetScrollDownOffset(135, Animate);
								break;
						}
					}
				}
			}
			else
			{
				// A pet without a device keeps the panel closed without animation and locked.
				// Nothing on this branch unlocks it again; that happens only through the
				// activating branch above.
				interactivePanel.ClosePanel(false);
				Animate = false;
				interactivePanel.Lock();
			}
			
			// The top menu is refreshed on every pass that has a selected pet.
			topMenu.UpdateUI();
		}
		
		/// <summary>
		/// The mover toggles the top panel open or closed, with animation.
		/// </summary>
		void topMenu_MoverClicked(object sender, EventArgs e)
		{
			interactivePanel.TooglePanel(true);
		}
		
		/// <summary>
		/// Notifications older than 30 minutes, measured from DateTime.Now against the
		/// notification's LocalDate, are dropped. For example, a 45-minute-old notification is
		/// ignored, while a 10-minute-old one is stored and the strip slides up.
		/// </summary>
		private void KMNotificationMessage_NewNotification(NotificationMessage notification)
		{
			if(DateTime.Now - notification.LocalDate > TimeSpan.FromMinutes(30))
				return;
			
			LastNotification = notification;
			
			OpenNotificationPanel();
		}
		
		/// <summary>
		/// The menu opens directly, with no tutorial step. Vita and Activity go through one.
		/// </summary>
		private void BtnMenu_Click(object sender, EventArgs e)
		{
			ShowLayer(DashboardLayers.DLMenu);
		}
		
		/// <summary>
		/// The "Vita" tutorial runs first, and BtnVita_Click_Start switches the layer afterwards.
		/// </summary>
		private void BtnVita_Click(object sender, System.EventArgs e)
		{
			TutorialManager.Start(this, "Vita", "btnVita", this.BtnVita_Click_Start);
		}
		
		/// <summary>
		/// A long press replays the Vita tutorial without a continuation, so the layer does not
		/// change.
		/// </summary>
		private void BtnVita_LongClick(object sender, System.EventArgs e)
		{
			TutorialManager.Start(this, "Vita", "btnVita");
		}
		
		private void BtnVita_Click_Start()
		{
			ShowLayer(DashboardLayers.DLVita);
		}
		
		/// <summary>
		/// Finder devices skip the activity tutorial and go straight to the layer. Without a
		/// selected pet, as in UpdateUI, nothing happens.
		/// </summary>
		private void BtnActivity_Click(object sender, System.EventArgs e)
		{
			if(pKMClient.WorkSpace.SelectedPetRenronix == null) return;
			
			if(pKMClient.WorkSpace.SelectedPetRenronix.RenronixType != enumRenronixType.ktFinder)
				TutorialManager.Start(this, "Activity", "btnActivity", this.BtnActivity_Click_Start);
			else
				BtnActivity_Click_Start();
		}
		
		/// <summary>
		/// A long press replays the Activity tutorial without switching layer.
		/// </summary>
		private void BtnActivity_LongClick(object sender, System.EventArgs e)
		{
			TutorialManager.Start(this, "Activity", "btnActivity");
		}

		private void BtnActivity_Click_Start()
		{
			ShowLayer(DashboardLayers.DLActivity);
		}
		
		/// <summary>
		/// Position opens directly, with no tutorial step.
		/// </summary>
		private void BtnPosition_Click(object sender, System.EventArgs e)
		{
			ShowLayer(DashboardLayers.DLPosition);
		}

		/// <summary>
		/// OnForceLogout is removed and added again here, so repeated starts keep a single
		/// handler. OnDestroy removes it.
		/// </summary>
		public override void OnStart()
		{
			// The bar colors are also set in OnResume.
			Window.SetStatusBarBackColor(ColorsUtils.Primary, StatusBarStyle.Lighten);
			Window.SetNavigationBarBackColor(ColorsUtils.Primary);
			
			// The registration call has its own guards for demo mode, login state and an earlier
			// success.
			RegisterForRemoteNotifications();
			
			pKMClient.OnForceLogout -= PKMClient_OnForceLogout;
			pKMClient.OnForceLogout += PKMClient_OnForceLogout;
			
			// Any StartupAction value other than the two handled cases does nothing here.
			if(StartupAction != null)
			{
				switch(StartupAction.Action)
				{
					case DashboardStartupActions.OpenService:
						// kspRenronix is the default provider; a matching device replaces it with
						// its own ServiceProvider.
						enumServiceProvider ServiceProvider = enumServiceProvider.kspRenronix;
						
						// The service provider defaults to kspRenronix when the serial number
						// matches no known device.
						PetRenronix PetRenronixService = pKMClient.KMPetRenronix.PetRenronixColl.GetBySerialNumber(StartupAction.ServiceRenronix);
						if(PetRenronixService != null)
							ServiceProvider = PetRenronixService.ServiceProvider;

						pKMClient.KMSession.OpenRenronixServicePage(Window, StartupAction.ServiceRenronix, ServiceProvider, StartupAction.ServiceAction);
						break;
						
					case DashboardStartupActions.OpenURL:
						OpenUrl(StartupAction.OpenURL);
						break;
				}
			}
		}

		/// <summary>
		/// A forced logout from the client runs the same logout flow as an explicit one.
		/// </summary>
		void PKMClient_OnForceLogout(object sender, EventArgs e)
		{
			LogoutProc();
		}
		
		/// <summary>
		/// It returns early in demo mode, when not logged in, or once registration has been
		/// started. KMSession_OnLoginMade calls it again, so a session that was not logged in at
		/// OnStart registers after login.
		/// </summary>
		private void RegisterForRemoteNotifications()
		{
			if(pKMClient.WorkSpace.IsDemo) return;
			if(!pKMClient.KMSession.IsLogged) return;
			if(pNotificationRegistered) return;
			
			pNotificationRegistered = true;
			
			// Registration runs on the UI thread. If it throws, the flag is reset and the
			// exception is written to the console.
			RunOnUIThread(() => {
			              	try
			              	{
				              ZALVONOApplication.GetInstance().Services.RegisterForNotificationService(new FBNotificationManager());
			              	} catch(Exception ex) {
				              pNotificationRegistered = false;
				              Console.WriteLine("Registration to notification service failed: " + ex.ToString());
			              	}
			              });
		}
		
		
		/// <summary>
		/// The order here is: bar colors, per-resume events, services, the first-resume or version
		/// step, a UI refresh, then the permission checks without reset. Because the events are
		/// attached before UpdateUI, client changes that arrive during the refresh still reach
		/// their handlers.
		/// </summary>
		public override void OnResume()
		{
			Window.SetStatusBarBackColor(ColorsUtils.Primary, StatusBarStyle.Lighten);
			Window.SetNavigationBarBackColor(ColorsUtils.Primary);
			AttachEventsOnResume();
			
			InitializeServices();
			
			// The first resume closes the top panel and the notification strip instead of checking
			// the app version. The client's OnCheckAppVersion event can still trigger the check.
			if(pFirstOnResume)
			{
				pFirstOnResume = false;
				
				interactivePanel.ClosePanel(true);
				CloseNotificationPanel();
			}
			else
			{
				CheckAppVersion();
			}
		
			UpdateUI();
			
			ChecForPermissionsAndBLERadio(false);
		}

		/// <summary>
		/// The checks form a cascade: notifications, then devices, location, BLE permission and the
		/// BLE radio. Example: all permissions granted, logged in, an EVO owned and the radio off,
		/// with no earlier prompt, leads to the radio dialog. If notifications are not granted and
		/// have not been asked for, they are requested and this pass stops. On the next pass the
		/// flag lets the checks continue.
		/// </summary>
		private void ChecForPermissionsAndBLERadio(bool withReset)
		{
			if(withReset)
			{
				AskedForNotifications = false;
				AskedForBLEPermission = false;
				AskedForBLERadio = false;
			}
			
			// Nothing further is checked until the account has at least one device.
			if(Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Notifications) == enumZALVONOPermissionStatus.Granted || AskedForNotifications)
			{
				if(pKMClient.KMPetRenronix.HasAtLeastARenronix)
				{
					// Location status is read once. Granted moves on to the BLE checks, Denied
					// shows the location dialog, and any other status does nothing.
					enumZALVONOPermissionStatus orPS = Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location);
					if(orPS == enumZALVONOPermissionStatus.Granted)
					{
						if(Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) == enumZALVONOPermissionStatus.Granted)
						{
							// The radio prompt needs all of these: radio off, not yet prompted,
							// logged in, and at least one EVO, CAT or DOG device.
							if(!pKMClient.KMRenronixBLE.IsBLERadioON && !AskedForBLERadio)
							{
								if(pKMClient.KMSession.IsLogged)
								{
									if(pKMClient.KMPetRenronix.HaveRenronixEVOorCATorDOG)
									{
										// The flag is set even when a dialog is already open, so
										// this pass shows no second one.
										AskedForBLERadio = true;
										if(odvBLEActivation == null)
										{
											// Android gets a yes/no dialog whose yes calls
											// TurnONBLERadio. iOS gets a single OK dialog with its
											// own text and no action. On any other system no
											// dialog appears, but the flag is still set.
											if(ZALVONOApplication.GetInstance().DeviceInfo.OperatingSystemBase == enumOperatingSystemBase.osAndroid)
											{
												odvBLEActivation = DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("evo_ble_radio_off_title"), CommonGetTText("evo_ble_radio_off_text"),
												                                                                 CommonGetTText("yes_uppercase"), pKMClient.KMRenronixBLE.TurnONBLERadio, CommonGetTText("no_uppercase"), null);
												odvBLEActivation.Dismissed += odvBLEActivation_Dismissed;
											}
											
											if(ZALVONOApplication.GetInstance().DeviceInfo.OperatingSystemBase == enumOperatingSystemBase.osIOS)
											{
												odvBLEActivation = DialogManager.Instance.ShowDialogSingleButton(this, null, CommonGetTText("evo_ble_radio_off_title"), CommonGetTText("evo_ble_radio_off_text_ios"), "OK", null);
												odvBLEActivation.Dismissed += odvBLEActivation_Dismissed;
											}
										}
									}
								}
							}
						}
						else if(!AskedForBLEPermission) 
						{
							AskedForBLEPermission = true;
							if(odvBLEPermission == null)
							{
								odvBLEPermission = DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("evo_ble_radio_off_title"), CommonGetTText("evo_ble_permission_denied"), CommonGetTText("yes_uppercase"),
								                                                                () => { Window.PermissionsManager.AskPermission(enumZALVONOPermissions.BLE); }, CommonGetTText("no_uppercase"), null);
								odvBLEPermission.Dismissed += odvBLEPermission_Dismissed;
							}
						}
					}
					else if(orPS == enumZALVONOPermissionStatus.Denied)
					{
						if(odvLocationActivation == null)
						{
							odvLocationActivation = DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("evo_permission_gps_required_title"), CommonGetTText("evo_permission_gps_required_text"),
							                                                                     CommonGetTText("yes_uppercase"), () => { Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location); }, CommonGetTText("no_uppercase"), LocationPermissionDenied);
							odvLocationActivation.Dismissed += odvLocationActivation_Dismissed;
						}
					}
				}
			}
			else
			{
				// The flag is set before asking, so the next pass goes on to the later checks
				// whatever the user answered.
				AskedForNotifications = true;
				
				Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Notifications);
			}
		}

		void OdvNotificationActivation_Dismissed(object sender, EventArgs e)
		{
			odvNotificationActivation = null;
		}

		/// <summary>
		/// Clearing the handle lets a later check show the location dialog again.
		/// </summary>
		void odvLocationActivation_Dismissed(object sender, EventArgs e)
		{
			odvLocationActivation = null;
		}

		/// <summary>
		/// Clearing the handle lets a later check show the radio dialog again. The radio-on event
		/// also clears this handle.
		/// </summary>
		void odvBLEActivation_Dismissed(object sender, EventArgs e)
		{
			odvBLEActivation = null;
		}
		
		void odvBLEPermission_Dismissed(object sender, EventArgs e)
		{
			odvBLEPermission = null;
		}


		
		/// <summary>
		/// Only demo mode reacts here: it gives the demo fixed starting coordinates. Outside demo
		/// mode a denial changes nothing.
		/// </summary>
		private void LocationPermissionDenied()
		{
			if(pKMClient.WorkSpace.IsDemo)
				pKMClient.KMDemo.SetStartLocation(45.455103, 9.181547, false);
		}

		/// <summary>
		/// Pausing only detaches events. The services keep running until the app leaves the
		/// foreground or the view is destroyed.
		/// </summary>
		public override void OnPause()
		{
			DetachEventsOnPause();
		}
		
		/// <summary>
		/// This removes the foreground handlers and the client handlers added in AttachEvents and
		/// OnStart, then stops the services.
		/// </summary>
		public override void OnDestroy()
		{
			ZALVONOApplication ea = ZALVONOApplication.GetInstance();
			ea.OnEnterForeground -= app_OnEnterForeground;
			ea.OnLeaveForeground -= app_OnLeaveForeground;
			
			pKMClient.KMRenronixBLE.BleRadioStateChanged -= KMRenronixBLE_BleRadioStateChanged;
			pKMClient.OnUserReviewRequired -= PKMClient_OnUserReviewRequired;
			pKMClient.OnPetsReviewRequired -= PKMClient_OnPetsReviewRequired;
			pKMClient.OnPetsUnifyRequired -= PKMClient_OnPetsUnifyRequired;
			pKMClient.OnForceLogout -= PKMClient_OnForceLogout;

			DestroyServices();
		}
		
		/// <summary>
		/// pLastShowedLayer is set first because UpdateViewStateAlert reads it. Each case makes one
		/// layer visible and hides the other four. Vita and Menu also hide the top panel. Menu is
		/// not saved as the last layer. UpdateUI at the end runs the alert check a second time, now
		/// with the new layer in place.
		/// </summary>
		private void ShowLayer(DashboardLayers Layer)
		{
			pLastShowedLayer = Layer;
			
			UpdateViewStateAlert(pKMClient.WorkSpace.SelectedPetRenronix);
			
			switch(Layer)
			{
				case DashboardLayers.DLPosition:
					interactivePanel.Layout.Visibility = Visibility.Visible;
					interactivePanel.ClosePanel(true);
					
					Button.SetSelected(btnPosition, btnPosition, btnActivity, btnVita, btnMenu);
					SettingsManager.SaveParam("LastShowLayer", Layer.ToString());

					// These keys must match the layer names given in CreateViewComponents.
					mvlManager.Layers["POSITION"].Visible = true;
					mvlManager.Layers["ACTIVITY"].Visible = false;
					mvlManager.Layers["VITA"].Visible = false;
					mvlManager.Layers["MENU"].Visible = false;
					mvlManager.Layers["REUNIFICATION"].Visible = false;
					break;
				
				case DashboardLayers.DLActivity:
					interactivePanel.Layout.Visibility = Visibility.Visible;
					interactivePanel.ClosePanel(true);
					
					Button.SetSelected(btnActivity, btnPosition, btnActivity, btnVita, btnMenu);
					SettingsManager.SaveParam("LastShowLayer", Layer.ToString());

					mvlManager.Layers["POSITION"].Visible = false;
					mvlManager.Layers["ACTIVITY"].Visible = true;
					mvlManager.Layers["VITA"].Visible = false;
					mvlManager.Layers["MENU"].Visible = false;
					mvlManager.Layers["REUNIFICATION"].Visible = false;
					break;
				
				case DashboardLayers.DLVita:
					interactivePanel.Layout.Visibility = Visibility.Invisible;
					
					Button.SetSelected(btnVita, btnPosition, btnActivity, btnVita, btnMenu);
					SettingsManager.SaveParam("LastShowLayer", Layer.ToString());

					mvlManager.Layers["POSITION"].Visible = false;
					mvlManager.Layers["ACTIVITY"].Visible = false;
					mvlManager.Layers["VITA"].Visible = true;
					mvlManager.Layers["MENU"].Visible = false;
					mvlManager.Layers["REUNIFICATION"].Visible = false;
					break;
				
				case DashboardLayers.DLMenu:
					interactivePanel.Layout.Visibility = Visibility.Invisible;
					
					Button.SetSelected(btnMenu, btnPosition, btnActivity, btnVita, btnMenu);

					mvlManager.Layers["POSITION"].Visible = false;
					mvlManager.Layers["ACTIVITY"].Visible = false;
					mvlManager.Layers["VITA"].Visible = false;
					mvlManager.Layers["MENU"].Visible = true;
					mvlManager.Layers["REUNIFICATION"].Visible = false;
					break;
					
				case DashboardLayers.DLReunification:
					interactivePanel.Layout.Visibility = Visibility.Visible;
					interactivePanel.ClosePanel(true);
					
					// Reunification passes null as the selected button instead of one of the four
					// bar buttons.
					Button.SetSelected(null, btnPosition, btnActivity, btnVita, btnMenu);
					SettingsManager.SaveParam("LastShowLayer", Layer.ToString());

					mvlManager.Layers["POSITION"].Visible = false;
					mvlManager.Layers["ACTIVITY"].Visible = false;
					mvlManager.Layers["VITA"].Visible = false;
					mvlManager.Layers["MENU"].Visible = false;
					mvlManager.Layers["REUNIFICATION"].Visible = true;
					break;
			}
			
			UpdateUI();
		}

		/// <summary>
		/// Each resume installs this as the global authentication hook. It builds a login request
		/// from the encrypted stored username and two password hashes, adds the app version and the
		/// device model and name, and lets httpLogin fill the outgoing request.
		/// </summary>
		private void OnAuthenticationRequest(EXAHTTPRequest request)
		{
			HTTPLogin = new httpLogin();

			SettingsManager.SEDK(SharedFunctions.SEDK);
			string thePhone = SettingsManager.LoadParamEnc("V2Username");
			string passwordHash = SettingsManager.LoadParamEnc("V2PasswordHash");
			string passwordHashMD5 = SettingsManager.LoadParamEnc("V2PasswordHashMD5");
			
			HTTPLogin.AppVersion = Context.ApplicationVersion.ToString();
			HTTPLogin.DeviceModel = Context.DeviceInfo.ModelName;
			HTTPLogin.DeviceName = Context.DeviceInfo.UserAssignedName;
			HTTPLogin.Username = thePhone;
			HTTPLogin.PasswordHash = passwordHash;
			HTTPLogin.PasswordHashMD5 = passwordHashMD5;

			HTTPLogin.BeforeSendRequest(request);
		}
				
		/// <summary>
		/// This re-enables automatic screen turn-off on the UI thread, then validates and decodes
		/// the login response. It then copies session data into AppSettings and saves it. FullName
		/// is first name, a space, then last name: "A" and "B" give "A B", and an empty last name
		/// leaves a trailing space.
		/// </summary>
		private void OnValidateResponseLogin(EXAHTTPResponseValidator validator)
		{
			RunOnUIThread(() => ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(true));
			
			HTTPLogin.ValidateResponse(HTTPLogin, validator);
			HTTPLogin.DecodeResponse(validator.HTTPData);

			AppSettings aSettings = pKMClient.KMSession.AppSettings;
			
			aSettings.TokenDevice = pKMClient.KMSession.TokenDevice;
			aSettings.FullName = pKMClient.KMSession.UserData.FirstName + " " + pKMClient.KMSession.UserData.LastName;
			
			// Outside demo mode, the phone country, username, password hashes and app codes are
			// also stored.
			if(!pKMClient.WorkSpace.IsDemo)
			{
				aSettings.PhoneCountryCode = pKMClient.KMSession.UserData.RegistrationPhoneCountry;
				aSettings.Username = pKMClient.KMSession.UserData.Username;
				aSettings.PasswordHash = HTTPLogin.PasswordHash;
				aSettings.PasswordHashMD5 = HTTPLogin.PasswordHashMD5;
	
				aSettings.AppCode = pKMClient.KMSession.AppCode;
				aSettings.AppVerificationCode = pKMClient.KMSession.AppVerificationCode;
			}
				
			aSettings.SaveChanges();
		}
		
		/// <summary>
		/// On any layer other than Position, back switches to Position. On Position, the first
		/// press starts a 3000 ms window and later presses inside that window do nothing more.
		/// Every path sets Handled to true.
		/// </summary>
		public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
		{
			if(pLastShowedLayer != DashboardLayers.DLPosition)
			{
				args.Handled = true;
				RunOnUIThread(() => BtnPosition_Click(null, null));
				return;
			}
			
			if(pBackCounter > 0)
			{
				args.Handled = true;
				return;
			}
			
			args.Handled = true;
			pBackCounter++;
			RunDeferer(ResetBackCounter, 3000);
		}
		
		/// <summary>
		/// This is the deferred callback that reopens the 3000 ms back-press window.
		/// </summary>
		private void ResetBackCounter()
		{
			pBackCounter = 0;
		}

		/// <summary>
		/// On the UI thread, the strip is made visible and filled with the last notification's
		/// text. It then slides by -70 while the story avatar moves by 20, both over 1000 ms.
		/// </summary>
		private void OpenNotificationPanel()
		{
			RunOnUIThread(() => {
				panelNotification.Layout.Visibility = Visibility.Visible;
				tvNotification.Text = LastNotification.Text;
				Animator.TranslateY(panelNotification, -70).OffsetToNative().Start(1000);
				Animator.TranslateY(panelPetStories, 20).OffsetToNative().Start(1000);
			});
		}
		
		/// <summary>
		/// Both widgets are animated back to offset 0 over 1000 ms. The strip's visibility is not
		/// changed.
		/// </summary>
		private void CloseNotificationPanel()
		{
			RunOnUIThread(() => {
				Animator.TranslateY(panelNotification, 0).Start(1000);
				Animator.TranslateY(panelPetStories, 0).Start(1000);
			});
		}
		
		/// <summary>
		/// This sets the two static HTTP hooks, so the most recently resumed instance handles
		/// authentication. It then subscribes workspace, notification, virtual-leash, session,
		/// social and client events. DetachEventsOnPause removes most of these.
		/// </summary>
		public void AttachEventsOnResume()
		{
			EXAHTTPTask2Manager.AuthenticationRequestAction = OnAuthenticationRequest;
			EXAHTTPTask2Manager.ValidateResponseLoginAction = OnValidateResponseLogin;

			pKMClient.WorkSpace.SelectedPetRenronixChanged += WorkSpace_SelectedPetRenronixChanged;
			pKMClient.WorkSpace.SelectedPetPropertiesChanged += WorkSpace_SelectedPetPropertiesChanged;
			pKMClient.KMNotificationMessage.NewNotification += KMNotificationMessage_NewNotification;
			pKMClient.KMVirtualLeash.OnRenronixIsOut += KMVirtualLeash_OnRenronixIsOut;
			pKMClient.KMVirtualLeash.OnBLEDisabled += KMVirtualLeash_OnBLEDisabled;
			pKMClient.KMSession.OnServicePopupChanged += KMSession_OnServicePopupChanged;
			pKMClient.KMSession.OnLoginMade += KMSession_OnLoginMade;
			pKMClient.KMSocial.OnMessageToReadChanged += KMSocial_OnMessageToReadChanged;
			
			pKMClient.OnCheckDictionary += PKMClient_OnCheckDictionary;
			pKMClient.OnCheckAppVersion += PKMClient_OnCheckAppVersion;
			pKMClient.OnShowCatSafetyTermsRequired += PKMClient_OnShowCatSafetyTermsRequired;
		}
			
		
		/// <summary>
		/// This opens onboarding once, with three flags written as the string "True", which is
		/// bool.ToString for true.
		/// </summary>
		private void PKMClient_OnShowCatSafetyTermsRequired(object sender, EventArgs e)
		{
			if(!pShowCatSafetyTerms)
			{
				pShowCatSafetyTerms = true;
				RunOnUIThread(() => {
				              	LaunchParams Params = new LaunchParams();
				              	Params.WriteString("LockShowAction", true.ToString());
				              	Params.WriteString("ShowCatSafety", true.ToString());
				              	Params.WriteString("StopAfterCatSafety", true.ToString());
				              	OpenPageInNewWindow(typeof(vcOnBoarding), Params);
				              });
			}
		}
		
		/// <summary>
		/// The client asks for a version check, which runs the same check as a later resume.
		/// </summary>
		private void PKMClient_OnCheckAppVersion(object sender, EventArgs e)
		{
			CheckAppVersion();
		}

		/// <summary>
		/// The client asks for a dictionary check.
		/// </summary>
		private void PKMClient_OnCheckDictionary(object sender, EventArgs e)
		{
			CheckDictionary();
		}

		/// <summary>
		/// A change in unread messages refreshes the Vita dot through UpdateUI.
		/// </summary>
		void KMSocial_OnMessageToReadChanged(object sender, EventArgs e)
		{
			RunOnUIThread(() => UpdateUI());
		}

		/// <summary>
		/// A completed login retries notification registration, which was skipped while logged out.
		/// </summary>
		void KMSession_OnLoginMade(object sender, EventArgs e)
		{
			RegisterForRemoteNotifications();
		}

		/// <summary>
		/// A service popup change refreshes the menu dot through UpdateUI.
		/// </summary>
		void KMSession_OnServicePopupChanged(object sender, EventArgs e)
		{
			RunOnUIThread(() => UpdateUI());
		}
		
		/// <summary>
		/// The alert is shown on the UI thread because the event may come from elsewhere.
		/// </summary>
		void KMVirtualLeash_OnBLEDisabled(object sender, EventArgs e)
		{
			RunOnUIThread(() => DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("evo_virtual_leash_ble_disabled_title"), CommonGetTText("evo_virtual_leash_ble_disabled_text")));
		}

		/// <summary>
		/// The alert text is the device name, a space, then the localized text.
		/// </summary>
		void KMVirtualLeash_OnRenronixIsOut(PetRenronix PetRenronixOut)
		{
			RunOnUIThread(() => DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("evo_virtual_leash_renronix_out_title"), PetRenronixOut.Name + " " + CommonGetTText("evo_virtual_leash_renronix_out_text")));
		}
		
		/// <summary>
		/// The null checks let this run even if the client or its parts are missing. The
		/// notification and virtual-leash handlers are removed only when WorkSpace is non-null.
		/// </summary>
		public void DetachEventsOnPause()
		{
			if(pKMClient != null)
			{
				pKMClient.OnCheckDictionary -= PKMClient_OnCheckDictionary;
				pKMClient.OnCheckAppVersion -= PKMClient_OnCheckAppVersion;
				pKMClient.OnShowCatSafetyTermsRequired -= PKMClient_OnShowCatSafetyTermsRequired;
				
				if(pKMClient.WorkSpace != null)
				{
					pKMClient.WorkSpace.SelectedPetRenronixChanged -= WorkSpace_SelectedPetRenronixChanged;
					pKMClient.WorkSpace.SelectedPetPropertiesChanged -= WorkSpace_SelectedPetPropertiesChanged;
					pKMClient.KMNotificationMessage.NewNotification -= KMNotificationMessage_NewNotification;
					pKMClient.KMVirtualLeash.OnRenronixIsOut -= KMVirtualLeash_OnRenronixIsOut;
					pKMClient.KMVirtualLeash.OnBLEDisabled -= KMVirtualLeash_OnBLEDisabled;
				}
				
				if(pKMClient.KMSession != null)
					pKMClient.KMSession.OnServicePopupChanged -= KMSession_OnServicePopupChanged;
				
				if(pKMClient.KMSocial != null)
					pKMClient.KMSocial.OnMessageToReadChanged -= KMSocial_OnMessageToReadChanged;
			}
		}
		
		/// <summary>
		/// After the session logout, the UI thread either closes this window when the workspace
		/// reports HaveLogin, or replaces it with vcLogin.
		/// </summary>
		void LogoutProc()
		{
			pKMClient.KMSession.LogoutProc();
			System.Threading.Tasks.Task.Delay(500);
			
			RunOnUIThread(() => {
			              	if(pKMClient.WorkSpace.HaveLogin)
			              		CloseWindow();
			              	else
			              		Window.OpenPage(typeof(vcLogin), false);
			              });
		}

		/// <summary>
		/// This acts only when BaseAppData.DictionaryURLActive equals 1. A NotReady result is
		/// started with completion and error handlers attached. A Ready result only has its stream
		/// closed and disposed. Any other state does nothing.
		/// </summary>
		private void CheckDictionary()
		{
			int DictionaryURLActive = 1;
			
			if(BaseAppData.DictionaryURLActive == DictionaryURLActive)
			{
				ILResult result = ImageLoaderManager.GetInstance(this).GetILResultAsFileStream(BaseAppData.DictionaryURL);
				
				if(result.State == CurrentState.NotReady)
				{
					result.OnCompletationEvent += ilResult_OnCompletationEvent;
					result.OnDownloadError += ilResult_OnDownloadError;
					result.Start();
				}
				else if(result.State == CurrentState.Ready)
				{
					result.Stream.Close();
					result.Stream.Dispose();
				}
			}
		}

		/// <summary>
		/// A failed download is only logged, and the current dictionary stays in place.
		/// </summary>
		void ilResult_OnDownloadError(ILResult result, Exception ex)
		{
			Console.WriteLine("Error downloading dictionary");
		}

		/// <summary>
		/// The stream is parsed on the callback thread, the dictionary is applied on the UI thread,
		/// and then the stream is closed. Parsing has to finish before the close, which the order
		/// here ensures.
		/// </summary>
		void ilResult_OnCompletationEvent(ILResult result)
		{
			TextDictionary td = TextDictionary.FromStream(result.Stream);
			
			RunOnUIThread(() => ZALVONOApplication.GetInstance().SetDictionary(td));
			
			result.Stream.Close();
			result.Stream.Dispose();
		}
		
		/// <summary>
		/// Dots are removed from the version string before parsing, so "2.4.1" becomes 241. With
		/// store 250 and minimum 230, the optional dialog is shown once. With minimum 245, the
		/// mandatory dialog is shown on every call, with the hardware back button disabled. A
		/// failed parse leaves 0, which is below any positive store and minimum versions.
		/// </summary>
		private void CheckAppVersion()
		{
			int AppVersion = 0;
			int.TryParse(ZALVONOApplication.GetInstance().ApplicationVersion.ToString().Replace(".",""), out AppVersion);
			
			int StoreVersion = 0;
			int MinVersion = 0;
			
			// The Android values are the default. iOS replaces them, and any other system keeps
			// the Android values.
			StoreVersion = BaseAppData.AppStoreVersionAndroid;
			MinVersion = BaseAppData.AppMinVersionAndroid;
			if(ZALVONOApplication.GetInstance().DeviceInfo.OperatingSystemBase == enumOperatingSystemBase.osIOS)
			{
				StoreVersion = BaseAppData.AppStoreVersionIOS;
				MinVersion = BaseAppData.AppMinVersionIOS;
			}
			
			if(AppVersion < StoreVersion)
			{
				if(AppVersion >= MinVersion)
				{
					if(pAppVersionDialogShowed == false)
					{
						pAppVersionDialogShowed = true;
						RunOnUIThread(() => DialogManager.Instance.ShowDialogDoubleButton(this, "", "", CommonGetTText("app_new_version_request"),
						                                                                  CommonGetTText("app_val_vote"), ViewHelper.LaunchStoreOnRenronixApp,
						                                                                  CommonGetTText("app_val_not_now"), null));
					}
				}
				else
				{
					RunOnUIThread(() => {
					              	DialogOptions opt = new DialogOptions();
					              	opt.BackButtonHardwareDisable = true;
					              	DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("app_new_version_mandatory"), CommonGetTText("app_val_vote"), ViewHelper.LaunchStoreOnRenronixApp, opt);
					              });
				}
			}
		}
		
		/// <summary>
		/// This returns a new 320 by 568 portrait design-size object on each call, so each widget
		/// gets its own instance.
		/// </summary>
		private static iViewDesignOptions CreateDesignOptions()
		{
			iViewDesignOptions options = new iViewDesignOptions();
			options.LayoutName = "iPhone5S";
			options.DesignWidth = 320;
			options.DesignHeight = 568;
			options.DesignOrientation = "Portrait";
			return options;
		}
		
		/// <summary>
		/// Layers start hidden, and ShowLayer decides which one becomes visible. ViewType is the
		/// full type name of the layer's view.
		/// </summary>
		private static MultiViewLayer CreateLayer(string name, string viewType)
		{
			MultiViewLayer layer = new MultiViewLayer();
			layer.Name = name;
			layer.ViewType = viewType;
			layer.Visible = false;
			return layer;
		}
		
		/// <summary>
		/// This builds the whole tree in code. Each widget is configured between SuspendLayout and
		/// ResumeLayout(true), and RootView resumes last. Children are added to RootView in this
		/// order: layers, alert overlay, notification strip, bottom bar, top sliding panel, story
		/// avatar. Each InstanceName set here is the name the constructor searches for.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			DesignOptions = CreateDesignOptions();
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			IsOnMeasureRunning = false;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;
			
			// layers
			MultiViewLayersManager layersManager = new MultiViewLayersManager();
			layersManager.SuspendLayout();
			layersManager.Layers.Add(CreateLayer("POSITION", "com.torverio.mobile.vcDashboardPosition"));
			layersManager.Layers.Add(CreateLayer("ACTIVITY", "com.torverio.mobile.vcDashboardActivity"));
			layersManager.Layers.Add(CreateLayer("VITA", "com.torverio.mobile.vcDashboardVita"));
			layersManager.Layers.Add(CreateLayer("MENU", "com.torverio.mobile.vcDashboardMenu"));
			layersManager.Layers.Add(CreateLayer("REUNIFICATION", "com.torverio.mobile.vcDashboardReunification"));
			layersManager.InstanceName = "mvlManager";
			layersManager.ResumeLayout(true);
			RootView.Children.Add(layersManager);
			
			// view state alerts
			Panel alertPanel = new Panel();
			alertPanel.SuspendLayout();
			alertPanel.ClipChildren = true;
			alertPanel.IsLoading = false;
			alertPanel.CloseKeyboardOnTap = true;
			alertPanel.LoadingPerc = 0d;
			
			GridView alertGrid = new GridView();
			alertGrid.SuspendLayout();
			RowDefinition alertTopRow = new RowDefinition();
			alertTopRow.Height = new GridLength(80d, GridLengthType.DependantPixel);
			alertGrid.RowDefinitions.Add(alertTopRow);
			RowDefinition alertContentRow = new RowDefinition();
			alertContentRow.Height = new GridLength(1d, GridLengthType.Star);
			alertGrid.RowDefinitions.Add(alertContentRow);
			alertGrid.ShowCellGrid = false;
			alertGrid.ClipChildren = true;
			alertGrid.IsLoading = false;
			alertGrid.CloseKeyboardOnTap = true;
			alertGrid.LoadingPerc = 0d;
			
			vsFirmwareNeedUpgrade firmwareAlert = new vsFirmwareNeedUpgrade();
			firmwareAlert.SuspendLayout();
			firmwareAlert.InitializeComponents();
			firmwareAlert.DesignOptions = CreateDesignOptions();
			firmwareAlert.IsOnMeasureRunning = false;
			firmwareAlert.LastMeasuredWidth = 0;
			firmwareAlert.LastMeasuredHeight = 0;
			firmwareAlert.Layout.Row = 1;
			firmwareAlert.Layout.Visibility = Visibility.Invisible;
			firmwareAlert.Style.ForeColor2 = null;
			firmwareAlert.Style.HintColor = null;
			firmwareAlert.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			firmwareAlert.Style.Opacity = 1d;
			firmwareAlert.CloseKeyboardOnTap = true;
			firmwareAlert.IsLoading = false;
			firmwareAlert.LoadingPerc = 0d;
			firmwareAlert.InstanceName = "panelAlertFirmwareNeedUpdate";
			firmwareAlert.ResumeLayout(true);
			alertGrid.Children.Add(firmwareAlert);
			
			ssNoSubscription subscriptionAlert = new ssNoSubscription();
			subscriptionAlert.SuspendLayout();
			subscriptionAlert.InitializeComponents();
			subscriptionAlert.DesignOptions = CreateDesignOptions();
			subscriptionAlert.IsOnMeasureRunning = false;
			subscriptionAlert.LastMeasuredWidth = 0;
			subscriptionAlert.LastMeasuredHeight = 0;
			subscriptionAlert.Layout.Row = 1;
			subscriptionAlert.Layout.Visibility = Visibility.Invisible;
			subscriptionAlert.Style.ForeColor2 = null;
			subscriptionAlert.Style.HintColor = null;
			subscriptionAlert.Style.BackColor = new ARGBColor(245, 255, 255, 255);
			subscriptionAlert.Style.Opacity = 1d;
			subscriptionAlert.CloseKeyboardOnTap = true;
			subscriptionAlert.IsLoading = false;
			subscriptionAlert.LoadingPerc = 0d;
			subscriptionAlert.InstanceName = "panelAlertNoSubscription";
			subscriptionAlert.ResumeLayout(true);
			alertGrid.Children.Add(subscriptionAlert);
			
			Button closeAlertButton = new Button();
			closeAlertButton.SuspendLayout();
			closeAlertButton.Title = "close";
			closeAlertButton.IconMargin.Top = 4d;
			closeAlertButton.IconMargin.Right = 4d;
			closeAlertButton.IconMargin.Bottom = 4d;
			closeAlertButton.IconMargin.Left = 4d;
			closeAlertButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			closeAlertButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			closeAlertButton.State = enumCurrentState.csNormal;
			closeAlertButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			closeAlertButton.NormalState.Title = "close";
			closeAlertButton.NormalState.MultiLanguage = true;
			closeAlertButton.NormalState.TextCase = enumTextCase.tcUpper;
			closeAlertButton.NormalState.Icon = null;
			closeAlertButton.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			closeAlertButton.NormalState.Style.ForeColor2 = null;
			closeAlertButton.NormalState.Style.HintColor = null;
			closeAlertButton.NormalState.Style.BackColor = new ARGBColor(160, 57, 65, 55);
			closeAlertButton.NormalState.Style.Opacity = 1d;
			closeAlertButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			closeAlertButton.NormalState.Style.FontSize = 9;
			closeAlertButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
			closeAlertButton.NormalState.Style.CornerRadius = 20;
			closeAlertButton.DisabledState.Icon = null;
			closeAlertButton.DisabledState.Style.ForeColor2 = null;
			closeAlertButton.DisabledState.Style.HintColor = null;
			closeAlertButton.DisabledState.Style.Opacity = 1d;
			closeAlertButton.HighlightedState.Icon = null;
			closeAlertButton.HighlightedState.Style.ForeColor2 = null;
			closeAlertButton.HighlightedState.Style.HintColor = null;
			closeAlertButton.HighlightedState.Style.Opacity = 1d;
			closeAlertButton.SelectedState.Icon = null;
			closeAlertButton.SelectedState.Style.ForeColor2 = null;
			closeAlertButton.SelectedState.Style.HintColor = null;
			closeAlertButton.SelectedState.Style.Opacity = 1d;
			closeAlertButton.ImagePosition = enumImagePosition.ipTop;
			closeAlertButton.IconScale = enumScaleMode.smScale;
			closeAlertButton.ImageSize = 32;
			closeAlertButton.ButtonStyle = enumButtonStyle.bsText;
			closeAlertButton.CloseKeyboardOnTap = true;
			closeAlertButton.IsLoading = false;
			closeAlertButton.LoadingPerc = 0d;
			closeAlertButton.InstanceName = "btnCloseViewStateAlert";
			closeAlertButton.Layout.Row = 1;
			closeAlertButton.Layout.Height = 40;
			closeAlertButton.Layout.Visibility = Visibility.Invisible;
			closeAlertButton.ResumeLayout(true);
			alertGrid.Children.Add(closeAlertButton);
			
			vsFinderNoActivity finderAlert = new vsFinderNoActivity();
			finderAlert.SuspendLayout();
			finderAlert.InitializeComponents();
			finderAlert.DesignOptions = CreateDesignOptions();
			finderAlert.IsOnMeasureRunning = false;
			finderAlert.LastMeasuredWidth = 0;
			finderAlert.LastMeasuredHeight = 0;
			finderAlert.Layout.Row = 1;
			finderAlert.Layout.Visibility = Visibility.Invisible;
			finderAlert.Style.ForeColor2 = null;
			finderAlert.Style.HintColor = null;
			finderAlert.Style.BackColor = new ARGBColor(220, 255, 255, 255);
			finderAlert.Style.Opacity = 1d;
			finderAlert.CloseKeyboardOnTap = true;
			finderAlert.IsLoading = false;
			finderAlert.LoadingPerc = 0d;
			finderAlert.InstanceName = "panelAlertFinderNoActivity";
			finderAlert.ResumeLayout(true);
			alertGrid.Children.Add(finderAlert);
			
			vsNoGPSProduct noGpsAlert = new vsNoGPSProduct();
			noGpsAlert.SuspendLayout();
			noGpsAlert.InitializeComponents();
			noGpsAlert.DesignOptions = CreateDesignOptions();
			noGpsAlert.IsOnMeasureRunning = false;
			noGpsAlert.LastMeasuredWidth = 0;
			noGpsAlert.LastMeasuredHeight = 0;
			noGpsAlert.Layout.Row = 1;
			noGpsAlert.Layout.Visibility = Visibility.Invisible;
			noGpsAlert.Style.ForeColor2 = null;
			noGpsAlert.Style.HintColor = null;
			noGpsAlert.Style.BackColor = new ARGBColor(210, 255, 255, 255);
			noGpsAlert.Style.Opacity = 1d;
			noGpsAlert.CloseKeyboardOnTap = true;
			noGpsAlert.IsLoading = false;
			noGpsAlert.LoadingPerc = 0d;
			noGpsAlert.InstanceName = "panelAlertNoGPSProduct";
			noGpsAlert.ResumeLayout(true);
			alertGrid.Children.Add(noGpsAlert);
			
			alertGrid.ResumeLayout(true);
			alertPanel.Children.Add(alertGrid);
			alertPanel.InstanceName = "panelViewStateAlert";
			// The overlay starts Collapse. After that, the code in this class only sets it to
			// Visible or Invisible.
			alertPanel.Layout.Visibility = Visibility.Collapse;
			alertPanel.Style.ForeColor2 = null;
			alertPanel.Style.HintColor = null;
			alertPanel.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			alertPanel.Style.Opacity = 1d;
			alertPanel.ResumeLayout(true);
			RootView.Children.Add(alertPanel);
			
			// notification
			Panel notificationPanel = new Panel();
			notificationPanel.SuspendLayout();
			notificationPanel.ClipChildren = true;
			notificationPanel.IsLoading = false;
			notificationPanel.CloseKeyboardOnTap = true;
			notificationPanel.LoadingPerc = 0d;
			
			ImageView notificationIcon = new ImageView();
			notificationIcon.SuspendLayout();
			notificationIcon.Source = new FileReference();
			notificationIcon.Source.Path = "Resources\\Dialogs\\Alert.png";
			notificationIcon.RenderBackColor = null;
			notificationIcon.ScaleMode = enumScaleMode.smScale;
			notificationIcon.Layout.Width = 26;
			notificationIcon.Layout.Height = 26;
			notificationIcon.Layout.Margin.Top = 2d;
			notificationIcon.Layout.Margin.Right = 15d;
			notificationIcon.Layout.Margin.Bottom = 2d;
			notificationIcon.Layout.Margin.Left = 15d;
			notificationIcon.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			notificationIcon.ResumeLayout(true);
			notificationPanel.Children.Add(notificationIcon);
			
			TextView notificationText = new TextView();
			notificationText.SuspendLayout();
			notificationText.Text = "";
			notificationText.NoWrap = false;
			notificationText.InstanceName = "tvNotification";
			notificationText.Layout.Col = 1;
			notificationText.Layout.MinHeight = 40;
			notificationText.Layout.Margin.Top = 2d;
			notificationText.Layout.Margin.Right = 13d;
			notificationText.Layout.Margin.Bottom = 2d;
			notificationText.Layout.Margin.Left = 30d;
			notificationText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			notificationText.Style.ForeColor2 = null;
			notificationText.Style.HintColor = null;
			notificationText.Style.Opacity = 1d;
			notificationText.Style.TextAlignment = TextAlignment.Center;
			notificationText.Style.FontSize = 7;
			notificationText.ResumeLayout(true);
			notificationPanel.Children.Add(notificationText);
			
			notificationPanel.InstanceName = "panelNotification";
			notificationPanel.Layout.Height = 60;
			notificationPanel.Layout.Margin.Right = 15d;
			notificationPanel.Layout.Margin.Bottom = 35d;
			notificationPanel.Layout.Margin.Left = 15d;
			notificationPanel.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			notificationPanel.Style.ForeColor2 = null;
			notificationPanel.Style.HintColor = null;
			notificationPanel.Style.BackColor = new ARGBColor(255, 229, 225, 220);
			notificationPanel.Style.Opacity = 1d;
			notificationPanel.Style.CornerRadius = 30;
			notificationPanel.ResumeLayout(true);
			RootView.Children.Add(notificationPanel);
			
			// bottom menu
			Panel menuPanel = new Panel();
			menuPanel.SuspendLayout();
			menuPanel.ClipChildren = false;
			menuPanel.IsLoading = false;
			menuPanel.CloseKeyboardOnTap = true;
			menuPanel.LoadingPerc = 0d;
			
			GridView menuGrid = new GridView();
			menuGrid.SuspendLayout();
			menuGrid.ShowCellGrid = false;
			ColDefinition leftSpacerCol = new ColDefinition();
			leftSpacerCol.Width = new GridLength(10d, GridLengthType.DependantPixel);
			menuGrid.ColDefinitions.Add(leftSpacerCol);
			ColDefinition positionCol = new ColDefinition();
			positionCol.Width = new GridLength(1d, GridLengthType.Star);
			menuGrid.ColDefinitions.Add(positionCol);
			ColDefinition activityCol = new ColDefinition();
			activityCol.Width = new GridLength(1d, GridLengthType.Star);
			menuGrid.ColDefinitions.Add(activityCol);
			ColDefinition storiesCol = new ColDefinition();
			storiesCol.Width = new GridLength(70d, GridLengthType.DependantPixel);
			menuGrid.ColDefinitions.Add(storiesCol);
			ColDefinition vitaCol = new ColDefinition();
			vitaCol.Width = new GridLength(1d, GridLengthType.Star);
			menuGrid.ColDefinitions.Add(vitaCol);
			ColDefinition menuCol = new ColDefinition();
			menuCol.Width = new GridLength(1d, GridLengthType.Star);
			menuGrid.ColDefinitions.Add(menuCol);
			ColDefinition rightSpacerCol = new ColDefinition();
			rightSpacerCol.Width = new GridLength(10d, GridLengthType.DependantPixel);
			menuGrid.ColDefinitions.Add(rightSpacerCol);
			menuGrid.ClipChildren = false;
			menuGrid.IsLoading = false;
			menuGrid.CloseKeyboardOnTap = true;
			menuGrid.LoadingPerc = 0d;
			
			Button positionButton = new Button();
			positionButton.SuspendLayout();
			positionButton.Title = "position";
			positionButton.IconMargin.Top = 4d;
			positionButton.IconMargin.Right = 4d;
			positionButton.IconMargin.Bottom = 4d;
			positionButton.IconMargin.Left = 4d;
			positionButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			positionButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			positionButton.State = enumCurrentState.csNormal;
			positionButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			positionButton.NormalState.Title = "position";
			positionButton.NormalState.MultiLanguage = true;
			positionButton.NormalState.TextCase = enumTextCase.tcUpper;
			positionButton.NormalState.Icon = null;
			positionButton.NormalState.SourceID = "main_menu_position_off";
			positionButton.NormalState.Style.ForeColor2 = null;
			positionButton.NormalState.Style.HintColor = null;
			positionButton.NormalState.Style.Opacity = 1d;
			positionButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			positionButton.NormalState.Style.ClassName = "lowmenu_button_normal";
			positionButton.DisabledState.Icon = null;
			positionButton.DisabledState.Style.ForeColor2 = null;
			positionButton.DisabledState.Style.HintColor = null;
			positionButton.DisabledState.Style.Opacity = 1d;
			positionButton.HighlightedState.Icon = null;
			positionButton.HighlightedState.Style.ForeColor2 = null;
			positionButton.HighlightedState.Style.HintColor = null;
			positionButton.HighlightedState.Style.Opacity = 1d;
			positionButton.SelectedState.MultiLanguage = true;
			positionButton.SelectedState.TextCase = enumTextCase.tcUpper;
			positionButton.SelectedState.Icon = null;
			positionButton.SelectedState.SourceID = "main_menu_position_on";
			positionButton.SelectedState.Style.ForeColor2 = null;
			positionButton.SelectedState.Style.HintColor = null;
			positionButton.SelectedState.Style.Opacity = 1d;
			positionButton.SelectedState.Style.ClassName = "lowmenu_button_selected";
			positionButton.ImagePosition = enumImagePosition.ipTop;
			positionButton.IconScale = enumScaleMode.smScale;
			positionButton.ImageSize = 26;
			positionButton.ButtonStyle = enumButtonStyle.bsImageAndText;
			positionButton.CloseKeyboardOnTap = true;
			positionButton.IsLoading = false;
			positionButton.LoadingPerc = 0d;
			positionButton.InstanceName = "btnPosition";
			positionButton.Layout.Col = 1;
			positionButton.Layout.VerticalAlignment = VerticalAlignment.Center;
			// Position starts selected, which matches the DLPosition default. ShowLayer resets the
			// selection on every layer change.
			positionButton.IsSelected = true;
			positionButton.ResumeLayout(true);
			menuGrid.Children.Add(positionButton);
			
			Button activityButton = new Button();
			activityButton.SuspendLayout();
			activityButton.Title = "activity";
			activityButton.IconMargin.Top = 4d;
			activityButton.IconMargin.Right = 4d;
			activityButton.IconMargin.Bottom = 4d;
			activityButton.IconMargin.Left = 4d;
			activityButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			activityButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			activityButton.State = enumCurrentState.csNormal;
			activityButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			activityButton.NormalState.Title = "activity";
			activityButton.NormalState.MultiLanguage = true;
			activityButton.NormalState.TextCase = enumTextCase.tcUpper;
			activityButton.NormalState.Icon = null;
			activityButton.NormalState.SourceID = "main_menu_activity_off";
			activityButton.NormalState.Style.ForeColor2 = null;
			activityButton.NormalState.Style.HintColor = null;
			activityButton.NormalState.Style.Opacity = 1d;
			activityButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			activityButton.NormalState.Style.ClassName = "lowmenu_button_normal";
			activityButton.DisabledState.Icon = null;
			activityButton.DisabledState.Style.ForeColor2 = null;
			activityButton.DisabledState.Style.HintColor = null;
			activityButton.DisabledState.Style.Opacity = 1d;
			activityButton.HighlightedState.Icon = null;
			activityButton.HighlightedState.Style.ForeColor2 = null;
			activityButton.HighlightedState.Style.HintColor = null;
			activityButton.HighlightedState.Style.Opacity = 1d;
			activityButton.SelectedState.MultiLanguage = true;
			activityButton.SelectedState.TextCase = enumTextCase.tcUpper;
			activityButton.SelectedState.Icon = null;
			activityButton.SelectedState.SourceID = "main_menu_activity_on";
			activityButton.SelectedState.Style.ForeColor2 = null;
			activityButton.SelectedState.Style.HintColor = null;
			activityButton.SelectedState.Style.Opacity = 1d;
			activityButton.SelectedState.Style.ClassName = "lowmenu_button_selected";
			activityButton.ImagePosition = enumImagePosition.ipTop;
			activityButton.IconScale = enumScaleMode.smScale;
			activityButton.ImageSize = 26;
			activityButton.ButtonStyle = enumButtonStyle.bsImageAndText;
			activityButton.CloseKeyboardOnTap = true;
			activityButton.IsLoading = false;
			activityButton.LoadingPerc = 0d;
			activityButton.InstanceName = "btnActivity";
			activityButton.Layout.Col = 2;
			activityButton.Layout.VerticalAlignment = VerticalAlignment.Center;
			activityButton.ResumeLayout(true);
			menuGrid.Children.Add(activityButton);
			
			Button myStoriesButton = new Button();
			myStoriesButton.SuspendLayout();
			myStoriesButton.Title = "stories_my";
			myStoriesButton.IconMargin.Top = 4d;
			myStoriesButton.IconMargin.Right = 4d;
			myStoriesButton.IconMargin.Bottom = 4d;
			myStoriesButton.IconMargin.Left = 4d;
			myStoriesButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			myStoriesButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			myStoriesButton.State = enumCurrentState.csNormal;
			myStoriesButton.NoWrap = false;
			myStoriesButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			myStoriesButton.NormalState.Title = "stories_my";
			myStoriesButton.NormalState.MultiLanguage = true;
			myStoriesButton.NormalState.TextCase = enumTextCase.tcUpper;
			myStoriesButton.NormalState.Icon = null;
			myStoriesButton.NormalState.Style.ForeColor2 = null;
			myStoriesButton.NormalState.Style.HintColor = null;
			myStoriesButton.NormalState.Style.Opacity = 1d;
			myStoriesButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			myStoriesButton.NormalState.Style.ClassName = "secondary_255_fore";
			myStoriesButton.NormalState.Style.FontSize = 5;
			myStoriesButton.DisabledState.Icon = null;
			myStoriesButton.DisabledState.Style.ForeColor2 = null;
			myStoriesButton.DisabledState.Style.HintColor = null;
			myStoriesButton.DisabledState.Style.Opacity = 1d;
			myStoriesButton.HighlightedState.Icon = null;
			myStoriesButton.HighlightedState.Style.ForeColor2 = null;
			myStoriesButton.HighlightedState.Style.HintColor = null;
			myStoriesButton.HighlightedState.Style.Opacity = 1d;
			myStoriesButton.SelectedState.Title = "stories_my";
			myStoriesButton.SelectedState.MultiLanguage = true;
			myStoriesButton.SelectedState.TextCase = enumTextCase.tcUpper;
			myStoriesButton.SelectedState.Icon = null;
			myStoriesButton.SelectedState.Style.ForeColor2 = null;
			myStoriesButton.SelectedState.Style.HintColor = null;
			myStoriesButton.SelectedState.Style.Opacity = 1d;
			myStoriesButton.ImagePosition = enumImagePosition.ipTop;
			myStoriesButton.IconScale = enumScaleMode.smScale;
			myStoriesButton.ImageSize = 26;
			myStoriesButton.ButtonStyle = enumButtonStyle.bsImageAndText;
			myStoriesButton.CloseKeyboardOnTap = true;
			myStoriesButton.IsLoading = false;
			myStoriesButton.LoadingPerc = 0d;
			myStoriesButton.InstanceName = "tvMyStories";
			myStoriesButton.Layout.Col = 3;
			myStoriesButton.Layout.VerticalAlignment = VerticalAlignment.Center;
			myStoriesButton.ResumeLayout(true);
			menuGrid.Children.Add(myStoriesButton);
			
			Button vitaButton = new Button();
			vitaButton.SuspendLayout();
			vitaButton.Title = "community";
			vitaButton.IconMargin.Top = 4d;
			vitaButton.IconMargin.Right = 4d;
			vitaButton.IconMargin.Bottom = 4d;
			vitaButton.IconMargin.Left = 4d;
			vitaButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			vitaButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			vitaButton.State = enumCurrentState.csNormal;
			vitaButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			vitaButton.NormalState.Title = "community";
			vitaButton.NormalState.MultiLanguage = true;
			vitaButton.NormalState.TextCase = enumTextCase.tcUpper;
			vitaButton.NormalState.Icon = null;
			vitaButton.NormalState.SourceID = "main_menu_community_off";
			vitaButton.NormalState.Style.ForeColor2 = null;
			vitaButton.NormalState.Style.HintColor = null;
			vitaButton.NormalState.Style.Opacity = 1d;
			vitaButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			vitaButton.NormalState.Style.ClassName = "lowmenu_button_normal";
			vitaButton.DisabledState.Icon = null;
			vitaButton.DisabledState.Style.ForeColor2 = null;
			vitaButton.DisabledState.Style.HintColor = null;
			vitaButton.DisabledState.Style.Opacity = 1d;
			vitaButton.HighlightedState.Icon = null;
			vitaButton.HighlightedState.Style.ForeColor2 = null;
			vitaButton.HighlightedState.Style.HintColor = null;
			vitaButton.HighlightedState.Style.Opacity = 1d;
			vitaButton.SelectedState.MultiLanguage = true;
			vitaButton.SelectedState.TextCase = enumTextCase.tcUpper;
			vitaButton.SelectedState.Icon = null;
			vitaButton.SelectedState.SourceID = "main_menu_community_on";
			vitaButton.SelectedState.Style.ForeColor2 = null;
			vitaButton.SelectedState.Style.HintColor = null;
			vitaButton.SelectedState.Style.Opacity = 1d;
			vitaButton.SelectedState.Style.ClassName = "lowmenu_button_selected";
			vitaButton.ImagePosition = enumImagePosition.ipTop;
			vitaButton.IconScale = enumScaleMode.smScale;
			vitaButton.ImageSize = 26;
			vitaButton.ButtonStyle = enumButtonStyle.bsImageAndText;
			vitaButton.CloseKeyboardOnTap = true;
			vitaButton.IsLoading = false;
			vitaButton.LoadingPerc = 0d;
			vitaButton.InstanceName = "btnVita";
			vitaButton.Layout.Col = 4;
			vitaButton.Layout.VerticalAlignment = VerticalAlignment.Center;
			vitaButton.ResumeLayout(true);
			menuGrid.Children.Add(vitaButton);
			
			// The dot shares column 4 with the Vita button and sits top-aligned over it. UpdateUI
			// toggles it from the unread message count.
			Circle vitaDot = new Circle();
			vitaDot.SuspendLayout();
			vitaDot.ShowShadow = false;
			vitaDot.OuterRay = 100;
			vitaDot.InnerRay = 0;
			vitaDot.InstanceName = "vitaAlertDot";
			vitaDot.Layout.Col = 4;
			vitaDot.Layout.Width = 10;
			vitaDot.Layout.Height = 10;
			vitaDot.Layout.Margin.Top = 5d;
			vitaDot.Layout.Margin.Left = 9d;
			vitaDot.Layout.Visibility = Visibility.Invisible;
			vitaDot.Layout.VerticalAlignment = VerticalAlignment.Top;
			vitaDot.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
			vitaDot.Style.ForeColor2 = null;
			vitaDot.Style.HintColor = null;
			vitaDot.Style.Opacity = 1d;
			vitaDot.ResumeLayout(true);
			menuGrid.Children.Add(vitaDot);
			
			Button menuButton = new Button();
			menuButton.SuspendLayout();
			menuButton.Title = "MENU";
			menuButton.IconMargin.Top = 4d;
			menuButton.IconMargin.Right = 4d;
			menuButton.IconMargin.Bottom = 4d;
			menuButton.IconMargin.Left = 4d;
			menuButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			menuButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			menuButton.State = enumCurrentState.csNormal;
			menuButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			menuButton.NormalState.Title = "MENU";
			menuButton.NormalState.Icon = null;
			menuButton.NormalState.SourceID = "main_menu_menu_off";
			menuButton.NormalState.Style.ForeColor2 = null;
			menuButton.NormalState.Style.HintColor = null;
			menuButton.NormalState.Style.Opacity = 1d;
			menuButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			menuButton.NormalState.Style.ClassName = "lowmenu_button_normal";
			menuButton.DisabledState.Icon = null;
			menuButton.DisabledState.Style.ForeColor2 = null;
			menuButton.DisabledState.Style.HintColor = null;
			menuButton.DisabledState.Style.Opacity = 1d;
			menuButton.HighlightedState.Icon = null;
			menuButton.HighlightedState.Style.ForeColor2 = null;
			menuButton.HighlightedState.Style.HintColor = null;
			menuButton.HighlightedState.Style.Opacity = 1d;
			menuButton.SelectedState.Icon = null;
			menuButton.SelectedState.SourceID = "main_menu_menu_on";
			menuButton.SelectedState.Style.ForeColor2 = null;
			menuButton.SelectedState.Style.HintColor = null;
			menuButton.SelectedState.Style.Opacity = 1d;
			menuButton.SelectedState.Style.ClassName = "lowmenu_button_selected";
			menuButton.ImagePosition = enumImagePosition.ipTop;
			menuButton.IconScale = enumScaleMode.smScale;
			menuButton.ImageSize = 26;
			menuButton.ButtonStyle = enumButtonStyle.bsImageAndText;
			menuButton.CloseKeyboardOnTap = true;
			menuButton.IsLoading = false;
			menuButton.LoadingPerc = 0d;
			menuButton.InstanceName = "btnMenu";
			menuButton.Layout.Col = 5;
			menuButton.Layout.VerticalAlignment = VerticalAlignment.Center;
			menuButton.ResumeLayout(true);
			menuGrid.Children.Add(menuButton);
			
			// The dot shares column 5 with the menu button. UpdateUI toggles it from the service
			// popup state.
			Circle menuDot = new Circle();
			menuDot.SuspendLayout();
			menuDot.ShowShadow = false;
			menuDot.OuterRay = 100;
			menuDot.InnerRay = 0;
			menuDot.InstanceName = "menuAlertDot";
			menuDot.Layout.Col = 5;
			menuDot.Layout.Width = 10;
			menuDot.Layout.Height = 10;
			menuDot.Layout.Margin.Top = 5d;
			menuDot.Layout.Margin.Left = 9d;
			menuDot.Layout.Visibility = Visibility.Invisible;
			menuDot.Layout.VerticalAlignment = VerticalAlignment.Top;
			menuDot.Style.ForeColor = new ARGBColor(255, 232, 51, 48);
			menuDot.Style.ForeColor2 = null;
			menuDot.Style.HintColor = null;
			menuDot.Style.Opacity = 1d;
			menuDot.ResumeLayout(true);
			menuGrid.Children.Add(menuDot);
			
			menuGrid.Layout.Row = 1;
			menuGrid.Layout.Height = 60;
			menuGrid.Layout.Margin.Right = 10d;
			menuGrid.Layout.Margin.Left = 10d;
			menuGrid.Style.ForeColor2 = null;
			menuGrid.Style.HintColor = null;
			menuGrid.Style.Opacity = 1d;
			menuGrid.Style.BoxShadow = new Shadow();
			menuGrid.Style.BoxShadow.Active = true;
			menuGrid.Style.BoxShadow.OffsetX = 3;
			menuGrid.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
			menuGrid.Style.BoxShadow.OffsetY = 3;
			menuGrid.Style.BoxShadow.BlurLength = 2d;
			menuGrid.Style.ClassName = "lowmenu_back_color";
			menuGrid.ResumeLayout(true);
			menuPanel.Children.Add(menuGrid);
			
			menuPanel.Layout.Height = 70;
			menuPanel.Layout.Margin.Right = 5d;
			menuPanel.Layout.Margin.Bottom = 30d;
			menuPanel.Layout.Margin.Left = 5d;
			menuPanel.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			menuPanel.ResumeLayout(true);
			RootView.Children.Add(menuPanel);
			
			// top sliding menu
			InteractivePanel slidePanel = new InteractivePanel();
			slidePanel.SuspendLayout();
			slidePanel.ClipChildren = false;
			slidePanel.IsLoading = false;
			slidePanel.CloseKeyboardOnTap = true;
			slidePanel.LoadingPerc = 0d;
			
			mainTopSlideMenu slideMenu = new mainTopSlideMenu();
			slideMenu.SuspendLayout();
			slideMenu.InitializeComponents();
			slideMenu.DesignOptions = CreateDesignOptions();
			slideMenu.IsOnMeasureRunning = false;
			slideMenu.LastMeasuredWidth = 0;
			slideMenu.LastMeasuredHeight = 0;
			slideMenu.Style.ForeColor2 = null;
			slideMenu.Style.HintColor = null;
			slideMenu.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			slideMenu.Style.Opacity = 1d;
			slideMenu.CloseKeyboardOnTap = true;
			slideMenu.IsLoading = false;
			slideMenu.LoadingPerc = 0d;
			slideMenu.InstanceName = "topMenu";
			slideMenu.ResumeLayout(true);
			slidePanel.Children.Add(slideMenu);
			
			slidePanel.InstanceName = "interactivePanel";
			slidePanel.Layout.Padding.Bottom = 10d;
			slidePanel.Layout.VerticalAlignment = VerticalAlignment.Top;
			slidePanel.ResumeLayout(true);
			RootView.Children.Add(slidePanel);
			
			// pet stories
			Panel petStoriesPanel = new Panel();
			petStoriesPanel.SuspendLayout();
			petStoriesPanel.ClipChildren = true;
			petStoriesPanel.IsLoading = false;
			petStoriesPanel.CloseKeyboardOnTap = true;
			petStoriesPanel.LoadingPerc = 0d;
			
			Panel petStoryPanel = new Panel();
			petStoryPanel.SuspendLayout();
			petStoryPanel.ClipChildren = true;
			petStoryPanel.IsLoading = false;
			petStoryPanel.CloseKeyboardOnTap = true;
			petStoryPanel.LoadingPerc = 0d;
			
			Circle petStoryCircle = new Circle();
			petStoryCircle.SuspendLayout();
			petStoryCircle.ShowShadow = false;
			petStoryCircle.OuterRay = 100;
			petStoryCircle.InnerRay = 0;
			petStoryCircle.InstanceName = "circlePetStory";
			petStoryCircle.Layout.Width = 64;
			petStoryCircle.Layout.Height = 64;
			petStoryCircle.Style.ForeColor2 = null;
			petStoryCircle.Style.HintColor = null;
			petStoryCircle.Style.Opacity = 1d;
			petStoryCircle.Style.TextAlignment = TextAlignment.Left;
			petStoryCircle.Style.ClassName = "secondary_255_fore";
			petStoryCircle.ResumeLayout(true);
			petStoryPanel.Children.Add(petStoryCircle);
			
			ImageView petStoryImage = new ImageView();
			petStoryImage.SuspendLayout();
			petStoryImage.Source = new FileReference();
			// This is the same default image that UpdateUI falls back to while the pet photo is
			// not Ready.
			petStoryImage.Source.Path = "Resources\\Default\\default_pet.png";
			petStoryImage.RenderBackColor = null;
			petStoryImage.ScaleMode = enumScaleMode.smCrop;
			petStoryImage.MaskMode = enumMaskMode.mmCircle;
			petStoryImage.InstanceName = "ivPetStory";
			petStoryImage.Layout.Width = 56;
			petStoryImage.Layout.Height = 56;
			petStoryImage.ResumeLayout(true);
			petStoryPanel.Children.Add(petStoryImage);
			
			ImageView petStoryAddImage = new ImageView();
			petStoryAddImage.SuspendLayout();
			petStoryAddImage.Source = null;
			petStoryAddImage.RenderBackColor = null;
			petStoryAddImage.SourceID = "add_icon";
			petStoryAddImage.ScaleMode = enumScaleMode.smScale;
			petStoryAddImage.InstanceName = "ivPetStoryAdd";
			petStoryAddImage.Layout.Width = 24;
			petStoryAddImage.Layout.Height = 24;
			petStoryAddImage.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			petStoryAddImage.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			petStoryAddImage.ResumeLayout(true);
			petStoryPanel.Children.Add(petStoryAddImage);
			
			Circle petLostCircle = new Circle();
			petLostCircle.SuspendLayout();
			petLostCircle.ShowShadow = false;
			petLostCircle.OuterRay = 100;
			petLostCircle.InnerRay = 0;
			petLostCircle.InstanceName = "petLostDot";
			petLostCircle.Layout.Col = 5;
			petLostCircle.Layout.Width = 10;
			petLostCircle.Layout.Height = 10;
			petLostCircle.Layout.Margin.Top = 8d;
			petLostCircle.Layout.Margin.Right = 8d;
			petLostCircle.Layout.Visibility = Visibility.Invisible;
			petLostCircle.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			petLostCircle.Layout.VerticalAlignment = VerticalAlignment.Top;
			petLostCircle.Style.ForeColor = new ARGBColor(255, 200, 8, 45);
			petLostCircle.Style.ForeColor2 = null;
			petLostCircle.Style.HintColor = null;
			petLostCircle.Style.Opacity = 1d;
			petLostCircle.ResumeLayout(true);
			petStoryPanel.Children.Add(petLostCircle);
			
			petStoryPanel.Layout.VerticalAlignment = VerticalAlignment.Top;
			petStoryPanel.ResumeLayout(true);
			petStoriesPanel.Children.Add(petStoryPanel);
			
			petStoriesPanel.InstanceName = "panelPetStories";
			petStoriesPanel.Layout.Width = 70;
			petStoriesPanel.Layout.Margin.Bottom = 60d;
			petStoriesPanel.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			petStoriesPanel.ResumeLayout(true);
			RootView.Children.Add(petStoriesPanel);
			
			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			RootView.Style.Opacity = 1d;
			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}

	}
}
