/*
 * Shows one pet's GPS device: serial, firmware and service status, plus settings and management
 * rows that each open another page or dialog. The constructor builds the widget tree and binds the
 * fields by instance name, and OnCreate fetches the client and wires the click handlers. OnStart
 * reads the selected device from the workspace, draws it with UpdateUI, then starts a pet-details
 * request whose completion redraws the page on the UI thread. Most actions are refused in a demo
 * workspace, and the firmware-update and device-log actions are also refused while the virtual
 * leash is working.
 */
using com.zalvono.ui.Widgets;
using com.zalvono.ui;
using AndroidX.Core.App;
using System;

namespace com.torverio.mobile
{
    public partial class vcProductGPS: com.zalvono.ui.BaseView
    {
        /// <summary>
        /// Set in OnCreate; OnStart and every handler that touches the workspace or session read it
        /// without a null check, so they rely on OnCreate having run.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Created lazily by StartLoadTask and reused on later starts; OnDestroy unhooks its
        /// completion event and drops it.
        /// </summary>
        private httpLoadPetDetails HTTPLoadPetDetails;
        /// <summary>
        /// Set in OnStart. UpdateUI and several handlers dereference it without a null check, so no
        /// redraw or click can be handled before OnStart.
        /// </summary>
        private PetRenronix selectedPetRenronix;

        public vcProductGPS() : base()
        {
            // Must run before the lookups below, because each one finds a widget by the instance
            // name given to it when the tree is built here; a name that matches nothing leaves
            // that field unset.
            CreateViewComponents();

            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            gvPay = this.FindViewByInstanceName<GridView>("gvPay");
            btnPay = this.FindViewByInstanceName<Button>("btnPay");
            ivDeviceImage = this.FindViewByInstanceName<ImageView>("ivDeviceImage");
            tvSerial = this.FindViewByInstanceName<TextView>("tvSerial");
            tvFirmware = this.FindViewByInstanceName<TextView>("tvFirmware");
            circleService = this.FindViewByInstanceName<Circle>("circleService");
            tvService = this.FindViewByInstanceName<TextView>("tvService");
            gvOffFunctions = this.FindViewByInstanceName<GridView>("gvOffFunctions");
            btnAirplaneMode = this.FindViewByInstanceName<Button>("btnAirplaneMode");
            btnTurnOff = this.FindViewByInstanceName<Button>("btnTurnOff");
            btnDefaultConnection = this.FindViewByInstanceName<Panel>("btnDefaultConnection");
            // Each settings row is bound twice, as the row panel and as its overlay panel named
            // with a "Click" suffix, and AttachEvents hooks both to the same handler.
            btnDefaultConnectionClick = this.FindViewByInstanceName<Panel>("btnDefaultConnectionClick");
            btnTimeZone = this.FindViewByInstanceName<Panel>("btnTimeZone");
            btnTimeZoneClick = this.FindViewByInstanceName<Panel>("btnTimeZoneClick");
            separatorRadioFrequency = this.FindViewByInstanceName<TextView>("separatorRadioFrequency");
            btnRadioFrequency = this.FindViewByInstanceName<Panel>("btnRadioFrequency");
            btnRadioFrequencyClick = this.FindViewByInstanceName<Panel>("btnRadioFrequencyClick");
            separatorTourRecording = this.FindViewByInstanceName<TextView>("separatorTourRecording");
            btnTourRecording = this.FindViewByInstanceName<Panel>("btnTourRecording");
            btnTourRecordingClick = this.FindViewByInstanceName<Panel>("btnTourRecordingClick");
            separatorEnergySavingArea = this.FindViewByInstanceName<TextView>("separatorEnergySavingArea");
            btnEnergySavingArea = this.FindViewByInstanceName<Panel>("btnEnergySavingArea");
            btnEnergySavingAreaClick = this.FindViewByInstanceName<Panel>("btnEnergySavingAreaClick");
            btnSubscription = this.FindViewByInstanceName<Panel>("btnSubscription");
            btnSubscriptionClick = this.FindViewByInstanceName<Panel>("btnSubscriptionClick");
            separatorReplace = this.FindViewByInstanceName<TextView>("separatorReplace");
            btnReplaceRenronix = this.FindViewByInstanceName<Panel>("btnReplaceRenronix");
            btnReplaceRenronixClick = this.FindViewByInstanceName<Panel>("btnReplaceRenronixClick");
            separatorFWUpdate = this.FindViewByInstanceName<TextView>("separatorFWUpdate");
            btnDeviceFWUpdate = this.FindViewByInstanceName<Panel>("btnDeviceFWUpdate");
            btnDeviceFWUpdateClick = this.FindViewByInstanceName<Panel>("btnDeviceFWUpdateClick");
            separatorDeviceLog = this.FindViewByInstanceName<TextView>("separatorDeviceLog");
            btnDeviceLog = this.FindViewByInstanceName<Panel>("btnDeviceLog");
            btnDeviceLogClick = this.FindViewByInstanceName<Panel>("btnDeviceLogClick");
        }

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            // Handlers are subscribed only here, once per page instance, while OnStart may run
            // again without subscribing them a second time.
            AttachEvents();
        }

        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;

            btnDefaultConnection.Click += BtnDefaultConnection_Click;
            btnDefaultConnectionClick.Click += BtnDefaultConnection_Click;
            btnTimeZone.Click += BtnTimeZone_Click;
            btnTimeZoneClick.Click += BtnTimeZone_Click;
            btnRadioFrequency.Click += BtnRadioFrequency_Click;
            btnRadioFrequencyClick.Click += BtnRadioFrequency_Click;
            btnTourRecording.Click += BtnTourRecording_Click;
            btnTourRecordingClick.Click += BtnTourRecording_Click;
            btnEnergySavingArea.Click += BtnEnergySavingArea_Click;
            btnEnergySavingAreaClick.Click += BtnEnergySavingArea_Click;

            btnReplaceRenronix.Click += BtnReplaceRenronix_Click;
            btnReplaceRenronixClick.Click += BtnReplaceRenronix_Click;
            btnSubscription.Click += BtnSubscription_Click;
            btnSubscriptionClick.Click += BtnSubscription_Click;
            btnDeviceLog.Click += BtnDeviceLog_Click;
            btnDeviceLogClick.Click += BtnDeviceLog_Click;
            btnDeviceFWUpdate.Click += BtnDeviceFWUpdate_Click;
            btnDeviceFWUpdateClick.Click += BtnDeviceFWUpdate_Click;

            btnAirplaneMode.Click += BtnAirplaneMode_Click;
            btnTurnOff.Click += BtnTurnOff_Click;

            // The pay button inside the payment alert reuses the subscription handler, so both
            // open the same service page.
            btnPay.Click += BtnSubscription_Click;
        }

        private void BtnTurnOff_Click(object sender, EventArgs e)
        {
            // The shutdown dialog opens only when the leash state is Strong; any other state shows
            // a single-button message built from the text key below.
            if (selectedPetRenronix.RenronixIsInVirtualLeash == VirtualLeashState.Strong)
            {
                DialogOptions dOptions = new DialogOptions();
                // The hardware back button cannot dismiss the shutdown dialog.
                dOptions.BackButtonHardwareDisable = true;

                ShowDialog(typeof(dialogShutdown), selectedPetRenronix, dOptions);
            } else
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("renronix_fw_update_not_found"), "OK", null);
            }
        }

        private void BtnAirplaneMode_Click(object sender, EventArgs e)
        {
            // Only a state other than Strong produces a message; UpdateUI also hides this button
            // for CAT and DOG devices.
            if (selectedPetRenronix.RenronixIsInVirtualLeash != VirtualLeashState.Strong)
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("renronix_fw_update_not_found"), "OK", null);
            }
        }

        private void BtnDeviceFWUpdate_Click(object sender, EventArgs e)
        {
            // Demo workspaces get the lock dialog and nothing else runs.
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            // The alert text is a literal, not a translated key.
            if (pKMClient.KMVirtualLeash.VirtualLeashIsWorking)
            {
                ShowDialog("", "Turn off virtual leash", enumDialogType.dtAlert);
                return;
            }

            // Scanning stops only after both guards pass, so a refused click leaves the scan
            // running.
            pKMClient.KMRenronixBLE.StopBLEScan();

            OpenPageInNewWindow(typeof(vcDeviceFWUpdate));
        }

        private void BtnDeviceLog_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            if (pKMClient.KMVirtualLeash.VirtualLeashIsWorking)
            {
                ShowDialog("", "Turn off virtual leash", enumDialogType.dtAlert);
                return;
            }

            pKMClient.KMRenronixBLE.StopBLEScan();

            OpenPageInNewWindow(typeof(vcDeviceLog));
        }    

        private void BtnSubscription_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            enumServiceProvider subscriptionServiceProvider = selectedPetRenronix.ServiceProvider;

            // Opens the service page for this device's serial and its own service provider,
            // passing the current window.
            pKMClient.KMSession.OpenRenronixServicePage(Window, selectedPetRenronix.RenronixSerial, selectedPetRenronix.ServiceProvider);
        }

        private void BtnReplaceRenronix_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            OpenPageInNewWindow(typeof(vcPetProfileSettingsReplaceRenronix));
        }

        private void BtnTourRecording_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcPetProfileSettingsTourRecording));
        }

        private void BtnEnergySavingArea_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcPetProfileSettingsEnergySavingArea));
        }

        private void BtnRadioFrequency_Click(object sender, EventArgs e)
        {
            if(pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            pKMClient.KMRenronixBLE.StopBLEScan();

            // Parameters for the radio-frequency page: the device's country when it has one, else
            // the user's country. For example, a null RadioFrequencyCountryID sends the user's
            // CountryID as a string. The three flags are always sent as the string "False".
            LaunchParams lp = new LaunchParams();

            // se nullo metto la country dell'utente
            if (selectedPetRenronix.RadioFrequencyCountryID != null)
                lp.WriteString("CountryID", selectedPetRenronix.RadioFrequencyCountryID.ToString());
            else
                lp.WriteString("CountryID", pKMClient.KMSession.UserData.CountryID.ToString());
            lp.WriteString("ComesFromRegistration", "False");
            lp.WriteString("ComesFromFirstData", "False");
            lp.WriteString("ComesFromAddNew", "False");

            OpenPageInNewWindow(typeof(vcPetProfileRadioFrequency), lp);
        }

        private void BtnTimeZone_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcPetProfileSettingsTimeZone));
        }

        private void BtnDefaultConnection_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcPetProfileSettingsDefaultConnection));
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        public override void OnStart()
        {
            // Re-read on every start, so a different device selected since the last start is
            // shown.
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;

            UpdateUI();

            // The load starts after the first draw, so the page shows the values already held
            // before the request completes.
            StartLoadTask();
        }

        public override void OnResume()
        {
            // OnStart has just drawn the page, so the first resume is skipped; each later resume
            // redraws from the current device object.
            if (IsFirstOnResume)
            {
                IsFirstOnResume = false;
                return;
            }

            UpdateUI();
        }

        public override void OnPause()
        {

        }

        public override void OnDestroy()
        {
            // Unsubscribing means a request that finishes after destroy no longer calls UpdateUI.
            if (HTTPLoadPetDetails != null)
            {
                HTTPLoadPetDetails.OnComplete -= HTTPLoadPetDetails_OnComplete;
                HTTPLoadPetDetails = null;
            }
        }

        private void StartLoadTask()
        {
            // The task is built and subscribed only once, so repeated starts never stack duplicate
            // OnComplete handlers.
            if (HTTPLoadPetDetails == null)
            {
                HTTPLoadPetDetails = new httpLoadPetDetails();
                HTTPLoadPetDetails.OnComplete += HTTPLoadPetDetails_OnComplete;
            }

            HTTPLoadPetDetails.PetID = selectedPetRenronix.ID;
            // When details are already held, the request runs with an error-only UI option; when
            // Details is null, a full-page loader covers the page until it completes.
            if (selectedPetRenronix.Details != null)
                StartTask(HTTPLoadPetDetails, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
            else
                StartTask(HTTPLoadPetDetails, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        /// <summary>
        /// Starts true, and the first OnResume clears it.
        /// </summary>
        private bool IsFirstOnResume = true;

        private void HTTPLoadPetDetails_OnComplete(object sender)
        {
            // Completion may arrive off the UI thread, so the redraw is marshalled onto it before
            // any widget is touched.
            RunOnUIThread(() => { UpdateUI(); });
        }

        private void UpdateUI()
        {
            // The title text comes from a key with the device name as its argument, then is
            // upper-cased with the invariant culture.
            tvTitle.Text = CommonGetTText("gps_of", selectedPetRenronix.Name).ToUpperInvariant();

            // general info
            SetText(tvSerial, selectedPetRenronix.RenronixSerial);
            // The label and ": " are always prepended, so this string is never empty and the "-"
            // fallback never applies, even when the firmware value is null.
            SetText(tvFirmware, CommonGetTText("evo_firmware") + ": " + selectedPetRenronix.RenronixFirmware);

            // Only true counts as blocked. Any other value takes the active branch, which hides
            // the pay alert; the blocked branch leaves the alert's visibility unchanged.
            if (selectedPetRenronix.BlockNewActionForSubscription == true)
            {
                // not active
                tvService.Text = CommonGetTText("service_not_active");
                circleService.Style.ForeColor = ColorsUtils.Red;
            }
            else
            {
                // The pay grid is built collapsed and is not made visible anywhere in this class.
                gvPay.IsVisible = false;

                // active
                tvService.Text = CommonGetTText("service_active");
                circleService.Style.ForeColor = ColorsUtils.Secondary;
            }

            // With no details yet, the device-log row keeps whatever visibility it already had.
            if (selectedPetRenronix.Details != null)
            {
                // renronix log
                if (selectedPetRenronix.Details.RemoteLogEnabled == true)
                {
                    separatorDeviceLog.IsVisible = true;
                    btnDeviceLog.IsVisible = true;
                }
                else
                {
                    separatorDeviceLog.IsVisible = false;
                    btnDeviceLog.IsVisible = false;
                }
            }

            // renronix fw
            if (selectedPetRenronix.FWUpdateAvailable == true && !string.IsNullOrWhiteSpace(selectedPetRenronix.FWUpdateURL))
            {
                // The update row needs both the available flag set to true and a URL that is not
                // blank; either one missing hides it.
                separatorFWUpdate.IsVisible = true;
                btnDeviceFWUpdate.IsVisible = true;
            }
            else
            {
                separatorFWUpdate.IsVisible = false;
                btnDeviceFWUpdate.IsVisible = false;
            }

            // CAT and DOG devices show the power-off grid, without the airplane button, and the
            // radio-frequency row; every other type hides both the grid and that row.
            if (selectedPetRenronix.RenronixType == enumRenronixType.ktCAT || selectedPetRenronix.RenronixType == enumRenronixType.ktDOG)
            {
                gvOffFunctions.IsVisible = true;

                btnAirplaneMode.IsVisible = false;

                separatorRadioFrequency.IsVisible = true;
                btnRadioFrequency.IsVisible = true;
            }
            else
            {
                gvOffFunctions.IsVisible = false;

                separatorRadioFrequency.IsVisible = false;
                btnRadioFrequency.IsVisible = false;
            }

            // tour recording
            separatorTourRecording.IsVisible = false;
            // The tour-recording row is hidden for every device type, although its click handler
            // is wired.
            btnTourRecording.IsVisible = false;

            // energy saving area
            if (selectedPetRenronix.RenronixType == enumRenronixType.ktCAT || selectedPetRenronix.RenronixType == enumRenronixType.ktDOG)
            {
                // Same type check as above: only CAT and DOG devices get the energy-saving row.
                separatorEnergySavingArea.IsVisible = true;
                btnEnergySavingArea.IsVisible = true;
            }
            else
            {
                separatorEnergySavingArea.IsVisible = false;
                btnEnergySavingArea.IsVisible = false;
            }
        }

        /// <summary>
        /// Null or empty text shows "-"; text made only of whitespace is shown as it is.
        /// </summary>
        private void SetText(TextView tv, string Text)
        {
            if (!string.IsNullOrEmpty(Text))
                tv.Text = Text;
            else
                tv.Text = "-";
        }

        /// <summary>
        /// A null value shows "-"; otherwise the number is shown as text, so 42 becomes "42".
        /// </summary>
        private void SetText(TextView tv, int? Value)
        {
            if (Value != null)
                tv.Text = Value.ToString();
            else
                tv.Text = "-";
        }
    }
}
