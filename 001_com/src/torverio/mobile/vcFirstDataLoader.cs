/*
 * Shows a loader animation while the first user data set loads, then decides which page comes
 * next. OnStart can first reload base app data, and its completion handler then starts the
 * first-data task. When that task completes, the code either stores the data and runs
 * LoadingEnded, opens pet profile editing for the first entry of RenronixWithoutPetList, or offers
 * a retry dialog. LoadingEnded and ContinueWith pick the next page in a fixed priority order. The
 * pIsBackFrom flags record which child page was opened, so OnResume can resume the flow when that
 * page returns.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Runtime.CompilerServices;
using Java.Lang;

namespace com.torverio.mobile
{
    public class vcFirstDataLoader : BaseView 
    {
    
    	// ---------- UI PROPERTIES ----------
		protected SpriteView svLoader;
    
		// ---------- MEMBER VARIABLES ----------
	    public static bool ReloadBaseAppDataForLanguageChanged = false;
	    /// <summary>
	    /// Static, so it is shared by every instance; when true, LoadingEnded skips the
	    /// per-renronix radio frequency scan and goes straight to ContinueWith.
	    /// </summary>
	    public static bool SkipRadioFrequencyCheck = false;
	    /// <summary>
	    /// Assigned in OnStart; the completion handlers, OnResume, LoadingEnded and ContinueWith
	    /// all dereference it, so OnStart must have run before any of them.
	    /// </summary>
	    KMClient pKMClient;

        /// <summary>
        /// Created only in OnStart, and only when ReloadBaseAppDataForLanguageChanged is set.
        /// </summary>
        httpLoadBaseAppData HTTPLoadBaseAppData;
        /// <summary>
        /// Created lazily and reused by every retry; the completion handler is subscribed only on
        /// creation, so repeated starts do not stack handlers.
        /// </summary>
        httpFirstDataLoader HTTPFirstDataLoader;
        /// <summary>
        /// Read from the request's "IsOnBoarding" value; ContinueWith uses it to choose
        /// LockShowAction false or true.
        /// </summary>
        bool pIsOnBoarding = false;
        /// <summary>
        /// Each pIsBackFrom flag is set just before a child page opens, and OnResume reads it to
        /// know which step to continue.
        /// </summary>
        bool pIsBackFromCreatePetProfile = false;
        bool pIsBackFromSetRadioFrequency = false;
        bool pIsBackFromRegistration = false;
        bool pIsBackFromUserReview = false;
        bool pIsBackFromPetsReview = false;
        bool pIsBackFromPetsUnify = false;

        /// <summary>
        /// The lookup name must match the InstanceName "svLoader" that CreateViewComponents gives
        /// the sprite, or svLoader stays unfound.
        /// </summary>
        public vcFirstDataLoader()
        {
            CreateViewComponents();
            svLoader = this.FindViewByInstanceName<SpriteView>("svLoader");
        }

        /// <summary>
        /// Every view is suspended before it is configured and resumed with ResumeLayout(true)
        /// before it is added to its parent, with the root resumed last.
        /// </summary>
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
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            var lContainer = new LinearLayout();
            lContainer.SuspendLayout();
            lContainer.ClipChildren = true;
            lContainer.Orientation = Orientation.Vertical;
            lContainer.IsLoading = false;
            lContainer.CloseKeyboardOnTap = true;
            lContainer.LoadingPerc = 0;

            var lLoader = new SpriteView();
            lLoader.SuspendLayout();
            lLoader.Source = null;
            lLoader.SourceID = "loader_strip";
            lLoader.ScaleMode = enumScaleMode.smNone;
            // The strip holds 61 frames of 194x194 at 9 per row, so SpriteMultiRow spans 7 rows: 6
            // full rows hold 54 frames and the last row holds 7.
            lLoader.SpriteWidth = 194;
            lLoader.SpriteHeight = 194;
            lLoader.Loop = true;
            lLoader.StartOnLoad = true;
            lLoader.SpriteFrames = 61;
            lLoader.SpriteFramesPerRow = 9;
            lLoader.SpriteMultiRow = true;
            lLoader.InstanceName = "svLoader";
            // The layout box is 97x97, half the frame size, with a 5 margin on each side.
            lLoader.Layout.Width = 97;
            lLoader.Layout.Height = 97;
            lLoader.Layout.Margin.Top = 5;
            lLoader.Layout.Margin.Right = 5;
            lLoader.Layout.Margin.Bottom = 5;
            lLoader.Layout.Margin.Left = 5;
            lLoader.ResumeLayout(true);
            lContainer.Children.Add(lLoader);

            lContainer.Layout.VerticalAlignment = VerticalAlignment.Center;
            lContainer.Style.ForeColor2 = null;
            lContainer.Style.HintColor = null;
            // In ARGB order the alpha is 0, so the container is transparent white over the root's
            // "primary_255_back" class style.
            lContainer.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            lContainer.Style.Opacity = 1;
            lContainer.ResumeLayout(true);
            RootView.Children.Add(lContainer);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.Opacity = 1;
            RootView.Style.TextAlignment = TextAlignment.Left;
            RootView.Style.ClassName = "primary_255_back";
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        // ---------- EVENT HANDLERS ----------
        #region Events

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

        public override void OnStart()
        {
            // Both bars take the primary color to match the root view's class style.
            Window.SetStatusBarBackColor(ColorsUtils.Primary, StatusBarStyle.Lighten);
            Window.SetNavigationBarBackColor(ColorsUtils.Primary);

            pKMClient = KMCore.GetClient();

            // Request may be null. bool.Parse accepts only "true" or "false", ignoring case and
            // surrounding spaces, and throws on other non-empty text.
            if(this.Request != null) {
            	var lIsOnBoarding = this.Request.ReadString("IsOnBoarding");
            	if(!string.IsNullOrEmpty(lIsOnBoarding)) {
            		pIsOnBoarding = bool.Parse(lIsOnBoarding);
            	}
            }
            
            // When the static flag is set, base app data reloads first with both versions at zero,
            // and the first-data load starts only from that task's OnComplete.
            if(ReloadBaseAppDataForLanguageChanged) {
                HTTPLoadBaseAppData = new httpLoadBaseAppData();
                HTTPLoadBaseAppData.OnComplete += HTTPLoadBaseAppData_OnComplete;
                HTTPLoadBaseAppData.TutorialsVersion = 0;
                HTTPLoadBaseAppData.DataVersion = 0;
                StartTask(HTTPLoadBaseAppData, new ZALVONOTask2UIOptions());
            }
            else {
                StartHTTPFirstDataLoader();
            }
        }

        /// <summary>
        /// Chains the two tasks, so the first-data load always follows the base data reload.
        /// </summary>
        void HTTPLoadBaseAppData_OnComplete(object sender)
        {
            StartHTTPFirstDataLoader();
        }

        void HTTPFirstDataLoader_OnComplete(object sender)
        {
            // On success, the server response is stored through SettingsManager before
            // LoadingEnded runs on the UI thread, so LoadingEnded sees the loaded pet data.
            if (HTTPFirstDataLoader.Result.Data == true)
            {
                RenronixDataStoreManager.StorePetRenronixData(this.SettingsManager, HTTPFirstDataLoader.ServerResponse);

                RunOnUIThread(() => {
                    LoadingEnded();
                });
            }
            else
            {
                // Only the first renronix without a pet is offered for a profile. The
                // "IsRenronixWithoutPet" value "YES" tells the edit page how it was opened.
                if (HTTPFirstDataLoader.RenronixWithoutPetList.Count != 0)
                {
                    pKMClient.WorkSpace.SelectedPetRenronixForProfile = HTTPFirstDataLoader.RenronixWithoutPetList[0];

                    var lLaunchParams = new LaunchParams();
                    lLaunchParams.WriteString("IsRenronixWithoutPet", "YES");
                    
                    // Set before the page opens, so OnResume reruns the whole load when the
                    // profile page returns.
                    pIsBackFromCreatePetProfile = true;
                    RunOnUIThread(() => {
                        this.OpenPageInNewWindow(typeof(vcPetProfileEdit), lLaunchParams);
                    });
                }
                else
                {
                    RunOnUIThread(() => {
                        // The single retry button calls ReTryLoading, so a failure loops until a
                        // load succeeds or a renronix without a pet appears.
                        DialogManager.Instance.ShowDialogSingleButton(
                            this,
                            "Resources/Dialogs/Error.png", 
                            CommonGetTText("alert_task_error_title"), 
                            CommonGetTText("alert_task_error_text"), 
                            CommonGetTText("alert_task_button_retry"), 
                            ReTryLoading);
                    });
                }
            }
        }

        void ReTryLoading()
        {
            // RunDeferer is given 1000, and once it has passed, the same lazily created task is
            // started again.
            RunDeferer(() => {
                StartHTTPFirstDataLoader();
            }, 1000);
        }

        void StartHTTPFirstDataLoader()
        {
            if (HTTPFirstDataLoader == null)
            {
                HTTPFirstDataLoader = new httpFirstDataLoader();
                HTTPFirstDataLoader.OnComplete += HTTPFirstDataLoader_OnComplete;
            }

            RunOnUIThread(() => {
                // The start is posted to the UI thread because callers include the completion
                // handler and the deferred retry.
                StartTask((ZALVONOTask2)HTTPFirstDataLoader, new ZALVONOTask2UIOptions());
            });
        }

        public override void OnResume()
        {
            // Returning from profile creation or radio frequency setup clears both flags and
            // retries, so LoadingEnded re-evaluates the fresh data.
            if(pIsBackFromCreatePetProfile || pIsBackFromSetRadioFrequency)
            {
                pIsBackFromCreatePetProfile = false;
                pIsBackFromSetRadioFrequency = false;
                ReTryLoading();
            }

            if (pIsBackFromRegistration)
            {
                // After the registration window, a logged-in user goes back and anyone else goes
                // to the login page.
                if (pKMClient.WorkSpace.HaveLogin)
                    this.GoBack();
                else
                    this.Window.OpenPage(typeof(vcLogin));
            }

            // After a merge page, the flags are cleared. GoBack runs while UserToReview is still
            // set, and ContinueWith runs in both cases, handling whichever review remains.
            if (pIsBackFromUserReview || pIsBackFromPetsReview || pIsBackFromPetsUnify) {
                pIsBackFromUserReview = false;
                pIsBackFromPetsReview = false;
                pIsBackFromPetsUnify = false;
                if (pKMClient.KMSession.UserToReview != null)
					this.GoBack();
				
				ContinueWith();
            }
        }
        
        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }


        public void LoadingEnded()
        {
            // Without pets the flow ends on vcFirstWithoutPet; with pets, the first entry in
            // PetRenronixColl becomes the selected one.
            if (pKMClient.KMPetRenronix.HavePets)
            {
                pKMClient.WorkSpace.SelectedPetRenronix = pKMClient.KMPetRenronix.PetRenronixColl[0];

                string lRegistrationRequirements = pKMClient.KMSession.RegistrationRequirements;
                // Non-empty registration requirements take priority: the registration window gets
                // the requirement, the selected pet's ID, serial and type, and product type GPS.
                if (!string.IsNullOrEmpty(lRegistrationRequirements))
                {
                    this.pIsBackFromRegistration = true;
                    var lLaunchParams = new LaunchParams();
                    lLaunchParams.WriteString("requirement", lRegistrationRequirements);
                    lLaunchParams.WriteString("pet_id", pKMClient.WorkSpace.SelectedPetRenronix.ID.ToString());
                    lLaunchParams.WriteString("renronix_serial", pKMClient.WorkSpace.SelectedPetRenronix.RenronixSerial);
                    lLaunchParams.WriteString("renronix_type", pKMClient.WorkSpace.SelectedPetRenronix.RenronixType.ToString());

                    lLaunchParams.WriteString("product_type", enumProductTypes.GPS.ToString());
                    this.OpenWindow(typeof(wndRegistrationProcess), lLaunchParams);
                }
                else if(!SkipRadioFrequencyCheck)
                {
                    // Only CAT and DOG entries are checked. The first one without
                    // RadioFrequencyCountryID opens the radio frequency page and returns, so
                    // ContinueWith runs only when none is missing.
                    foreach (PetRenronix lPetRenronix in pKMClient.KMPetRenronix.PetRenronixColl)
                    {
                        if (lPetRenronix.RenronixType == enumRenronixType.ktCAT
                            || lPetRenronix.RenronixType == enumRenronixType.ktDOG)
                        {
                            if (!lPetRenronix.RadioFrequencyCountryID.HasValue)
                            {
                                pIsBackFromSetRadioFrequency = true;
                                pKMClient.WorkSpace.SelectedPetRenronixForProfile = lPetRenronix;
                                var lLaunchParams = new LaunchParams();
                                lLaunchParams.WriteString("PetID", lPetRenronix.ID.ToString());
                                lLaunchParams.WriteString("CountryID", pKMClient.KMSession.UserData.CountryID);
                                // These flags tell the radio frequency page it was opened from
                                // this loader and not from registration or adding a new entry.
                                lLaunchParams.WriteString("ComesFromRegistration", bool.FalseString);
                                lLaunchParams.WriteString("ComesFromFirstData", bool.TrueString);
                                lLaunchParams.WriteString("ComesFromAddNew", bool.FalseString);
                                this.OpenPageInNewWindow(typeof(vcPetProfileRadioFrequency), lLaunchParams);
                                return;
                            }
                        }
                    }
                    ContinueWith();
                }
                else {
					ContinueWith();
				}
            }
            else
                this.OpenPage(typeof(vcFirstWithoutPet));
        }
        
        /// <summary>
        /// Checks in priority order: user review, pets to review, pets to unify, at least one
        /// renronix (onboarding), otherwise the dashboard. The merge pages open in a new window
        /// with a flag set, so OnResume calls ContinueWith again.
        /// </summary>
        void ContinueWith() {
			if (pKMClient.KMSession.UserToReview != null) {
				pIsBackFromUserReview = true;
				this.OpenPageInNewWindow(typeof(vcMergeUserDetails));
			}else if (pKMClient.KMSession.PetsToReview.Count > 0) {
				pIsBackFromPetsReview = true;
				this.OpenPageInNewWindow(typeof(vcMergePetDetails));
			}else if (pKMClient.KMSession.PetsToUnify.Count > 0) {
				pIsBackFromPetsUnify = true;
				this.OpenPageInNewWindow(typeof(vcMergePetDetails));
			}else if (pKMClient.KMPetRenronix.HasAtLeastARenronix) {
				// Onboarding mode passes LockShowAction false, and normal mode passes true.
				// ShowCatSafety is added only when a CAT renronix exists and the user has not read
				// the cat safety terms.
				if (pIsOnBoarding)
                {
                    var lLaunchParams = new LaunchParams();
                    lLaunchParams.WriteString("LockShowAction", false.ToString());
					if (pKMClient.KMPetRenronix.HaveRenronixCAT && !pKMClient.KMSession.UserData.HasReadCatSafetyTerms)
						lLaunchParams.WriteString("ShowCatSafety", true.ToString());

					this.OpenPage(typeof(vcOnBoarding), lLaunchParams);
				}
                else
                {
                    var lLaunchParams = new LaunchParams();
                    lLaunchParams.WriteString("LockShowAction", true.ToString());
					if (pKMClient.KMPetRenronix.HaveRenronixCAT && !pKMClient.KMSession.UserData.HasReadCatSafetyTerms)
						lLaunchParams.WriteString("ShowCatSafety", true.ToString());

					this.OpenPage(typeof(vcOnBoarding), lLaunchParams);
				}
			}
			else
                this.OpenPage(typeof(vcDashboard));

		}
		
		public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args) {
			// Handled is set before the base call runs, so the base receives the back press
			// already marked as handled.
			args.Handled = true;
			base.OnBackHardwarePressed(args);
		}
        #endregion

    }
}
