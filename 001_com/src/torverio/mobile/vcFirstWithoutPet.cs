/*
 * Runs the screen for a signed-in account with no pet linked, and connects its buttons to product
 * registration, a shop page, a demo alert, logout and account deletion. OnCreate gets the shared
 * client and attaches the handlers, so every handler runs after pKMClient is set. Tapping the
 * register button sets a flag and opens the add window. When the screen resumes, the flag is
 * cleared. If pets are found, a confirmation dialog opens the tutorial and then the dashboard. If
 * not, an HTTP loop task runs and its completion repeats the pet check.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Exception = System.Exception;

namespace com.torverio.mobile
{
    public partial class vcFirstWithoutPet: BaseView
    {
        private KMClient pKMClient = null;
        private httpMainLoop HTTPMainLoop = null;
        
        /// <summary>
        /// Set only by BtnAddRenronix_Click and cleared by the next OnResume, so the pet check runs
        /// once per return from the add window, not on every resume.
        /// </summary>
        private Boolean pReturnFromAddRenronix = false;
        /// <summary>
        /// Kept so OpenNextPage can dismiss the dialog that triggered it; null until
        /// ShowMessagePetAssociated has shown one.
        /// </summary>
        private iZALVONOWindowDialog dialog = null;

        public override void OnCreate() 
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        } // OnCreate

        private void AttachEvents()
        {
            btnAddRenronix.Click += BtnAddRenronix_Click;
            btnBuyNow.Click += BtnBuyNow_Click;
            btnDemo.Click += BtnDemo_Click;
            tvLogout.Click += TvLogout_Click;
            tvAccountDeletion.Click += TvAccountDeletion_Click;
        } // AttachEvents

        private void TvAccountDeletion_Click(Object sender, EventArgs e)
        {
            OpenPage(typeof(vcDeleteAccount));
        }

        // TvLogout_Click
        private void TvLogout_Click(Object sender, EventArgs e)
        {
            pKMClient.KMSession.LogoutProc();

            if (pKMClient.WorkSpace.HaveLogin == true)
            {
                // If a login page is still open beneath, this window closes back to it instead of
                // opening a new login page.
                CloseWindow();
            }
            else
            {
                Window.OpenPage(typeof(vcLogin), false);
            }
        } // TvLogout_Click

        private void BtnDemo_Click(Object sender, EventArgs e)
        {
            ShowDialog("Coming soon", "", enumDialogType.dtAlert);
        }

        private void BtnBuyNow_Click(Object sender, EventArgs e)
        {
            // Assigned before the URL is built because the content_key parameter reads this value
            // back as its enum name.
            pKMClient.WorkSpace.SelectedAppContent = AppContent.SHOP;

            ZALVONOApplication lApp = ZALVONOApplication.GetInstance();

            String lAppIdentity = ViewHelper.APP_IDENTIFIER;
            String lAppVersion = lApp.ApplicationVersion.VersionCode;
            // Lowercases the culture ID and keeps its first two characters, so "en-US" becomes
            // "en".
            String lCultureID = lApp.CurrentDictionaryCultureID.ToLower().Substring(0, 2);
            String lContentKey = pKMClient.WorkSpace.SelectedAppContent.ToString();
            String lUrl = ServiceUrl.pm_GetAppContent + "?app_identity=" + lAppIdentity + "&app_version=" + lAppVersion + "&culture_id=" + lCultureID + "&content_key=" + lContentKey;

            OpenUrl(lUrl);
        }

        private void BtnAddRenronix_Click(Object sender, EventArgs e)
        {
            // When the check returns true the method exits before setting the flag, so the
            // following OnResume skips the pet check.
            if (ViewHelper.IsDemoOrMaintenance(this, false, false, false, false, true, false)) return;

            pReturnFromAddRenronix = true;

            OpenWindow(typeof(wndAddNewRenronix));
        } // BtnAddRenronix_Click

        //@OnStart
        public override void OnStart()
        {
        } //OnStart

        //@OnResume
        public override void OnResume()
        {
            if (this.pReturnFromAddRenronix == true)
            {
                this.pReturnFromAddRenronix = false;

                // Pets that are already known give an immediate confirmation; otherwise the loop
                // refreshes the data and HTTPMainLoop_OnComplete repeats this same test.
                if (pKMClient.KMPetRenronix.HavePets == true)
                {
                    ShowMessagePetAssociated();
                }
                else
                {
                    StartHTTPMainLoop();
                }
            }
        } // OnResume

        // @OnPause
        public override void OnPause()
        {
        } // OnPause

        // @OnDestroy
        public override void OnDestroy()
        {
        } // OnDestroy

        private void StartHTTPMainLoop()
        {
            // The loop is created and subscribed only once and then reused, so repeated starts do
            // not stack OnComplete handlers that would show the dialog several times.
            if (HTTPMainLoop == null)
            {
                HTTPMainLoop = new httpMainLoop();
                HTTPMainLoop.OnComplete += HTTPMainLoop_OnComplete;
            }

            StartTask(HTTPMainLoop, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading")));
        }

        private void HTTPMainLoop_OnComplete(Object sender)
        {
            // If there are still no pets after the loop, nothing is shown and the user stays on
            // this screen.
            if (pKMClient.KMPetRenronix.HavePets == true)
            {
                ShowMessagePetAssociated();
            }
        } // HTTPMainLoop_OnComplete

        private void ShowMessagePetAssociated()
        {
            // Wrapped in RunOnUIThread so the dialog can be built the same way whether the call
            // comes from OnResume or from the loop's completion callback.
            RunOnUIThread(() =>
            {
                this.dialog = DialogManager.Instance.ShowDialogSingleButton(this,
                    "Resources\\Icons\\selected.png",
                    CommonGetTText("pet_associated"),
                    CommonGetTText("wiz_end_step_text1"),
                    "OK", OpenNextPage);
            });
        } // ShowMessagePetAssociated

        private void OpenNextPage()
        {
            // The field is assigned only after ShowDialogSingleButton returns, so this guard
            // covers a callback that arrives while it is still null.
            if (this.dialog != null)
            {
                this.dialog.Dismiss();
            }

            // The EVO tutorial variant is chosen only when HaveRenronixEVO is true; both variants
            // lead on to vcDashboard.
            if (pKMClient.KMPetRenronix.HaveRenronixEVO)
            {
                TutorialManager.StartAsPage(this, "Intro.evo", "vcFirstWithoutPet", typeof(vcDashboard), false);
            }
            else
            {
                TutorialManager.StartAsPage(this, "Intro", "vcFirstWithoutPet", typeof(vcDashboard), false);
            }
        } // OpenNextPage
    } // vcFirstWithoutPet
} // com.torverio.mobile
