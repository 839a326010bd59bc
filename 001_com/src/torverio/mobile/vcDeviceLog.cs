/*
 * Runs a two-minute Bluetooth LE log capture from the selected pet device and uploads the result.
 * Once the permission chain passes, the action button starts a name-filtered scan. The first
 * matching device is kept and connected when the scan completes; when its services are ready, the
 * view subscribes to the read characteristic and writes each configured command to the write
 * characteristic. A one-second timer then counts to 120 while notifications collect in pLogString.
 * At 120, or on a second button press, StopLogging releases the BLE objects, writes the text to a
 * file and starts an upload task whose completion closes the view.
 */
using com.zalvono.networks.personalareanetwork;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using System.IO;
using System.Text;

namespace com.torverio.mobile
{
    public class vcDeviceLog : BaseView
    {
        #region Constants

        /// <summary>
        /// Service UUID under which both log characteristics are looked up once the device's
        /// services are ready; if the service is missing, nothing is subscribed or sent and the
        /// timer never starts.
        /// </summary>
        private const string ServLogAddress = "6e400001-b5a3-f393-e0a9-e50e24dcca9e";
        /// <summary>
        /// Characteristic that receives the configured commands, one Write call per command.
        /// </summary>
        private const string CharLogWriteAddress = "6e400002-b5a3-f393-e0a9-e50e24dcca9e";
        /// <summary>
        /// Characteristic whose notifications are decoded as UTF-8 and appended to the log buffer.
        /// </summary>
        private const string CharLogReadAddress = "6e400003-b5a3-f393-e0a9-e50e24dcca9e";

        #endregion

        #region Private Fields

        /// <summary>
        /// Shared client from KMCore, set in OnCreate; OnStart and OnDestroy read its KMRenronixBLE
        /// and WorkSpace, so it must be set before they run.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Computed once, when the type is first used, from the app's private files directory;
        /// StopLogging creates the folder on demand, so it need not exist beforehand.
        /// </summary>
        public static string OUTPUT_FOLDER = Android.App.Application.Context.FilesDir.AbsolutePath + "/DeviceLogs";
        PetRenronix selectedPetRenronix;
        /// <summary>
        /// Becomes true only when CheckPermissions passes the location, BLE and radio checks;
        /// BtnAction_Click ignores presses until then.
        /// </summary>
        bool pPermissionsOk;

        /// <summary>
        /// Current step of the capture, starting at Start (the enum's default value);
        /// BtnAction_Click uses it to choose between starting a search and stopping early.
        /// </summary>
        DeviceLogSteps pStep;

        private BLEManager pBLEManager;
        /// <summary>
        /// Guards InitializeBLE against attaching the manager handlers twice, and ReleaseBLEManager
        /// against detaching them when they were never attached.
        /// </summary>
        private bool pBLEInitialized;
        /// <summary>
        /// First device whose name matched the serial; ReleaseDevice setting it to null is also
        /// what ends the command loop in PBLEDevice_AllPhysicalServicesReady.
        /// </summary>
        private BLEDevice pBLEDevice;
        private System.Timers.Timer pLogTimer;
        private string pLogFileName;
        /// <summary>
        /// Whole capture kept in memory: scan events, command results, notifications and timer
        /// markers. StopLogging writes it to disk in one call.
        /// </summary>
        private StringBuilder pLogString;
        /// <summary>
        /// Set by the timer at the 120th tick before StopLogging is queued, so a button press after
        /// that does not start a second save.
        /// </summary>
        private bool pLogSessionEnded;
        /// <summary>
        /// Created on the first save and reused, so its OnComplete handler is attached only once.
        /// </summary>
        private taskRemoteLogFileSave RemoteLogFileSave;
        /// <summary>
        /// Opened on the written log file and handed to the upload task; closed after a successful
        /// upload or in OnDestroy.
        /// </summary>
        private FileStream pFileStream;

        /// <summary>
        /// Seconds counted by Timer_Elapsed since the commands were sent; it drives the progress
        /// bar and the 120-second stop, and StartTimer does not reset it.
        /// </summary>
        private int pElapsed;

        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvText;
        protected LinearLayout llTesting;
        protected ProgressBar pbValue;
        protected LinearLayout llAction;
        protected Button btnAction;

        #endregion

        #region Constructor

        /// <summary>
        /// The view tree must be built by CreateViewComponents before the lookups below, which find
        /// widgets by the InstanceName strings set there; a name that no longer matches would leave
        /// its field null.
        /// </summary>
        public vcDeviceLog()
        {
            CreateViewComponents();

            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvText = this.FindViewByInstanceName<TextView>("tvText");
            llTesting = this.FindViewByInstanceName<LinearLayout>("llTesting");
            pbValue = this.FindViewByInstanceName<ProgressBar>("pbValue");
            llAction = this.FindViewByInstanceName<LinearLayout>("llAction");
            btnAction = this.FindViewByInstanceName<Button>("btnAction");
        }

        /// <summary>
        /// Fetches the shared client first, then attaches the permission and button handlers.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }
        /// <summary>
        /// OnDestroy removes only the permission handler, since it is attached to the window's
        /// PermissionsManager rather than to this view's own widgets.
        /// </summary>
        private void AttachEvents()
        {
            Window.PermissionsManager.OnPermissionsResult += PermissionsManager_OnPermissionsResult;

            btnAction.Click += BtnAction_Click;
            btnBack.Click += BtnBack_Click;
        }

        /// <summary>
        /// Any result other than the enum's default value is handled. A grant re-runs
        /// CheckPermissions, which asks for the next missing permission or sets pPermissionsOk. A
        /// refusal leaves the view, marshalled to the UI thread.
        /// </summary>
        private void PermissionsManager_OnPermissionsResult(object sender, enumZALVONOPermissions permission, bool granted)
        {
            if (permission != default(enumZALVONOPermissions))
            {
                if (granted)
                    CheckPermissions();
                else
                    RunOnUIThread(() => GoBack());
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            BackAction();
        }

        /// <summary>
        /// In Start, a press begins the search; SearchDevice moves pStep to Searching, so the
        /// second check cannot fire on the same press. After the commands are sent, a press ends
        /// the session early and saves what has been collected. Presses in other steps, or after
        /// the timer ended the session, do nothing.
        /// </summary>
        private void BtnAction_Click(object sender, EventArgs e)
        {
            if (!pPermissionsOk)
                return;
            switch (pStep)
            {
                case DeviceLogSteps.Start:
                    SearchDevice();
                    break;
            }
            if (pStep == DeviceLogSteps.CommandSent && !pLogSessionEnded)
            {
                StopLogging();
            }
        }

        /// <summary>
        /// Sets the remote-log lock flag on KMRenronixBLE, which OnDestroy clears before restarting
        /// its scan. It also picks the pet device from the workspace, starts a fresh log buffer,
        /// prepares BLE and keeps the screen on for the capture.
        /// </summary>
        public override void OnStart()
        {
            pKMClient.KMRenronixBLE.LockStartForRemoteLog = true;
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;
            pLogString = new StringBuilder();

            InitializeBLE();

            ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(false);
        }
        /// <summary>
        /// Permission state is re-checked each time the view resumes, not only once at start.
        /// </summary>
        public override void OnResume()
        {
            CheckPermissions();
        }

        /// <summary>
        /// Checks in a fixed order and asks for at most one permission per call: location first,
        /// then BLE. The permission result handler calls back here, so each grant moves the chain
        /// one step. The radio check is skipped when InitializeBLE left pBLEManager null;
        /// pPermissionsOk then becomes true, but SearchDevice does nothing. An off radio shows a
        /// dialog whose OK closes the view.
        /// </summary>
        private void CheckPermissions()
        {
            if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) != enumZALVONOPermissionStatus.Granted)
                Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location);
            else if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) != enumZALVONOPermissionStatus.Granted)
                Window.PermissionsManager.AskPermission(enumZALVONOPermissions.BLE);
            else if (pBLEManager != null && !pBLEManager.IsBluetoothRadioOn)
            {
                RunOnUIThread(() =>
                    DialogManager.Instance.ShowDialogSingleButton(
                                    this,
                                    "",
                                    "",
                                    CommonGetTText("renronix_remote_log_not_found"),
                                    "OK",
                                    () => GoBack()));
            }
            else
                pPermissionsOk = true;
        }
        public override void OnPause()
        {
        }

        /// <summary>
        /// Releases the timer, file stream, device and manager in that order, then clears the lock
        /// flag set in OnStart and restarts the client's own BLE scan.
        /// </summary>
        public override void OnDestroy()
        {
            Window.PermissionsManager.OnPermissionsResult -= PermissionsManager_OnPermissionsResult;
            ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(true);
            ReleaseTimer();
            ReleaseFileStream();
            ReleaseDevice();
            ReleaseBLEManager();
            pKMClient.KMRenronixBLE.LockStartForRemoteLog = false;

            pKMClient.KMRenronixBLE.StartBLEScan();
        }


        /// <summary>
        /// Runs at most once per initialisation and only when the client reports an eligible
        /// device; otherwise pBLEManager stays null and no search can start. The manager is a
        /// shared instance: it is created if absent, then fetched either way. Discovery and
        /// scan-complete handlers are attached only if the radio is on at this moment. The
        /// radio-state handler is always attached.
        /// </summary>
        public void InitializeBLE()
        {
            if (!pBLEInitialized && pKMClient.KMPetRenronix.HaveRenronixEVOorCATorDOG)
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
        /// Only a switch to off is acted on: the user is told, and the view closes after OK.
        /// </summary>
        private void PBLEManager_RadioStateChanged(object sender, EventArgs e)
        {
            if (!pBLEManager.IsBluetoothRadioOn)
            {
                RunOnUIThread(() =>
                    DialogManager.Instance.ShowDialogSingleButton(
                                                            this,
                                                            "",
                                                            "",
                                                            CommonGetTText("renronix_remote_log_not_found"),
                                                            "OK",
                                                            () => GoBack()));
            }
        }

        /// <summary>
        /// Swaps the start panel for the progress panel, which shares its footer row. It then
        /// starts a low-latency scan limited to 31000 ms that reports only devices named K4_, C4_
        /// or KB_ plus the upper-cased serial; for serial ab12, the names are K4_AB12, C4_AB12 and
        /// KB_AB12. The retry dialog in PBLEManager_ScanCompleted calls this again.
        /// </summary>
        private void SearchDevice()
        {
            if (pBLEManager != null)
            {
                llAction.Layout.Visibility = Visibility.Invisible;
                llTesting.Layout.Visibility = Visibility.Visible;
                BLEScanOptions mBLEScanOptions = BLEScanOptions.FlowTimeLimitedLowLatencyMode(31000);
                mBLEScanOptions.FilterDevicesNames.Add("K4_" + selectedPetRenronix.RenronixSerial.ToUpper());
                mBLEScanOptions.FilterDevicesNames.Add("C4_" + selectedPetRenronix.RenronixSerial.ToUpper());
                mBLEScanOptions.FilterDevicesNames.Add("KB_" + selectedPetRenronix.RenronixSerial.ToUpper());
                pStep = DeviceLogSteps.Searching;
                pLogString.AppendLine("Start searching " + selectedPetRenronix.RenronixSerial.ToUpper());
                pBLEManager.StartScan(mBLEScanOptions);
            }
        }

        /// <summary>
        /// Accepts a device only if its name is non-empty, passes StartWithValidPrefix and contains
        /// the serial. Because pBLEDevice is checked for null, only the first match is kept and
        /// later reports are ignored. The scan is stopped on the match; the connection is made in
        /// PBLEManager_ScanCompleted.
        /// </summary>
        private void PBLEManager_DeviceDiscovered2(BLEDevice device, int rssi, byte[] scanRecord)
        {
            string name = "";
            if (!string.IsNullOrEmpty(device.Name))
            {
                if (StartWithValidPrefix(device.Name))
                {
                    name = device.Name;

                    // This check uses the upper-case serial, as the scan filter does.
                    if (name.Contains(selectedPetRenronix.RenronixSerial.ToUpper()))
                    {
                        if (pBLEDevice == null)
                        {
                            pBLEDevice = device;
                            pStep = DeviceLogSteps.Founded;
                            pLogString.AppendLine("Renronix " + name + " founded");
                            pBLEManager.StopScan();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// With a device found, its handlers are attached before Connect, so the connect and
        /// services-ready events reach this view. Without one, a retry dialog runs SearchDevice
        /// again, which restores the panels and the step.
        /// </summary>
        private void PBLEManager_ScanCompleted(object sender, BLEScanResult result)
        {

            if (pBLEDevice != null)
            {
                pBLEDevice.Connected += PBLEDevice_Connected;
                pBLEDevice.AllPhysicalServicesReady += PBLEDevice_AllPhysicalServicesReady;
                pBLEDevice.MTUChanged += PBLEDevice_MTUChanged;
                pBLEDevice.Connect();
            }
            else
            {
                RunOnUIThread(() =>
                    DialogManager.Instance.ShowDialogSingleButton(
                                            this,
                                            "",
                                            "",
                                            CommonGetTText("renronix_remote_log_not_found"),
                                            CommonGetTText("retry"),
                                            () => SearchDevice()));
            }
        }

        /// <summary>
        /// Records each MTU change in the log, including the one that follows the RequestMTU(200)
        /// issued after the commands.
        /// </summary>
        private void PBLEDevice_MTUChanged(object sender, EventArgs e)
        {
            pLogString.AppendLine("MTU Changed to: " + pBLEDevice.MTU.ToString());
        }

        private void PBLEDevice_Connected(BLEDevice device)
        {
            pStep = DeviceLogSteps.Connected;
            pLogString.AppendLine("Renronix " + device.Name + " connected");
        }
        /// <summary>
        /// Subscribes to the read characteristic before writing, so replies to the commands land in
        /// the log. Commands come from the pet's RemoteLogCommands split on ';': "A;B" gives two
        /// writes, each awaited through WaitIOTask, logged with its result and followed by a 500 ms
        /// pause. A trailing ';' yields an empty last entry, which is written too. If ReleaseDevice
        /// ran during a pause, the loop returns before the MTU request and the timer.
        /// </summary>
        private async void PBLEDevice_AllPhysicalServicesReady(com.zalvono.networks.personalareanetwork.BLEDevice device)
        {
            pStep = DeviceLogSteps.Ready;
            if (device.Services.Contains(ServLogAddress) && device.Services[ServLogAddress].Characteristics.Contains(CharLogReadAddress))
            {
                device.Services[ServLogAddress].Characteristics[CharLogReadAddress].CharacteristicValueChanged += VcDeviceLog_CharacteristicValueChanged;
                device.Services[ServLogAddress].Characteristics[CharLogReadAddress].Subscribe();
            }
            if (device.Services.Contains(ServLogAddress) && device.Services[ServLogAddress].Characteristics.Contains(CharLogWriteAddress))
            {
                enumWaitIOState SendCommandResult = enumWaitIOState.none;
                var commands = selectedPetRenronix.Details.RemoteLogCommands.Split(';');
                
                foreach (var command in commands)
                {
                    device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].Write(command);
                    SendCommandResult = await device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].WaitIOTask();
                    pLogString.AppendLine(command + ": " + SendCommandResult.ToString());
                    await System.Threading.Tasks.Task.Delay(500);
                    if (pBLEDevice == null)
                        return;
                }
                // Reached only after every command has gone out; pStep becomes CommandSent, which
                // enables the early stop on the action button, and the 120-second timer starts.
                device.RequestMTU(200);
                pStep = DeviceLogSteps.CommandSent;
                StartTimer();
            }
        }

        /// <summary>
        /// Each notification is decoded as UTF-8 and stored as its own line; a null payload adds
        /// nothing.
        /// </summary>
        private void VcDeviceLog_CharacteristicValueChanged(BLEDevice dev, BLEService service, BLECharacteristic characteristic)
        {
            byte[] data = characteristic.Data;
            if (data != null)
            {
                string value = Encoding.UTF8.GetString(data, 0, data.Length);
                pLogString.AppendLine(value);
            }
        }

        /// <summary>
        /// Runs on the UI thread, whether it is called from the button or queued by the timer. It
        /// releases the timer, device and manager before saving, then writes the buffer to
        /// OUTPUT_FOLDER as serial_yyyyMMdd_HHmmss.txt in local time. It reopens that file as a
        /// stream and starts the upload task under a progress dialog.
        /// </summary>
        private void StopLogging()
        {
            ReleaseTimer();
            ReleaseDevice();
            ReleaseBLEManager();
            Directory.CreateDirectory(OUTPUT_FOLDER);
            // Uses the serial as stored, not upper-cased, and a timestamp at one-second
            // resolution.
            pLogFileName = Path.Combine(OUTPUT_FOLDER, selectedPetRenronix.RenronixSerial + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
            File.WriteAllText(pLogFileName, pLogString.ToString());
            // FileMode.Open needs the file written just above; this stream stays open until a
            // successful upload or OnDestroy closes it.
            pFileStream = new FileStream(pLogFileName, FileMode.Open);
            if (RemoteLogFileSave == null)
            {
                RemoteLogFileSave = new taskRemoteLogFileSave();
                RemoteLogFileSave.OnComplete += RemoteLogFileSave_OnComplete;
            }

            RemoteLogFileSave.PetID = selectedPetRenronix.ID;
            RemoteLogFileSave.FileStream = pFileStream;
            StartTask(RemoteLogFileSave, DialogManager.Instance.UIOption_Internal_Operation_Progress(CommonGetTText("saving")));

        }

        /// <summary>
        /// On success, the stream is closed, the pet's RemoteLogEnabled flag is cleared, and a
        /// confirmation dialog closes the view. On failure, the task's return code is shown as the
        /// message and the view closes, leaving the stream for OnDestroy to close.
        /// </summary>
        private void RemoteLogFileSave_OnComplete(object sender)
        {
            if (RemoteLogFileSave.ResultOK)
            {
                pStep = DeviceLogSteps.LogUploaded;
                ReleaseFileStream();
                selectedPetRenronix.Details.RemoteLogEnabled = false;
                RunOnUIThread(() =>
                    DialogManager.Instance.ShowDialogSingleButton(
                                this,
                                "Resources\\Icons\\selected.png",
                                "",
                                CommonGetTText("renronix_remote_log_sucess"),
                                "OK",
                                () => GoBack()));
            }
            else
            {
                RunOnUIThread(() =>
                    DialogManager.Instance.ShowDialogSingleButton(
                                            this,
                                            "",
                                            CommonGetTText("error"),
                                            RemoteLogFileSave.FileResult.ReturnCode.ToString(),
                                            "OK",
                                            () => GoBack()));
            }
        }
        /// <summary>
        /// Creates a new timer on each call, with a repeating 1000 ms interval.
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
        /// System.Timers.Timer raises this on a thread-pool thread, so the progress bar update and
        /// StopLogging are marshalled to the UI thread. Every 15th tick adds a marker line (at 15,
        /// 30 and so on up to 120), eight in a full run. At tick 120 the bar reaches its MaxValue
        /// of 120 and the session ends.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            pElapsed += 1;
            RunOnUIThread(() => pbValue.Value += 1);

            if ((pElapsed % 15) == 0)
            {
                pLogString.AppendLine("LOG CHEK " + pElapsed.ToString() + " " + DateTime.Now.ToString("yyyyMMdd_HHmmss"));
            }
            if (pElapsed == 120)
            {
                pLogSessionEnded = true;
                RunOnUIThread(() => StopLogging());
            }
        }

        /// <summary>
        /// Does nothing when no timer exists, so StopLogging and OnDestroy can both call it.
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
        /// <summary>
        /// Does nothing when no stream is open; called after a successful upload and again from
        /// OnDestroy.
        /// </summary>
        private void ReleaseFileStream()
        {
            if (pFileStream != null)
            {
                pFileStream.Close();
                pFileStream.Dispose();
                pFileStream = null;
            }
        }
        /// <summary>
        /// Detaches the three device handlers before Disconnect. Clearing pBLEDevice also ends the
        /// command loop at its next check.
        /// </summary>
        private void ReleaseDevice()
        {
            if (pBLEDevice != null)
            {
                pBLEDevice.Connected -= PBLEDevice_Connected;
                pBLEDevice.AllPhysicalServicesReady -= PBLEDevice_AllPhysicalServicesReady;
                pBLEDevice.MTUChanged -= PBLEDevice_MTUChanged;

                pBLEDevice.Disconnect();
                pBLEDevice = null;
            }
        }
        /// <summary>
        /// Only detaches this view's handlers and drops the reference; the shared manager instance
        /// is left as it is. Clearing pBLEInitialized lets InitializeBLE attach again.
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
        /// Case-sensitive prefix test on the device name: K4_AB12 is accepted, k4_AB12 is not.
        /// </summary>
        public static bool StartWithValidPrefix(string value)
        {
            return value.StartsWith("K4_") || value.StartsWith("C4_");
        }

        /// <summary>
        /// Removes every occurrence of either prefix, not only a leading one, then trims: "K4_AB12
        /// " becomes "AB12".
        /// </summary>
        public static string ReplacePrefix(string value)
        {
            return value.Replace("K4_", "").Replace("C4_", "").Trim(); ;
        }
        #endregion

        /// <summary>
        /// Marks the hardware back press as handled, so the default navigation does not run, and
        /// asks for confirmation instead.
        /// </summary>
        public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
        {
            args.Handled = true;
            BackAction();
        }
        /// <summary>
        /// Only Start and CommandSent change what the action button does; the other values record
        /// progress.
        /// </summary>
        private enum DeviceLogSteps
        {
            Start,
            Searching,
            Founded,
            Connecting,
            Connected,
            Ready,
            CommandSent,
            LogUploaded,
        }
        /// <summary>
        /// Shared by the on-screen and hardware back. Yes leaves the view; No has no callback.
        /// Cleanup of BLE, the timer and the file happens in OnDestroy.
        /// </summary>
        private void BackAction()
        {
            DialogManager.Instance.ShowDialogDoubleButton(
                                                    this,
                                                    "",
                                                    CommonGetTText("warning"),
                                                    CommonGetTText("renronix_remote_log_back"),
                                                    CommonGetTText("yes_uppercase"),
                                                    () => GoBack(),
                                                    CommonGetTText("no_uppercase"), null);
        }

        #region View Components

        /// <summary>
        /// Builds the whole view tree in code, suspending layout on each container until its
        /// children are added. The InstanceName values set here must match the names the
        /// constructor looks up.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            // Main grid: header, content, footer
            GridView mainGrid = new GridView();
            mainGrid.SuspendLayout();
            // Three rows: a 45-unit header holding the title and back button, a star row taking
            // the remaining height for the instructions, and a 130-unit footer that grows by the
            // bottom safe area.
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45, GridLengthType.DependantPixel) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridLengthType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition
            {
                Height = new GridLength(130, GridLengthType.DependantPixel),
                HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea
            });
            mainGrid.ShowCellGrid = false;
            mainGrid.ClipChildren = true;
            mainGrid.IsLoading = false;
            mainGrid.CloseKeyboardOnTap = true;
            mainGrid.LoadingPerc = 0;

            // Title
            TextView titleText = new TextView();
            titleText.SuspendLayout();
            titleText.Text = "renronix_remote_log";
            titleText.TextCase = enumTextCase.tcUpper;
            titleText.AutoSize = false;
            titleText.MultiLanguage = true;
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Col = 1;
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1;
            titleText.Style.TextAlignment = TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            mainGrid.Children.Add(titleText);

            // Back button
            Button backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            backButton.IconMargin.Top = 4;
            backButton.IconMargin.Right = 4;
            backButton.IconMargin.Bottom = 4;
            backButton.IconMargin.Left = 4;
            backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "Button";
            backButton.NormalState.Icon = new FileReference { Path = "Resources\\Buttons\\back_4.png" };
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            backButton.DisabledState.Icon = null;
            backButton.DisabledState.Style.ForeColor2 = null;
            backButton.DisabledState.Style.HintColor = null;
            backButton.DisabledState.Style.Opacity = 1;
            backButton.HighlightedState.Icon = null;
            backButton.HighlightedState.Style.ForeColor2 = null;
            backButton.HighlightedState.Style.HintColor = null;
            backButton.HighlightedState.Style.Opacity = 1;
            backButton.SelectedState.Icon = null;
            backButton.SelectedState.Style.ForeColor2 = null;
            backButton.SelectedState.Style.HintColor = null;
            backButton.SelectedState.Style.Opacity = 1;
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

            // Instructions
            TextView instructionText = new TextView();
            instructionText.SuspendLayout();
            instructionText.Text = "renronix_remote_log_instruction";
            instructionText.NoWrap = false;
            instructionText.AutoSize = false;
            instructionText.MultiLanguage = true;
            instructionText.InstanceName = "tvText";
            instructionText.Layout.Row = 1;
            instructionText.Layout.Margin.Top = 20;
            instructionText.Layout.Margin.Right = 20;
            instructionText.Layout.Margin.Bottom = 20;
            instructionText.Layout.Margin.Left = 20;
            instructionText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            instructionText.Style.ForeColor2 = null;
            instructionText.Style.HintColor = null;
            instructionText.Style.Opacity = 1;
            instructionText.Style.TextAlignment = TextAlignment.Center;
            instructionText.ResumeLayout(true);
            mainGrid.Children.Add(instructionText);

            // Testing panel with progress
            LinearLayout testingLayout = new LinearLayout();
            testingLayout.SuspendLayout();
            testingLayout.ClipChildren = true;
            testingLayout.Orientation = Orientation.Vertical;
            testingLayout.IsLoading = false;
            testingLayout.CloseKeyboardOnTap = true;
            testingLayout.LoadingPerc = 0;

            TextView testingText = new TextView();
            testingText.SuspendLayout();
            testingText.Text = "renronix_remote_log_testing";
            testingText.NoWrap = false;
            testingText.AutoSize = false;
            testingText.MultiLanguage = true;
            testingText.InstanceName = "";
            testingText.Layout.Row = 1;
            testingText.Layout.Margin.Top = 20;
            testingText.Layout.Margin.Right = 20;
            testingText.Layout.Margin.Bottom = 20;
            testingText.Layout.Margin.Left = 20;
            testingText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            testingText.Style.ForeColor2 = null;
            testingText.Style.HintColor = null;
            testingText.Style.Opacity = 1;
            testingText.Style.TextAlignment = TextAlignment.Center;
            testingText.ResumeLayout(true);
            testingLayout.Children.Add(testingText);

            ProgressBar progressBar = new ProgressBar();
            progressBar.SuspendLayout();
            progressBar.LabelStyle = new Style();
            progressBar.LabelStyle.ForeColor2 = null;
            progressBar.LabelStyle.HintColor = null;
            progressBar.LabelStyle.Opacity = 1;
            progressBar.MinValue = 0;
            // The maximum of 120 matches the 120 one-second ticks after which Timer_Elapsed ends
            // the session.
            progressBar.MaxValue = 120;
            progressBar.Value = 0;
            progressBar.RenderedValue = 1;
            progressBar.InstanceName = "pbValue";
            progressBar.Layout.Height = 15;
            progressBar.Style.ForeColor = new ARGBColor(255, 136, 175, 40);
            progressBar.Style.ForeColor2 = null;
            progressBar.Style.HintColor = null;
            progressBar.Style.BackColor = new ARGBColor(255, 192, 192, 192);
            progressBar.Style.Opacity = 1;
            progressBar.ResumeLayout(true);
            testingLayout.Children.Add(progressBar);

            testingLayout.InstanceName = "llTesting";
            testingLayout.Layout.Row = 2;
            testingLayout.Layout.Margin.Top = 20;
            testingLayout.Layout.Margin.Right = 20;
            testingLayout.Layout.Margin.Bottom = 20;
            testingLayout.Layout.Margin.Left = 20;
            testingLayout.Layout.Visibility = Visibility.Invisible;
            testingLayout.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            testingLayout.ResumeLayout(true);
            mainGrid.Children.Add(testingLayout);

            // Action panel with start button
            LinearLayout actionLayout = new LinearLayout();
            actionLayout.SuspendLayout();
            actionLayout.ClipChildren = true;
            actionLayout.Orientation = Orientation.Vertical;
            actionLayout.IsLoading = false;
            actionLayout.CloseKeyboardOnTap = true;
            actionLayout.LoadingPerc = 0;

            Button actionButton = new Button();
            actionButton.SuspendLayout();
            actionButton.Title = "start";
            actionButton.IconMargin.Top = 4;
            actionButton.IconMargin.Right = 4;
            actionButton.IconMargin.Bottom = 4;
            actionButton.IconMargin.Left = 4;
            actionButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            actionButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            actionButton.State = enumCurrentState.csNormal;
            actionButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            actionButton.NormalState.Title = "start";
            actionButton.NormalState.MultiLanguage = true;
            actionButton.NormalState.TextCase = enumTextCase.tcUpper;
            actionButton.NormalState.Icon = null;
            actionButton.NormalState.Style.ForeColor2 = null;
            actionButton.NormalState.Style.HintColor = null;
            actionButton.NormalState.Style.Opacity = 1;
            actionButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            actionButton.NormalState.Style.ClassName = "btn_save";
            actionButton.DisabledState.Icon = null;
            actionButton.DisabledState.Style.ForeColor2 = null;
            actionButton.DisabledState.Style.HintColor = null;
            actionButton.DisabledState.Style.Opacity = 1;
            actionButton.HighlightedState.Icon = null;
            actionButton.HighlightedState.Style.ForeColor2 = null;
            actionButton.HighlightedState.Style.HintColor = null;
            actionButton.HighlightedState.Style.Opacity = 1;
            actionButton.SelectedState.Icon = null;
            actionButton.SelectedState.Style.ForeColor2 = null;
            actionButton.SelectedState.Style.HintColor = null;
            actionButton.SelectedState.Style.Opacity = 1;
            actionButton.ImagePosition = enumImagePosition.ipTop;
            actionButton.IconScale = enumScaleMode.smScale;
            actionButton.ImageSize = 32;
            actionButton.ButtonStyle = enumButtonStyle.bsText;
            actionButton.CloseKeyboardOnTap = true;
            actionButton.IsLoading = false;
            actionButton.LoadingPerc = 0;
            actionButton.InstanceName = "btnAction";
            actionButton.TrackAction = true;
            actionButton.Layout.Height = 40;
            actionButton.Layout.Margin.Bottom = 5;
            actionButton.ResumeLayout(true);
            actionLayout.Children.Add(actionButton);

            actionLayout.InstanceName = "llAction";
            actionLayout.Layout.Row = 2;
            actionLayout.Layout.Margin.Top = 5;
            actionLayout.Layout.Margin.Right = 20;
            actionLayout.Layout.Margin.Bottom = 5;
            actionLayout.Layout.Margin.Left = 20;
            actionLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
            actionLayout.ResumeLayout(true);
            mainGrid.Children.Add(actionLayout);

            mainGrid.ResumeLayout(true);
            RootView.Children.Add(mainGrid);

            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        #endregion
    }
}
