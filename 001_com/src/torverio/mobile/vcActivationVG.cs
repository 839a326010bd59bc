/*
 * Runs a three-step activation screen for the latest registration result. OnCreate takes the
 * shared client, wires both buttons and subscribes to the app's foreground event, which OnDestroy
 * removes. OnStart reads the last register result into pRegisterResult and fills the breed and ID
 * labels. Tapping btnActive marks steps 1 and 2, arms OnResumeRefreshEndPage and launches an
 * external app with flow=onboarding and the IMEI. When the app comes back to the foreground while
 * armed, one HTTP refresh runs. If the pet's record then shows kspGalrotroGlobal in ssNormal, step
 * 3 is marked and an OK dialog closes the window.
 */
namespace com.torverio.mobile
{
    using System;
    using System.Collections.Generic;
    using com.zalvono.ui.Widgets;

    public partial class vcActivationVG : com.zalvono.ui.BaseView
    {
        KMClient pKMClient;
        httpMainLoop HTTPRefreshIoTStatus;
        /// <summary>
        /// Set in OnStart and read by BtnActive_Click and the refresh handler, so OnStart must have
        /// run before either of them.
        /// </summary>
        RegisterPetRenronixResult pRegisterResult;
        /// <summary>
        /// Lets only the first return to the foreground after a btnActive tap start a refresh.
        /// Later resumes do nothing until the button is tapped again.
        /// </summary>
        bool OnResumeRefreshEndPage = false;

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();

            // The handler stays on the application singleton until OnDestroy removes it.
            com.zalvono.ui.ZALVONOApplication.GetInstance().OnEnterForeground += VcActivationVG_OnEnterForeground;
        }

        public override void OnDestroy()
        {
            com.zalvono.ui.ZALVONOApplication.GetInstance().OnEnterForeground -= VcActivationVG_OnEnterForeground;
        }

        private void VcActivationVG_OnEnterForeground(object sender, EventArgs e)
        {
            if (OnResumeRefreshEndPage)
            {
                // Cleared before the task starts, so a second foreground event during the refresh
                // does not start another one.
                OnResumeRefreshEndPage = false;
                StartTaskRefreshIoTStatus();
            }

        }

        private void AttachEvents()
        {
            btnActive.Click += BtnActive_Click;
            btnNotNow.Click += BtnNotNow_Click;
        }

        private void BtnNotNow_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        private void BtnActive_Click(object sender, EventArgs e)
        {
            VAppOpened();
            OnResumeRefreshEndPage = true;

            com.zalvono.ui.ExternalAppLauncherParam flowParam = new com.zalvono.ui.ExternalAppLauncherParam("flow", "onboarding");
            com.zalvono.ui.ExternalAppLauncherParam imeiParam = new com.zalvono.ui.ExternalAppLauncherParam("imei", pRegisterResult.Imei);
            ViewHelper.LaunchVApp(new List<com.zalvono.ui.ExternalAppLauncherParam>() { flowParam, imeiParam });
        }

        public override void OnStart()
        {
            pRegisterResult = pKMClient.WorkSpace.LastRenronixRegisterResult;

            tvGalrotroBreed.Text = CommonGetTText("breed_upcase") + ": " + pRegisterResult.Breed;
            tvGalrotroRenronixID.Text = CommonGetTText("wiz_end_step_id_renronix") + ": " + pRegisterResult.SerialID;
        }

        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        private void StartTaskRefreshIoTStatus()
        {
            // The loop is built once and reused. Subscribing OnComplete only here keeps repeat
            // refreshes from adding duplicate handlers.
            if (HTTPRefreshIoTStatus == null)
            {
                HTTPRefreshIoTStatus = new httpMainLoop();
                HTTPRefreshIoTStatus.OnComplete += HTTPRefreshIoTStatus_OnComplete;
            }

            StartTask(HTTPRefreshIoTStatus, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("tutorial_activity_chart2_title")));
        }

        private void HTTPRefreshIoTStatus_OnComplete(object sender)
        {
            // Requires both a successful transport state and a true Data flag. In any other case
            // the screen stays as it is, with no message.
            if ((HTTPRefreshIoTStatus.Result.State == com.zalvono.ui.EXAHTTPResultState.Success) && HTTPRefreshIoTStatus.Result.Data)
            {
                PetRenronix petRenronix = pKMClient.KMPetRenronix.PetRenronixColl[pRegisterResult.PetID, true];

                // Activation counts only for this provider in the normal service state. Any other
                // combination leaves step 3 unmarked.
                if (petRenronix.ServiceProvider == enumServiceProvider.kspGalrotroGlobal && petRenronix.ServiceState == enumServiceState.ssNormal)
                {
                    RunOnUIThread(() =>
                    {
                        RenronixActivated();

                        // MESSAGGIO
                        DialogManager.Instance.ShowDialogSingleButton(
                            this,
                            @"Resources\Buttons\confirm_icon.png",
                            CommonGetTText("pet_attach_renronix_galrotro_active_title"),
                            CommonGetTText("renew_ok"),
                            "OK",
                            new Action(CloseWindow)
                        );
                    });
                }
            }
        }

        public void VAppOpened()
        {
            // Steps 1 and 2 turn to the secondary colour together, before the external app opens.
            RunOnUIThread(() =>
            {
                vStep1Circle.Style.ForeColor = ColorsUtils.Secondary;
                vStep1Line.Style.BackColor = ColorsUtils.Secondary;
                vStep1Text.Style.ForeColor = ColorsUtils.Secondary;

                vStep2Circle.Style.ForeColor = ColorsUtils.Secondary;
                vStep2Line.Style.BackColor = ColorsUtils.Secondary;
                vStep2Text.Style.ForeColor = ColorsUtils.Secondary;
            });
        }

        public void RenronixActivated()
        {
            RunOnUIThread(() =>
            {
                vStep3Circle.Style.ForeColor = ColorsUtils.Secondary;
                vStep3Line.Style.BackColor = ColorsUtils.Secondary;
                vStep3Text.Style.ForeColor = ColorsUtils.Secondary;
            });
        }
    }
}
