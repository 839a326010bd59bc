/*
 * Runs a guided page that writes a country's radio settings to one pet's tracker over Bluetooth
 * Low Energy and then records the chosen country on the server. The user picks a country from a
 * list and presses Start. CheckPermissions makes sure Location and BLE are granted, and a
 * time-limited scan looks for a device named after the tracker's serial. The first matching device
 * is connected once the scan completes. When its services are ready, three commands go to one
 * write characteristic, and a successful run triggers an HTTP save of the pet and country. The
 * pStep field is the shared progress marker that the buttons, the BLE callbacks, the save callback
 * and a one-second watchdog timer all read and change.
 */
using System;
using System.Collections.Generic;
using com.zalvono.networks.personalareanetwork;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Timers;
using System.Linq;
using System.Threading.Tasks;
using Android.Util;
using System.Net.NetworkInformation;

namespace com.torverio.mobile
{
    /// <summary>
    /// Builds its controls in code and keeps all procedure state in instance fields. Any handler
    /// can move pStep, so the visible panels and the allowed buttons follow whichever callback ran
    /// last.
    /// </summary>
    public class vcPetProfileRadioFrequency : BaseView
    {
        #region Timer
        /// <summary>
        /// Repeating one-second timer created in OnStart and disposed in OnDestroy. Its only job is
        /// the 60-second watchdog in Timer_Elapsed.
        /// </summary>
        private System.Timers.Timer pLogTimer;
        #endregion Timer
        #region bluetooth definitions
        /// <summary>
        /// Service identifier looked up in the connected device's Services once
        /// AllPhysicalServicesReady fires. If the device lacks it, no command is written and the
        /// run ends in the retry state.
        /// </summary>
        private const string ServLogAddress = "6e400001-b5a3-f393-e0a9-e50e24dcca9e";
        /// <summary>
        /// Every command in PBLEDevice_AllPhysicalServicesReady is written to this characteristic
        /// inside ServLogAddress.
        /// </summary>
        private const string CharLogWriteAddress = "6e400002-b5a3-f393-e0a9-e50e24dcca9e";
        private const string CharLogReadAddress = "6e400003-b5a3-f393-e0a9-e50e24dcca9e";
        #endregion bluetooth definitions
        /// <summary>
        /// Country whose RFTecnology and RFBand values are written to the tracker and whose Id is
        /// sent to the server. It is preset from the request's CountryID and replaced whenever the
        /// user taps a row.
        /// </summary>
        KMCountry pCountry;
        /// <summary>
        /// One row context per available country, filled once in OnStart and bound as the list's
        /// ItemsSource. ScrollToSelected uses IndexOf on it.
        /// </summary>
        List<DataContext_rowCountry> pCountriesList;
        /// <summary>
        /// The single row currently flagged IsSelected. The selection handler clears the old row's
        /// flag before flagging the new one, so at most one row shows as selected.
        /// </summary>
        DataContext_rowCountry pSelectedDataContext;
        KMClient pKMClient;
        /// <summary>
        /// Set only when the page is opened from the workspace's selected pet renronix rather than
        /// from request values. It is the object updated after a successful save and in
        /// ExitProcedure.
        /// </summary>
        PetRenronix pSelectedPetRenronix;
        /// <summary>
        /// Pet identifier sent with the save request, from the request's PetID or from the selected
        /// pet renronix.
        /// </summary>
        int pPetID;
        /// <summary>
        /// Upper-cased, trimmed serial used to build the scan name filters and to match discovered
        /// device names.
        /// </summary>
        string pRenronixSerial;
        /// <summary>
        /// Created lazily on the first save and reused on every retry, so OnComplete is subscribed
        /// only once. OnDestroy unsubscribes it and drops it.
        /// </summary>
        httpPetRadioFrequencySave? HTTPPetRadioFrequencySave;
        /// <summary>
        /// Becomes true only after CheckPermissions finds both Location and BLE granted. Nothing
        /// sets it back to false.
        /// </summary>
        bool pPermissionsOk = false;
        OperationSteps pStep = OperationSteps.Start;
        /// <summary>
        /// Page's reference to the shared BLE manager. It is set by InitializeBLE and cleared by
        /// ReleaseBLEManager after each run, so every Start press subscribes afresh.
        /// </summary>
        BLEManager pBLEManager;
        /// <summary>
        /// Guards InitializeBLE and ReleaseBLEManager so the manager events are added and removed
        /// exactly once per run.
        /// </summary>
        bool pBLEInitialized = false;
        /// <summary>
        /// First matching device found in the current scan. While it is set, later discoveries are
        /// ignored, and ReleaseDevice disconnects it and clears it.
        /// </summary>
        BLEDevice? pBLEDevice =  null;
        /// <summary>
        /// The three ComesFrom flags are read from the request in OnStart. Any of them hides the
        /// back button and relabels Cancel. ExitProcedure uses the first two to pick where to go.
        /// </summary>
        bool pComesFromRegistration;
        bool pComesFromFirstData;
        bool pComesFromAddNew;
        /// <summary>
        /// Moment the scan started. While it is non-null and the step is a working one,
        /// Timer_Elapsed can abort the run after 60 seconds. EndProcedure and the timer set it back
        /// to null.
        /// </summary>
        DateTime? pStartDateTime;
        /// <summary>
        /// Incremented on every timer tick since StartTimer.
        /// </summary>
        int pElapsed;
        #region view components
        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvDesc;
        protected ListView lvCountries;
        protected Panel panelStep1;
        protected Panel panelStep2;
        protected LinearLayout llSuccess;
        protected TextView tvSuccess;
        protected LinearLayout llError;
        protected Button btnCancel;
        protected Button btnStart;
        #endregion view components
        /// <summary>
        /// Progress of one run. A normal run goes Start, Searching, Founded, Connected, Ready, then
        /// CommandSent or CommandFailed, and finally ServerUpdated after a confirmed save. Failure
        /// paths put the page back to Start so the Start button works as Retry.
        /// </summary>
        private enum OperationSteps
        {
            Start,
            Searching,
            Founded,
            Connecting,
            Connected,
            Ready,
            CommandSent,
            CommandFailed,
            ServerUpdated
        }

        /// <summary>
        /// Builds the control tree first, because CreateViewComponents assigns the InstanceName
        /// values these lookups search for. If a name here does not match one set in the layout,
        /// the lookup has nothing to find under it.
        /// </summary>
        public vcPetProfileRadioFrequency()
        {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvDesc = this.FindViewByInstanceName<TextView>("tvDesc");
            lvCountries = this.FindViewByInstanceName<ListView>("lvCountries");
            panelStep1 = this.FindViewByInstanceName<Panel>("panelStep1");
            panelStep2 = this.FindViewByInstanceName<Panel>("panelStep2");
            llSuccess = this.FindViewByInstanceName<LinearLayout>("llSuccess");
            tvSuccess = this.FindViewByInstanceName<TextView>("tvSuccess");
            llError = this.FindViewByInstanceName<LinearLayout>("llError");
            btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            btnStart = this.FindViewByInstanceName<Button>("btnStart");
        }

        /// <summary>
        /// Gets the client and an empty country list before handlers are attached. OnStart fills
        /// the list and also uses the client.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            pCountriesList = new List<DataContext_rowCountry>(); 
            AttachEvents();
        }

        /// <summary>
        /// Registers the row control type before the list can ask for templates. The permission
        /// subscription is the one OnDestroy removes.
        /// </summary>
        private void AttachEvents()
        {
            Window.PermissionsManager.OnPermissionsResult += PermissionsManager_OnPermissionsResult;
            btnStart.Click += BtnStart_Click;
            btnCancel.Click += BtnCancel_Click;
            btnBack.Click += BtnBack_Click;
            lvCountries.Register(typeof(rowCountry));
            lvCountries.OnItemTemplateSelection += LvCountries_OnItemTemplateSelection;
			lvCountries.SelectedItemChanged += LvCountries_SelectedItemChanged;
        }

        /// <summary>
        /// Moves the IsSelected flag from the previous row to the tapped one and makes that row's
        /// country the target. It then clears the list's own SelectedItem so the list keeps no
        /// native selection and a later tap can raise the event again. If clearing raises this
        /// handler again, both checks fail on null, so the handler does not recurse further.
        /// </summary>
        private void LvCountries_SelectedItemChanged(object? sender, EventArgs e)
        {
            if (lvCountries.SelectedItem is DataContext_rowCountry)
            {
                if (pSelectedDataContext != null)
                {
                    pSelectedDataContext.IsSelected = false;
                }
                pSelectedDataContext = (DataContext_rowCountry)lvCountries.SelectedItem;
                pSelectedDataContext.IsSelected = true;
                pCountry = pSelectedDataContext.Country;
            }
            if (lvCountries.SelectedItem != null)
            {
                lvCountries.SelectedItem = null;
            }
        }

        /// <summary>
        /// Gives country rows the rowCountry control. Handled is set for every item, including
        /// non-country ones, which keep whatever ControlType the args already carried.
        /// </summary>
        private void LvCountries_OnItemTemplateSelection(object? sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is DataContext_rowCountry)
            {
                e.ControlType = typeof(rowCountry);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Camera results are ignored. Any other grant re-runs CheckPermissions, which either asks
        /// for the next missing permission or sets pPermissionsOk. The scan does not start here, so
        /// the user presses Start again once both permissions are in. A refusal leaves the page on
        /// the UI thread.
        /// </summary>
        private void PermissionsManager_OnPermissionsResult(object? sender, enumZALVONOPermissions permission, bool granted)
        {
            if (permission != enumZALVONOPermissions.Camera)
            {
                if (granted)
                {
                    CheckPermissions();
                }
                else
                {
                    RunOnUIThread(() =>
                    {
                        GoBack();
                    });
                }
            }
        }
        /// <summary>
        /// Back is honoured only in Start, ServerUpdated or CommandFailed, and only outside the
        /// registration and first-data flows. In those flows it does nothing at all. During a
        /// running step it shows a dialog and leaves the run untouched.
        /// </summary>
        private void BtnBack_Click(object? sender, EventArgs e)
        {
            if (pStep == OperationSteps.Start || pStep == OperationSteps.ServerUpdated || pStep == OperationSteps.CommandFailed)
            {
                if (!pComesFromRegistration && !pComesFromFirstData)
                {
                    ExitProcedure();
                }
            }
            else
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("radio_frequenxy_disable_back"), "OK", null);
            }
        }

        /// <summary>
        /// Exits whatever the step is. While a run is in progress, both footer buttons are
        /// invisible, so in practice this is reached from Start or from a finished step.
        /// </summary>
        private void BtnCancel_Click(object? sender, EventArgs e)
        {
            ExitProcedure();
        }

        /// <summary>
        /// The same button starts a run from Start (labelled start or retry) and leaves the page
        /// from ServerUpdated (labelled continuing). In other steps a press does nothing.
        /// </summary>
        private void BtnStart_Click(object? sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }
            if (pStep == OperationSteps.Start)
            {
                // Permission requests complete asynchronously. For example, on a first press with
                // Location missing, this asks for Location and the method returns. The grant then
                // leads CheckPermissions to ask for BLE, and only a later press finds
                // pPermissionsOk true and scans.
                CheckPermissions();
                if (!pPermissionsOk)
                {
                    return;
                }

                // InitializeBLE subscribes to discovery and scan-complete only if the radio is on.
                // It does not subscribe again while pBLEInitialized stays true.
                InitializeBLE();

                // If Bluetooth is off, no scan is started and the step stays Start. The manager is
                // released so that pressing Start again after turning the radio on subscribes
                // again.
                if (!pBLEManager.IsBluetoothRadioOn)
                {
                    ReleaseBLEManager();
                    RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("renronix_remote_log_not_found"), "OK", null);
                    });
                    return;
                }
                // InitializeBLE has just assigned the manager, so this branch runs whenever the
                // radio check above passed.
                if (pBLEManager != null)
                {
                    // Hides the footer buttons for the whole run so neither Cancel nor Retry can
                    // interrupt a scan or write. The result handlers make them visible again.
                    RunOnUIThread(() =>
                    {
                        btnStart.Layout.Visibility = Visibility.Invisible;
                        btnCancel.Layout.Visibility = Visibility.Invisible;
                        panelStep1.Layout.Visibility = Visibility.Visible;
                        panelStep2.Layout.Visibility = Visibility.Invisible;
                    });
                    // Arms the watchdog. From now on, Timer_Elapsed counts 60 seconds against this
                    // time.
                    pStartDateTime = DateTime.Now;
                    // 31 * 1000 gives a 31000 ms scan window. That is well under the 60-second
                    // watchdog, so ScanCompleted normally arrives before the timer would end the
                    // run.
                    BLEScanOptions scanOptionsAndroid = BLEScanOptions.FlowTimeLimitedLowLatencyMode((31 * 1000));
                    // pRenronixSerial was upper-cased and trimmed in OnStart, so the filter names
                    // are built from the normalised form.
                    scanOptionsAndroid.FilterDevicesNames.Add("K4_" + pRenronixSerial);
                    scanOptionsAndroid.FilterDevicesNames.Add("C4_" + pRenronixSerial);
                    scanOptionsAndroid.FilterDevicesNames.Add("KB_" + pRenronixSerial);
                    // The step is set before StartScan, so a discovery raised early cannot have
                    // its Founded overwritten by Searching.
                    pStep = OperationSteps.Searching;
                    pBLEManager.StartScan(scanOptionsAndroid);
                }
            }
            else if (pStep == OperationSteps.ServerUpdated)
            {
                ExitProcedure();
            }
        }
        /// <summary>
        /// Sets the RadioFrequencySetting lock on KMRenronixBLE and starts the timer, then resolves
        /// which tracker to configure. Request values win when RenronixSerial is present. Otherwise
        /// the workspace's selected pet renronix is used, and with neither the page goes back. A
        /// present serial with a missing or non-numeric PetID makes int.Parse throw here.
        /// </summary>
        public override void OnStart()
        {
            pKMClient.KMRenronixBLE.LockStartForDeviceRadioFrequencySetting = true;
            StartTimer();
            if (Request != null && !string.IsNullOrEmpty(Request.ReadString("RenronixSerial")))
            {
                int petID = int.Parse(Request.ReadString("PetID"));
                string renronixSerial = Request.ReadString("RenronixSerial");
                pPetID = petID; 
                pRenronixSerial = (renronixSerial != null) ? renronixSerial.ToUpper().Trim() : "";
            }
            else if (pKMClient.WorkSpace.SelectedPetRenronixForProfile != null)
            {
                pSelectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;
                pPetID = pSelectedPetRenronix.ID;
                pRenronixSerial = pSelectedPetRenronix.RenronixSerial.ToUpper().Trim();
            }
            else
            {
                GoBack();
            }
            // Without a request, or without a flag in it, no country is preselected and the
            // missing ComesFrom flags read as false.
            string countryID = Request?.ReadString("CountryID");
            pCountry = pKMClient.KMEnviroments.GetCountryByID(countryID);
            bool.TryParse(Request?.ReadString("ComesFromRegistration"), out pComesFromRegistration);
            bool.TryParse(Request?.ReadString("ComesFromFirstData"), out pComesFromFirstData);
            bool.TryParse(Request?.ReadString("ComesFromAddNew"), out pComesFromAddNew);

            // Any onboarding or add-new flag hides the back button and turns Cancel into Skip.
            // Only a plain visit shows Back and Cancel.
            if(!pComesFromRegistration && !pComesFromFirstData && !pComesFromAddNew)
            {
                btnBack.Layout.Visibility = Visibility.Visible;
                btnCancel.NormalState.Title = CommonGetTText("cancel");
            }
            else
            {
                btnBack.Layout.Visibility = Visibility.Invisible;
                btnCancel.NormalState.Title = CommonGetTText("skip");
            }
            tvDesc.Text = CommonGetTText("radio_frequency_desc");
            // Builds one row per available country in the environment's order and flags the row
            // whose Id equals the preset country's Id. For example, if the preset country matches
            // the third entry, that row is stored as pSelectedDataContext, flagged, and later
            // scrolled to. With no preset country, no row is flagged.
            for (int i = 0; i < pKMClient.KMEnviroments.AvailableCountries.Count; i++)
            {
                DataContext_rowCountry cpDataContext = new DataContext_rowCountry(pKMClient.KMEnviroments.AvailableCountries[i]);
                if(pCountry != null && pCountry.Id == cpDataContext.Country.Id)
                {
                    pSelectedDataContext = cpDataContext;
                    cpDataContext.IsSelected = true;
                }
                pCountriesList.Add(cpDataContext);
            }
            lvCountries.ItemsSource = pCountriesList;
            // Scrolling is deferred by 200 ms, after ItemsSource has been assigned above.
            RunDeferer(ScrollToSelected, 200);
            // Keeps the screen from turning off automatically for as long as the page is open.
            // OnDestroy switches this back on.
            ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(false);
        }

        /// <summary>
        /// Does nothing when no row is preselected. Otherwise it scrolls on the UI thread to that
        /// row's position in pCountriesList.
        /// </summary>
        private void ScrollToSelected()
        {
            if (pSelectedDataContext != null)
            {
                RunOnUIThread(() =>
                {
                    lvCountries.SetSelection(pCountriesList.IndexOf(pSelectedDataContext));
                });
            }
        }

        public override void OnResume()
        {
        }
        /// <summary>
        /// Asks for at most one permission per call, Location first and BLE second. Each answer
        /// comes back through PermissionsManager_OnPermissionsResult, which calls this again.
        /// pPermissionsOk is set only on a call that finds both already granted.
        /// </summary>
        private void CheckPermissions()
        {
            if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) != enumZALVONOPermissionStatus.Granted)
            {
                Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location);
            }
            else if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) != enumZALVONOPermissionStatus.Granted)
            {
                Window.PermissionsManager.AskPermission(enumZALVONOPermissions.BLE);
            }
            else
            {
                pPermissionsOk = true;
            }
        }
        public override void OnPause()
        {
            
        }
        /// <summary>
        /// Teardown order: stop the timer, drop the save callback, restore the screen timeout, then
        /// release the device and the manager before unlocking KMRenronixBLE. The background scan
        /// is restarted only outside registration and first-data flows, and only if BLE is granted.
        /// </summary>
        public override void OnDestroy()
        {
            // The timer is stopped first so the watchdog cannot call EndProcedure while the device
            // and manager are being released.
            ReleaseTimer();
            // Unsubscribing the save callback means a response arriving after the page closes no
            // longer reaches HTTPPetRadioFrequencySave_OnComplete.
            if (HTTPPetRadioFrequencySave != null)
            {
                HTTPPetRadioFrequencySave.OnComplete -= HTTPPetRadioFrequencySave_OnComplete;
                HTTPPetRadioFrequencySave = null;
            }
            Window.PermissionsManager.OnPermissionsResult -= PermissionsManager_OnPermissionsResult;
            ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(true);
            ReleaseDevice();
            ReleaseBLEManager();
            pKMClient.KMRenronixBLE.LockStartForDeviceRadioFrequencySetting = false;
            if (!pComesFromRegistration && !pComesFromFirstData && Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) == enumZALVONOPermissionStatus.Granted)
            {
                pKMClient.KMRenronixBLE.StartBLEScan();
            }
        }

        /// <summary>
        /// Creates the shared manager if none exists yet and then takes the shared instance. Radio
        /// state changes are always followed. Discovery and scan completion are subscribed only
        /// while the radio is on, and the pBLEInitialized guard keeps a second call from adding
        /// handlers twice.
        /// </summary>
        public void InitializeBLE()
        {
            if (!pBLEInitialized)
            {
                if (!BLEManager.ExistInstance())
                {
                    pBLEManager = BLEManager.CreateInstance();
                }
                pBLEManager = BLEManager.GetInstance();
                pBLEManager.RadioStateChanged += PBLEManager_RadioStateChanged;
                if (pBLEManager.IsBluetoothRadioOn)
                {
                    pBLEManager.DeviceDiscovered2 += PBLEManager_DeviceDiscovered2;
                    pBLEManager.ScanCompleted += PBLEManager_ScanCompleted;
                }
                pBLEInitialized = true;
            }
        }

        /// <summary>
        /// Only reports that the radio went off. pStep is not changed here, so an active run still
        /// ends through ScanCompleted, the service callback or the watchdog.
        /// </summary>
        private void PBLEManager_RadioStateChanged(object? sender, EventArgs e)
        {
            if (!pBLEManager.IsBluetoothRadioOn)
            {
                RunOnUIThread(() =>
                {
                    DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("renronix_remote_log_not_found"), "OK", null);
                });
            }
        }

        /// <summary>
        /// Accepts only the first qualifying device of a run and stops the scan at once. Connecting
        /// is left to PBLEManager_ScanCompleted, which checks pBLEDevice.
        /// </summary>
        private void PBLEManager_DeviceDiscovered2(BLEDevice device, int rssi, byte[] scanRecord)
        {
            // The name must carry a prefix KMRenronixBLE accepts and contain this tracker's
            // serial. This is checked again here on top of the scan's name filters.
            if (!string.IsNullOrEmpty(device.Name) && KMRenronixBLE.StartWithValidPrefix(device.Name) && device.Name.Contains(pRenronixSerial))
            {
                if (pBLEDevice == null)
                {
                    pBLEDevice = device;
                    pStep = OperationSteps.Founded;
                    pBLEManager.StopScan();
                }
            }
        }

        /// <summary>
        /// With a device, attaches the connection handlers before calling Connect so that neither
        /// event can be missed. Without one, the run returns to Start with the Retry label, both
        /// buttons and the error panel. The watchdog stays idle in Start even though pStartDateTime
        /// is still set.
        /// </summary>
        private void PBLEManager_ScanCompleted(object sender, BLEScanResult result)
        {
            if (pBLEDevice != null)
            {
                pBLEDevice.Connected += PBLEDevice_Connected;
                pBLEDevice.AllPhysicalServicesReady += PBLEDevice_AllPhysicalServicesReady;
                pBLEDevice.Connect();
            }
            else
            {
                RunOnUIThread(()=>
                {
                    pStep = OperationSteps.Start;
                    btnStart.NormalState.Title = CommonGetTText("retry");
                    btnStart.Layout.Visibility = Visibility.Visible;
                    btnCancel.Layout.Visibility = Visibility.Visible;
                    panelStep1.Layout.Visibility = Visibility.Invisible;
                    panelStep2.Layout.Visibility = Visibility.Visible;
                    llError.Layout.Visibility = Visibility.Visible;
                    llSuccess.Layout.Visibility = Visibility.Invisible;
                });
            }
        }

        /// <summary>
        /// Only records progress. The commands wait for AllPhysicalServicesReady.
        /// </summary>
        private void PBLEDevice_Connected(BLEDevice device)
        {
            pStep = OperationSteps.Connected;
        }

        /// <summary>
        /// Writes three commands in order to the same characteristic: the country's RF technology,
        /// then its RF band, then a command built by BLECommand. Each write is awaited through
        /// WaitIOTask, with 500 ms between writes. The first result that is not success sets
        /// CommandFailed and skips the rest. For example, a failed band write means the third
        /// command is never sent. Any exception, including a missing country, also becomes
        /// CommandFailed, and every path ends in EndProcedure.
        /// </summary>
        private async void PBLEDevice_AllPhysicalServicesReady(BLEDevice device)
        {
            pStep = OperationSteps.Ready;
            // Without the service, pStep stays Ready, so EndProcedure treats the run as failed and
            // shows Retry.
            if (device.Services.Contains(ServLogAddress))
            {
                try
                {
                    device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].Write(pCountry.RFTecnology);
                    enumWaitIOState res = await device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].WaitIOTask(false);
                    if (res != enumWaitIOState.success)
                    {
                        pStep = OperationSteps.CommandFailed;
                    }
                    else
                    {
                        // The 500 ms pause separates one confirmed write from the next before the
                        // band value is sent.
                        await Task.Delay(500);
                        device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].Write(pCountry.RFBand);
                        res = await device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].WaitIOTask(false);
                        if (res != enumWaitIOState.success)
                        {
                            pStep = OperationSteps.CommandFailed;
                        }
                        else
                        {
                            await Task.Delay(500);
                            // The last command is built from
                            // BLECommandTypes.ForceConnectionExitEnergySavingMode with an empty
                            // argument. Only its confirmed completion moves the step to
                            // CommandSent.
                            device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].Write(BLECommand.GetCommandText(BLECommandTypes.ForceConnectionExitEnergySavingMode, ""));
                            res = await device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].WaitIOTask(false);
                            if (res != enumWaitIOState.success)
                            {
                                pStep = OperationSteps.CommandFailed;
                            }
                            else
                            {
                                pStep = OperationSteps.CommandSent;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    pStep = OperationSteps.CommandFailed;
                }
                EndProcedure();
            }
            else
            {
                EndProcedure();
            }
        }
        /// <summary>
        /// Common exit for both the service handler and the watchdog. It disarms the timer check,
        /// disconnects, and drops the manager so the next Start re-subscribes. Then, on the UI
        /// thread, it either starts the server save (CommandSent only) or resets to Start with the
        /// Retry and error layout.
        /// </summary>
        private void EndProcedure()
        {
            pStartDateTime = null;
            ReleaseDevice();
            ReleaseBLEManager();
            RunOnUIThread(() =>
            {
                if (pStep == OperationSteps.CommandSent)
                {
                    StartSaveTask();
                }
                else
                {
                    pStep = OperationSteps.Start;
                    btnStart.NormalState.Title = CommonGetTText("retry");
                    btnStart.Layout.Visibility = Visibility.Visible;
                    btnStart.Layout.Visibility = Visibility.Visible;
                    btnCancel.Layout.Visibility = Visibility.Visible;
                    panelStep1.Layout.Visibility = Visibility.Invisible;
                    panelStep2.Layout.Visibility = Visibility.Visible;
                    llError.Layout.Visibility = Visibility.Visible;
                    llSuccess.Layout.Visibility = Visibility.Invisible;
                }
            });
        }
        /// <summary>
        /// The country and pet are copied onto the request just before each start, so a retry sends
        /// the country selected at that moment. The full-page loader is shown while the task runs.
        /// </summary>
        void StartSaveTask()
        {
            if (HTTPPetRadioFrequencySave == null)
            {
                HTTPPetRadioFrequencySave = new httpPetRadioFrequencySave();
                HTTPPetRadioFrequencySave.OnComplete += HTTPPetRadioFrequencySave_OnComplete;
            }
            HTTPPetRadioFrequencySave.PetID = pPetID;
            HTTPPetRadioFrequencySave.CountryID = pCountry.Id;
            StartTask(HTTPPetRadioFrequencySave, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        /// <summary>
        /// Acts only when the HTTP state is Success. A Data value of 0 takes the success branch: it
        /// stores the country on the pet object, shows the executed message and moves to
        /// ServerUpdated. Any other value returns to Start with Retry. With any other HTTP state,
        /// nothing on screen is changed here.
        /// </summary>
        private void HTTPPetRadioFrequencySave_OnComplete(object? sender)
        {
            if (HTTPPetRadioFrequencySave.Result.State == EXAHTTPResultState.Success)
            {
                RunOnUIThread(() =>
                {
                    if ((int)HTTPPetRadioFrequencySave.Result.Data == 0)
                    {
                        if (pSelectedPetRenronix != null)
                        {
                            // pCountry.Id is a string here, so it is parsed into the integer
                            // country field. A non-numeric Id would throw inside this UI-thread
                            // callback.
                            pSelectedPetRenronix.RadioFrequencyCountryID = int.Parse(pCountry.Id);
                        }
                        btnStart.NormalState.Title = CommonGetTText("continuing");
                        tvSuccess.Text = CommonGetTText("radio_frequency_executed", pCountry.Name);
                        btnStart.Layout.Visibility = Visibility.Visible;
                        btnCancel.Layout.Visibility = Visibility.Invisible;
                        panelStep1.Layout.Visibility = Visibility.Invisible;
                        panelStep2.Layout.Visibility = Visibility.Visible;
                        llError.Layout.Visibility = Visibility.Invisible;
                        llSuccess.Layout.Visibility = Visibility.Visible;
                        // From ServerUpdated, the Start button, the back button and ExitProcedure
                        // all treat the setup as done.
                        pStep = OperationSteps.ServerUpdated;
                    }
                    else
                    {
                        pStep = OperationSteps.Start;
                        btnStart.NormalState.Title = CommonGetTText("retry");
                        btnStart.Layout.Visibility = Visibility.Visible;
                        btnCancel.Layout.Visibility = Visibility.Invisible;
                        panelStep1.Layout.Visibility = Visibility.Invisible;
                        panelStep2.Layout.Visibility = Visibility.Visible;
                        llError.Layout.Visibility = Visibility.Visible;
                        llSuccess.Layout.Visibility = Visibility.Invisible;
                    }
                });
            }
        }
        /// <summary>
        /// Removes the handlers before disconnecting so that no late Connected or
        /// AllPhysicalServicesReady callback reaches this page. Clearing the field lets the next
        /// scan accept a new device.
        /// </summary>
        private void ReleaseDevice()
        {
            if (pBLEDevice != null)
            {
                pBLEDevice.Connected -= PBLEDevice_Connected;
                pBLEDevice.AllPhysicalServicesReady -= PBLEDevice_AllPhysicalServicesReady;
                pBLEDevice.Disconnect();
                pBLEDevice = null;
            }
        }
        /// <summary>
        /// Removes exactly the handlers InitializeBLE may have added and drops the page's
        /// reference. Removing a handler that was never added, such as discovery when the radio was
        /// off, leaves the event unchanged.
        /// </summary>
        private void ReleaseBLEManager()
        {
            if (pBLEInitialized)
            {
                pBLEInitialized = false;
                pBLEManager.RadioStateChanged -= PBLEManager_RadioStateChanged;
                pBLEManager.DeviceDiscovered2 -= PBLEManager_DeviceDiscovered2;
                pBLEManager.ScanCompleted -= PBLEManager_ScanCompleted;
                pBLEManager = null;
            }
        }
        /// <summary>
        /// Marks the hardware back press as handled before passing it to the base page. Leaving
        /// goes through the on-screen buttons instead.
        /// </summary>
        public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
        {
            args.Handled = true;
            base.OnBackHardwarePressed(args);
        }
        /// <summary>
        /// After a confirmed save, clears both band-setup flags on the pet object. It then picks
        /// the exit: registration opens vcFirstDataLoader, first-data goes back, and both set the
        /// loader's SkipRadioFrequencyCheck. A plain visit goes back with that flag cleared.
        /// </summary>
        void ExitProcedure()
        {
            if (pStep == OperationSteps.ServerUpdated && pSelectedPetRenronix != null)
            {
                pSelectedPetRenronix.NeedBandSetupShowPopup = false;
                pSelectedPetRenronix.NeedBandSetup = false;
            }
            if (pComesFromRegistration)
            {
                vcFirstDataLoader.SkipRadioFrequencyCheck = true;
                OpenPage(typeof(vcFirstDataLoader), false);
            }
            else if (pComesFromFirstData)
            {
                vcFirstDataLoader.SkipRadioFrequencyCheck = true;
                GoBack();
            }
            else
            {
                vcFirstDataLoader.SkipRadioFrequencyCheck = false;
                GoBack();
            }
        }
        /// <summary>
        /// Creates a new timer on every call, ticking every 1000 ms and repeating until
        /// ReleaseTimer stops it.
        /// </summary>
        public void StartTimer()
        {
            pLogTimer = new System.Timers.Timer();
            pLogTimer.Interval = 1000;
            pLogTimer.AutoReset = true;
            pLogTimer.Elapsed += Timer_Elapsed;
            pLogTimer.Start();
        }
        /// <summary>
        /// Runs on a thread-pool thread, since no synchronizing object is set. It ends a run stuck
        /// in a working step. For example, if Start was pressed at 10:00:00 and the step is still
        /// Connected at a tick past 10:01:00, the elapsed time exceeds 60 seconds, the start time
        /// is cleared and EndProcedure shows Retry. Start, CommandSent and ServerUpdated are
        /// excluded, so an idle page, a pending save or a finished run is never cut off.
        /// </summary>
        private void Timer_Elapsed(object? sender, ElapsedEventArgs e)
        {
            pElapsed++;
            if (pStartDateTime != null && (DateTime.Now - (DateTime)pStartDateTime) > TimeSpan.FromSeconds(60) && (pStep != OperationSteps.Start && pStep != OperationSteps.CommandSent && pStep != OperationSteps.ServerUpdated))
            {
                pStartDateTime = null;
                EndProcedure();
            }
        }
        /// <summary>
        /// Safe to call more than once. After the first call, the field is null and the method does
        /// nothing.
        /// </summary>
        private void ReleaseTimer()
        {
            if (pLogTimer != null)
            {
                pLogTimer.Stop();
                pLogTimer.Dispose();
                pLogTimer = null;
            }
        }

        #region view layout
        /// <summary>
        /// Applies the same margin to all four sides of the button's icon.
        /// </summary>
        private static void SetIconMargin(Button button, double margin)
        {
            button.IconMargin.Top = margin;
            button.IconMargin.Right = margin;
            button.IconMargin.Bottom = margin;
            button.IconMargin.Left = margin;
        }

        /// <summary>
        /// Gives the disabled, highlighted and selected states no icon, no secondary or hint
        /// colour, and full opacity, so only the normal state styling differs per button.
        /// </summary>
        private static void SetSecondaryStatesDefaults(Button button)
        {
            button.DisabledState.Icon = null;
            button.DisabledState.Style.ForeColor2 = null;
            button.DisabledState.Style.HintColor = null;
            button.DisabledState.Style.Opacity = 1;
            button.HighlightedState.Icon = null;
            button.HighlightedState.Style.ForeColor2 = null;
            button.HighlightedState.Style.HintColor = null;
            button.HighlightedState.Style.Opacity = 1;
            button.SelectedState.Icon = null;
            button.SelectedState.Style.ForeColor2 = null;
            button.SelectedState.Style.HintColor = null;
            button.SelectedState.Style.Opacity = 1;
        }

        /// <summary>
        /// Builds the whole page with layout suspended, against a 320 by 568 portrait design. The
        /// main grid has three rows: a 45-unit header, a body that takes the remaining height, and
        /// a 60-unit footer grown for the bottom safe area. The country content, the executing
        /// panel and the result panel all sit in the body row. The code switches their visibility,
        /// so only one of them is meant to show at a time.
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

            GridView mainGrid = new GridView();
            mainGrid.SuspendLayout();
            RowDefinition headerRow = new RowDefinition();
            headerRow.Height = new GridLength(45, GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(headerRow);
            RowDefinition bodyRow = new RowDefinition();
            bodyRow.Height = new GridLength(1, GridLengthType.Star);
            mainGrid.RowDefinitions.Add(bodyRow);
            RowDefinition footerRow = new RowDefinition();
            footerRow.Height = new GridLength(60, GridLengthType.DependantPixel);
            footerRow.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
            mainGrid.RowDefinitions.Add(footerRow);
            mainGrid.ShowCellGrid = false;
            mainGrid.ClipChildren = true;
            mainGrid.IsLoading = false;
            mainGrid.CloseKeyboardOnTap = true;
            mainGrid.LoadingPerc = 0;

            // header
            TextView titleText = new TextView();
            titleText.SuspendLayout();
            titleText.Text = "radio_frequency_title";
            titleText.TextCase = enumTextCase.tcUpper;
            titleText.AutoSize = false;
            titleText.MultiLanguage = true;
            // Each InstanceName assigned in this method is the key the constructor passes to
            // FindViewByInstanceName, so the two must stay identical.
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Col = 1;
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1;
            titleText.Style.TextAlignment = TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            mainGrid.Children.Add(titleText);

            // Image-only back button placed in the header's left side. OnStart decides whether it
            // is visible.
            Button backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            SetIconMargin(backButton, 4);
            backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "Button";
            backButton.NormalState.Icon = new FileReference();
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            backButton.NormalState.SourceID = "";
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            SetSecondaryStatesDefaults(backButton);
            backButton.ImagePosition = enumImagePosition.ipTop;
            backButton.IconScale = enumScaleMode.smScale;
            backButton.ImageSize = 20;
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0;
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            mainGrid.Children.Add(backButton);

            // description and countries list
            GridView contentGrid = new GridView();
            contentGrid.SuspendLayout();
            RowDefinition descRow = new RowDefinition();
            descRow.Height = new GridLength(1, GridLengthType.Auto);
            contentGrid.RowDefinitions.Add(descRow);
            RowDefinition listRow = new RowDefinition();
            listRow.Height = new GridLength(1, GridLengthType.Star);
            contentGrid.RowDefinitions.Add(listRow);
            contentGrid.ShowCellGrid = false;
            contentGrid.ClipChildren = true;
            contentGrid.IsLoading = false;
            contentGrid.CloseKeyboardOnTap = true;
            contentGrid.LoadingPerc = 0;

            LinearLayout descLayout = new LinearLayout();
            descLayout.SuspendLayout();
            descLayout.ClipChildren = true;
            descLayout.Orientation = Orientation.Vertical;
            descLayout.IsLoading = false;
            descLayout.CloseKeyboardOnTap = true;
            descLayout.LoadingPerc = 0;

            TextView descText = new TextView();
            descText.SuspendLayout();
            descText.Text = "radio_frequency_desc";
            descText.NoWrap = false;
            descText.AutoSize = false;
            descText.MultiLanguage = true;
            descText.InstanceName = "tvDesc";
            descText.Layout.Col = 1;
            descText.Layout.VerticalAlignment = VerticalAlignment.Center;
            descText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            descText.Style.ForeColor2 = null;
            descText.Style.HintColor = null;
            descText.Style.Opacity = 1;
            descText.ResumeLayout(true);
            descLayout.Children.Add(descText);

            TextView secondDescText = new TextView();
            secondDescText.SuspendLayout();
            secondDescText.Text = "radio_frequency_desc_2";
            secondDescText.NoWrap = false;
            secondDescText.AutoSize = false;
            secondDescText.MultiLanguage = true;
            secondDescText.InstanceName = "";
            secondDescText.Layout.Col = 1;
            secondDescText.Layout.Margin.Top = 20;
            secondDescText.Layout.VerticalAlignment = VerticalAlignment.Center;
            secondDescText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            secondDescText.Style.ForeColor2 = null;
            secondDescText.Style.HintColor = null;
            secondDescText.Style.Opacity = 1;
            secondDescText.ResumeLayout(true);
            descLayout.Children.Add(secondDescText);

            descLayout.Layout.Margin.Top = 10;
            descLayout.Layout.Margin.Right = 20;
            descLayout.Layout.Margin.Left = 20;
            descLayout.ResumeLayout(true);
            contentGrid.Children.Add(descLayout);

            Panel countriesPanel = new Panel();
            countriesPanel.SuspendLayout();
            countriesPanel.ClipChildren = true;
            countriesPanel.IsLoading = false;
            countriesPanel.CloseKeyboardOnTap = true;
            countriesPanel.LoadingPerc = 0;

            // HideSelection and the selection handler together keep the list's own highlight off.
            // The chosen country is shown through the row's IsSelected flag instead.
            ListView countriesList = new ListView();
            countriesList.SuspendLayout();
            countriesList.PlayAudioTickOnRowChange = false;
            countriesList.ViewType = enumListViewType.lvtList;
            countriesList.HideSelection = true;
            countriesList.LoadingItemsTemplates = null;
            countriesList.IsLoading = false;
            countriesList.LoadingPerc = 0;
            countriesList.InstanceName = "lvCountries";
            countriesList.Layout.Row = 2;
            countriesList.Layout.Margin.Top = 1;
            countriesList.Layout.Margin.Right = 1;
            countriesList.Layout.Margin.Bottom = 1;
            countriesList.Layout.Margin.Left = 1;
            countriesList.Style.ForeColor2 = null;
            countriesList.Style.HintColor = null;
            countriesList.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            countriesList.Style.Opacity = 1;
            countriesList.ResumeLayout(true);
            countriesPanel.Children.Add(countriesList);

            countriesPanel.Layout.Row = 1;
            countriesPanel.Layout.Margin.Top = 20;
            countriesPanel.Layout.Margin.Right = 20;
            countriesPanel.Layout.Margin.Bottom = 20;
            countriesPanel.Layout.Margin.Left = 20;
            countriesPanel.Style.BorderColor = new ARGBColor(30, 57, 65, 55);
            countriesPanel.Style.ForeColor2 = null;
            countriesPanel.Style.HintColor = null;
            countriesPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            countriesPanel.Style.Opacity = 1;
            countriesPanel.Style.BorderWidth = new Thickness();
            countriesPanel.Style.BorderWidth.Top = 1;
            countriesPanel.Style.BorderWidth.Right = 1;
            countriesPanel.Style.BorderWidth.Bottom = 1;
            countriesPanel.Style.BorderWidth.Left = 1;
            countriesPanel.Style.CornerRadius = 8;
            countriesPanel.ResumeLayout(true);
            contentGrid.Children.Add(countriesPanel);

            contentGrid.Layout.Row = 1;
            contentGrid.ResumeLayout(true);
            mainGrid.Children.Add(contentGrid);

            // step 1: executing
            Panel executingPanel = new Panel();
            executingPanel.SuspendLayout();
            executingPanel.ClipChildren = true;
            executingPanel.IsLoading = false;
            executingPanel.CloseKeyboardOnTap = true;
            executingPanel.LoadingPerc = 0;

            LinearLayout executingLayout = new LinearLayout();
            executingLayout.SuspendLayout();
            executingLayout.ClipChildren = true;
            executingLayout.Orientation = Orientation.Vertical;
            executingLayout.IsLoading = false;
            executingLayout.CloseKeyboardOnTap = true;
            executingLayout.LoadingPerc = 0;

            ActivityIndicator activityIndicator = new ActivityIndicator();
            activityIndicator.SuspendLayout();
            activityIndicator.Layout.Width = 100;
            activityIndicator.Layout.Height = 100;
            activityIndicator.ResumeLayout(true);
            executingLayout.Children.Add(activityIndicator);

            TextView executingText = new TextView();
            executingText.SuspendLayout();
            executingText.Text = "radio_frequency_executing";
            executingText.NoWrap = false;
            executingText.AutoSize = false;
            executingText.MultiLanguage = true;
            executingText.Layout.Margin.Top = 10;
            executingText.Layout.Margin.Bottom = 20;
            executingText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            executingText.Style.ForeColor2 = null;
            executingText.Style.HintColor = null;
            executingText.Style.Opacity = 1;
            executingText.Style.TextAlignment = TextAlignment.Center;
            executingText.Style.FontWeight = enumFontWeights.fwBold;
            executingText.ResumeLayout(true);
            executingLayout.Children.Add(executingText);

            executingLayout.Layout.Margin.Top = 20;
            executingLayout.Layout.Margin.Right = 20;
            executingLayout.Layout.Margin.Bottom = 20;
            executingLayout.Layout.Margin.Left = 20;
            executingLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
            executingLayout.ResumeLayout(true);
            executingPanel.Children.Add(executingLayout);

            executingPanel.InstanceName = "panelStep1";
            executingPanel.Layout.Row = 1;
            // Starts invisible on top of the country content in the same body row.
            executingPanel.Layout.Visibility = Visibility.Invisible;
            executingPanel.Style.ForeColor2 = null;
            executingPanel.Style.HintColor = null;
            executingPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            executingPanel.Style.Opacity = 1;
            executingPanel.ResumeLayout(true);
            mainGrid.Children.Add(executingPanel);

            // step 2: result
            Panel resultPanel = new Panel();
            resultPanel.SuspendLayout();
            resultPanel.ClipChildren = true;
            resultPanel.IsLoading = false;
            resultPanel.CloseKeyboardOnTap = true;
            resultPanel.LoadingPerc = 0;

            LinearLayout successLayout = new LinearLayout();
            successLayout.SuspendLayout();
            successLayout.ClipChildren = true;
            successLayout.Orientation = Orientation.Vertical;
            successLayout.IsLoading = false;
            successLayout.CloseKeyboardOnTap = true;
            successLayout.LoadingPerc = 0;

            ImageView successImage = new ImageView();
            successImage.SuspendLayout();
            successImage.Source = null;
            successImage.RenderBackColor = null;
            successImage.SourceID = "confirmed";
            successImage.ScaleMode = enumScaleMode.smScale;
            successImage.InstanceName = "";
            successImage.Layout.Width = 100;
            successImage.Layout.Height = 100;
            successImage.ResumeLayout(true);
            successLayout.Children.Add(successImage);

            TextView successText = new TextView();
            successText.SuspendLayout();
            successText.Text = "radio_frequency_executed";
            successText.NoWrap = false;
            successText.MultiLanguage = true;
            successText.InstanceName = "tvSuccess";
            successText.Layout.Margin.Top = 20;
            successText.Layout.Margin.Bottom = 20;
            successText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            successText.Style.ForeColor2 = null;
            successText.Style.HintColor = null;
            successText.Style.Opacity = 1;
            successText.Style.TextAlignment = TextAlignment.Center;
            successText.Style.FontWeight = enumFontWeights.fwBold;
            successText.ResumeLayout(true);
            successLayout.Children.Add(successText);

            TextView ensureText = new TextView();
            ensureText.SuspendLayout();
            ensureText.Text = "radio_frequency_executed_ensure";
            ensureText.NoWrap = false;
            ensureText.MultiLanguage = true;
            ensureText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            ensureText.Style.ForeColor2 = null;
            ensureText.Style.HintColor = null;
            ensureText.Style.Opacity = 1;
            ensureText.Style.TextAlignment = TextAlignment.Center;
            ensureText.ResumeLayout(true);
            successLayout.Children.Add(ensureText);

            successLayout.InstanceName = "llSuccess";
            successLayout.Layout.Margin.Top = 20;
            successLayout.Layout.Margin.Right = 20;
            successLayout.Layout.Margin.Bottom = 20;
            successLayout.Layout.Margin.Left = 20;
            // Starts collapsed. The result handlers later switch it between Visible and Invisible.
            successLayout.Layout.Visibility = Visibility.Collapse;
            successLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
            successLayout.ResumeLayout(true);
            resultPanel.Children.Add(successLayout);

            LinearLayout errorLayout = new LinearLayout();
            errorLayout.SuspendLayout();
            errorLayout.ClipChildren = true;
            errorLayout.Orientation = Orientation.Vertical;
            errorLayout.IsLoading = false;
            errorLayout.CloseKeyboardOnTap = true;
            errorLayout.LoadingPerc = 0;

            TextView errorText = new TextView();
            errorText.SuspendLayout();
            errorText.Text = "radio_frequency_error";
            errorText.NoWrap = false;
            errorText.MultiLanguage = true;
            errorText.InstanceName = "";
            errorText.Layout.Margin.Top = 10;
            errorText.Layout.Margin.Bottom = 20;
            errorText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            errorText.Style.ForeColor2 = null;
            errorText.Style.HintColor = null;
            errorText.Style.Opacity = 1;
            errorText.Style.TextAlignment = TextAlignment.Center;
            errorText.Style.FontWeight = enumFontWeights.fwBold;
            errorText.ResumeLayout(true);
            errorLayout.Children.Add(errorText);

            errorLayout.InstanceName = "llError";
            errorLayout.Layout.Margin.Top = 20;
            errorLayout.Layout.Margin.Right = 20;
            errorLayout.Layout.Margin.Bottom = 20;
            errorLayout.Layout.Margin.Left = 20;
            errorLayout.Layout.Visibility = Visibility.Invisible;
            errorLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
            errorLayout.ResumeLayout(true);
            resultPanel.Children.Add(errorLayout);

            resultPanel.InstanceName = "panelStep2";
            resultPanel.Layout.Row = 1;
            // Starts collapsed until the first run finishes.
            resultPanel.Layout.Visibility = Visibility.Collapse;
            resultPanel.Style.ForeColor2 = null;
            resultPanel.Style.HintColor = null;
            resultPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            resultPanel.Style.Opacity = 1;
            resultPanel.ResumeLayout(true);
            mainGrid.Children.Add(resultPanel);

            // footer buttons
            GridView footerGrid = new GridView();
            footerGrid.SuspendLayout();
            footerGrid.ShowCellGrid = false;
            ColDefinition leftCol = new ColDefinition();
            leftCol.Width = new GridLength(1, GridLengthType.Star);
            footerGrid.ColDefinitions.Add(leftCol);
            ColDefinition spacerCol = new ColDefinition();
            spacerCol.Width = new GridLength(20, GridLengthType.DependantPixel);
            footerGrid.ColDefinitions.Add(spacerCol);
            ColDefinition rightCol = new ColDefinition();
            rightCol.Width = new GridLength(1, GridLengthType.Star);
            footerGrid.ColDefinitions.Add(rightCol);
            footerGrid.ClipChildren = true;
            footerGrid.IsLoading = false;
            footerGrid.CloseKeyboardOnTap = true;
            footerGrid.LoadingPerc = 0;

            Button cancelButton = new Button();
            cancelButton.SuspendLayout();
            // The title here is only the initial text key. OnStart replaces it with the translated
            // cancel or skip text depending on the flow.
            cancelButton.Title = "cancel";
            SetIconMargin(cancelButton, 4);
            cancelButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            cancelButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            cancelButton.State = enumCurrentState.csNormal;
            cancelButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            cancelButton.NormalState.Title = "cancel";
            cancelButton.NormalState.MultiLanguage = true;
            cancelButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            cancelButton.NormalState.Icon = null;
            cancelButton.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            cancelButton.NormalState.Style.ForeColor2 = null;
            cancelButton.NormalState.Style.HintColor = null;
            cancelButton.NormalState.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            cancelButton.NormalState.Style.Opacity = 1;
            cancelButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            cancelButton.NormalState.Style.FontSize = 9;
            cancelButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            cancelButton.NormalState.Style.CornerRadius = 20;
            SetSecondaryStatesDefaults(cancelButton);
            cancelButton.ImagePosition = enumImagePosition.ipTop;
            cancelButton.IconScale = enumScaleMode.smScale;
            cancelButton.ImageSize = 32;
            cancelButton.ButtonStyle = enumButtonStyle.bsText;
            cancelButton.CloseKeyboardOnTap = true;
            cancelButton.IsLoading = false;
            cancelButton.LoadingPerc = 0;
            cancelButton.InstanceName = "btnCancel";
            cancelButton.Layout.Height = 40;
            cancelButton.ResumeLayout(true);
            footerGrid.Children.Add(cancelButton);

            Button startButton = new Button();
            startButton.SuspendLayout();
            // The initial start key is later replaced by the retry or continuing text as the run
            // progresses.
            startButton.Title = "start";
            SetIconMargin(startButton, 4);
            startButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            startButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            startButton.State = enumCurrentState.csNormal;
            startButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            startButton.NormalState.Title = "start";
            startButton.NormalState.MultiLanguage = true;
            startButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            startButton.NormalState.Icon = null;
            startButton.NormalState.Style.ForeColor2 = null;
            startButton.NormalState.Style.HintColor = null;
            startButton.NormalState.Style.Opacity = 1;
            startButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            startButton.NormalState.Style.ClassName = "btn_save";
            SetSecondaryStatesDefaults(startButton);
            startButton.ImagePosition = enumImagePosition.ipTop;
            startButton.IconScale = enumScaleMode.smScale;
            startButton.ImageSize = 32;
            startButton.ButtonStyle = enumButtonStyle.bsText;
            startButton.CloseKeyboardOnTap = true;
            startButton.IsLoading = false;
            startButton.LoadingPerc = 0;
            startButton.InstanceName = "btnStart";
            startButton.Layout.Col = 2;
            startButton.Layout.Height = 40;
            startButton.ResumeLayout(true);
            footerGrid.Children.Add(startButton);

            footerGrid.Layout.Row = 2;
            footerGrid.Layout.Margin.Right = 20;
            footerGrid.Layout.Margin.Left = 20;
            footerGrid.ResumeLayout(true);
            mainGrid.Children.Add(footerGrid);

            mainGrid.ResumeLayout(true);
            RootView.Children.Add(mainGrid);
            // Page-level loading values are set after the tree is attached to the root and before
            // layout resumes.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
        #endregion view layout
    }
}
