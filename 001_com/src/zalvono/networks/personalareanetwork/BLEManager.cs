/*
 * Wraps Android Bluetooth LE scanning and device connection behind one shared instance, created
 * with CreateInstance and fetched with GetInstance. StartScan chooses a one-shot scan or a
 * repeating cycle, and both go through StartScanEx, which obtains the platform scanner under a
 * lock. A background timer task then pauses, restarts or stops the scan through StopScanEx. The
 * scanner and callback fields double as the running-scan state: StartScanEx does nothing while a
 * scanner is held, and StopScanEx releases it. Devices pass through the CurrentDevice setter,
 * which wires their connection events to the manager's own events.
 */
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using com.zalvono.networks.personalareanetwork;
using com.zalvono.ui;
using System.Reflection;
using Android.App;
using System.Linq;

using LbBeaconRegion = com.zalvono.networks.personalareanetwork.BLEBeaconRegion;
using MonitorInterface = com.zalvono.networks.personalareanetwork.BeaconMonitorHandler;
using System.Xml.Serialization;

namespace com.zalvono.networks.personalareanetwork
{
    public class BLEManager : Java.Lang.Object
    {

        public event DidDetermineStateForRegionEventHandler DetermineStateForRegion;
        public event DidEnterRegionEventHandler EnterRegion;
        public event DidExitRegionEventHandler ExitRegion;

        public event BeaconRegionStateDeterminatedEventHandler BeaconRegionStateDeterminated;
        public event BeaconRegionEnterEventHandler BeaconRegionEnter;
        public event BeaconRegionLeftEventHandler BeaconRegionLeft;
        public event BeaconDidRangeEventHandler BeaconDidRange;

        public int BeaconBackgroundBetweenScanPeriod = 5000;
        public int BeaconBackgroundScanPeriod = 3000;
        public int BeaconForegroundBetweenScanPeriod = 1000;
        public int BeaconForegroundScanPeriod = 5000;
        public BaseNotificationChannel BeaconForegroundNotificationChannel { get; set; } = null;
        public String BeaconForegroundNotificationTitle { get; set; }
        public String BeaconForegroundNotificationText { get; set; }

        /// <summary>
        /// Rebuilds background service options from saved settings. With no saved channel id, the
        /// options are null. Otherwise the channel name and description are read, and the sound
        /// resource id is parsed; it stays 0 when the stored text is not an integer.
        /// </summary>
        private void InitLocationManagerFromBackgroud()
        {
            BackgroundServiceOptions options = new BackgroundServiceOptions();
            options.ChannelID = ZALVONOApplication.GetInstance().SettingsManager.LoadParam("BLE.Options.ChannelID", "");

            if (!String.IsNullOrEmpty(options.ChannelID))
            {
                options.ChannelName = ZALVONOApplication.GetInstance().SettingsManager.LoadParam("BLE.Options.ChannelName", "");
                options.ChannelDescription = ZALVONOApplication.GetInstance().SettingsManager.LoadParam("BLE.Options.ChannelDescription", "");

                int id = 0;
                int.TryParse(ZALVONOApplication.GetInstance().SettingsManager.LoadParam("BLE.Options.SoundResourceName", "0"), out id);
                options.SoundRawResource = id;
            }
            else
            {
                options = null;
            }
            this.InitLocationManager(options);
        }
        private void InitLocationManager(BackgroundServiceOptions options)
        {
        }
        public GattServer CreateGattServer()
        {
            return null;
        }

        /// <summary>
        /// Changes how the CurrentDevice setter behaves: when true, devices are only wired to
        /// events and are never replaced or disconnected by it.
        /// </summary>
        public bool AllowMultiDeviceConnection
        {
            get { return pAllowMultiDeviceConnection; }
            set { pAllowMultiDeviceConnection = value; }
        }

        public BLEDeviceCollection ScannedDevices
        {
            get
            {
                return pDevices;
            }
        }

        /// <summary>
        /// The setter writes the static pContext, which is shared by every instance and used by
        /// InitManager and RequestTurnOnRadio.
        /// </summary>
        public Context CurrentContext
        {
            get
            {
                return pContext;
            }
            set
            {
                pContext = value;
            }
        }


        /// <summary>
        /// Allow BLEManager to initialize location manager from background mode (like from iBeacon recall).
        /// To allow specific channel customization, the method tries to load the init parameters from the saved settings.
        /// To customize you background notification push, save the options using SaveParam:
        /// - BLE.Options.ChannelID,BLE.Options.ChannelName, BLE.Options.ChannelDescription as string and BLE.Options.SoundResourceName as id
        /// </summary>
        public void AttachBackgroundLocationService()
        {
            System.Console.WriteLine("AttachBackgroundLocationService");
            this.InitLocationManagerFromBackgroud();
        }

        /// <summary>
        /// Raises ScanFailed while the scanner is still held. StopScan then releases it, which also
        /// raises ScanCompleted if a callback was held.
        /// </summary>
        internal void AndroidNativeScanFailed()
        {
            if (ScanFailed != null)
            {
                ScanFailed(this, EventArgs.Empty);
            }
            StopScan();
        }

        /// <summary>
        /// Android IO
        /// </summary>
        public static int WAIT_IO_TIMEOUT_SEC = 20;
        public static int WAIT_IO_PAUSE_MSEC = 5;
        public static void SetIOWaitTimeout(int sec)
        {
            WAIT_IO_TIMEOUT_SEC = sec;
        }

        /// <summary>
        /// Stores only the type's full name under BLE.MonitorHandler. GetMonitorHandler later
        /// recreates the handler by reflection from the executing assembly.
        /// </summary>
        public void RegisterMonitorHandler(Type t)
        {
            com.zalvono.ui.ZALVONOApplication.GetInstance().SettingsManager.SaveParam("BLE.MonitorHandler", t.FullName);
        }
        public void UnRegisterMonitorHandler()
        {
            com.zalvono.ui.ZALVONOApplication.GetInstance().SettingsManager.DeleteParam("BLE.MonitorHandler");
        }
        /// <summary>
        /// Returns null when no handler name is saved. Otherwise it creates a fresh instance on
        /// each call and attaches this manager to it before returning.
        /// </summary>
        public MonitorInterface GetMonitorHandler()
        {
            String l_cn = com.zalvono.ui.ZALVONOApplication.GetInstance().SettingsManager.LoadParam("BLE.MonitorHandler");
            MonitorInterface l_Handler = null;
            if (!String.IsNullOrEmpty(l_cn))
            {
                l_Handler = (MonitorInterface)System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(l_cn);
                l_Handler.AttachManager(this);

            }

            return l_Handler;
        }

        /// <summary>
        /// In single-device mode, assigning a different device unhooks and disconnects the previous
        /// one, hooks the new one, and then raises CurrentDeviceChanged with the old and new
        /// values. Assigning the same device does nothing. In multi-device mode, pCurrentDevice and
        /// CurrentDeviceChanged are untouched, a null is ignored, and only the new device's events
        /// are hooked.
        /// </summary>
        public BLEDevice CurrentDevice
        {
            get
            {
                return pCurrentDevice;
            }
            set
            {
                if (!pAllowMultiDeviceConnection)
                {
                    if (pCurrentDevice != value)
                    {
                        BLEDevice oldCurrentDevice = null;
                        if (this.pCurrentDevice != null)
                        {
                            oldCurrentDevice = this.pCurrentDevice;
                            // Handlers are removed before Disconnect, so the old device's
                            // disconnection is not forwarded through this manager's
                            // DeviceDisconnected.
                            this.pCurrentDevice.Connected -= this.pCurrentDevice_Connected;
                            this.pCurrentDevice.Disconnected -= this.pCurrentDevice_Disconnected;
                            this.pCurrentDevice.AllPhysicalServicesReady -= this.pCurrentDevice_AllPhysicalServicesReady;
                            this.Disconnect(this.pCurrentDevice);
                        }
                        this.pCurrentDevice = value;
                        if (this.pCurrentDevice != null)
                        {
                            this.pCurrentDevice.Connected += this.pCurrentDevice_Connected;
                            this.pCurrentDevice.Disconnected += this.pCurrentDevice_Disconnected;
                            this.pCurrentDevice.AllPhysicalServicesReady += this.pCurrentDevice_AllPhysicalServicesReady;
                        }
                        if (this.CurrentDeviceChanged != null)
                        { this.CurrentDeviceChanged(oldCurrentDevice, this.pCurrentDevice); }

                    }
                }
                else
                {
                    BLEDevice NewDevice = value;
                    if (NewDevice == null)
                    {
                        return;
                    }
                    NewDevice.Connected += this.pCurrentDevice_Connected;
                    NewDevice.Disconnected += this.pCurrentDevice_Disconnected;
                    NewDevice.AllPhysicalServicesReady += this.pCurrentDevice_AllPhysicalServicesReady;
                }
            }
        }
        /// <summary>
        /// Uses the Android application context. If an instance already exists, it is returned with
        /// its context unchanged.
        /// </summary>
        public static BLEManager CreateInstance()
        {
            return BLEManager.CreateInstance(Android.App.Application.Context);
        }
        public static bool ExistInstance()
        {
            return pInstance != null;
        }
        /// <summary>
        /// Only clears the static reference, so the next CreateInstance builds a new manager and
        /// runs InitManager again.
        /// </summary>
        public static void ReleaseInstance()
        {
            pInstance = null;
        }
        /// <summary>
        /// The context argument is used only when no instance exists yet.
        /// </summary>
        public static BLEManager CreateInstance(Android.Content.Context context)
        {
            if (pInstance == null)
            { pInstance = new BLEManager(context); }
            return BLEManager.GetInstance();
        }

        public static BLEManager GetInstance()
        {
            if (pInstance == null)
            {
                throw new Exception("Instance not created");
            }
            return pInstance;
        }

        /// <summary>
        /// InitManager runs here, so the adapter-state receiver is registered as soon as the
        /// instance is created.
        /// </summary>
        private BLEManager(Android.Content.Context context)
        {
            
            pContext = context;
            pDevices = new BLEDeviceCollection();
            pDeviceDiscoveredFilter = new BLEDeviceDiscoveredFilter();
            this.InitManager();
        }
        /// <summary>
        /// True from StartScan until StopScan or a failed start, including while a continuous scan
        /// is paused between periods.
        /// </summary>
        public bool IsScanningExecuting
        {
            get
            {
                return this.pStartScanExecuted;
            }
        }
        /// <summary>
        /// The flag is set before the scanner check, so a second call returns early until StopScan
        /// or a failed start resets it.
        /// </summary>
        public void StartScan(BLEScanOptions options)
        {
            
            if (pStartScanExecuted) return;
            pStartScanExecuted = true;
            // A scanner still held here means a scan is already running, so the new options are
            // not applied.
            if (this.bluetoothScanner != null)
                return;
            this.pScanOptions = options;
                // Continuos selects the repeating cycle. Otherwise StartScanEx starts a single
                // scan together with its own timer, which stops the scan after one period.
                if (this.pScanOptions.Continuos)
                {
                    this.StartContinuousScanEx();
                }
                else
                {
                    this.StartScanEx(true);
                }
     
        }

        /// <summary>
        /// The timer starts before the scan, and StartScanEx is told not to start a second one. A
        /// ScanDurationMS of 0 selects SCAN_PERIOD, 60000 ms.
        /// </summary>
        private void StartContinuousScanEx()
        {
            if (this.bluetoothScanner != null)
                return;
            this.pScanCouninuously = true;
            int l_ScanDurationMS = 0;
            if (this.pScanOptions.ScanDurationMS == 0)
            {
                l_ScanDurationMS = SCAN_PERIOD;
            }
            else
            {
                l_ScanDurationMS = this.pScanOptions.ScanDurationMS;
            }
            this.pScanPeriodMS = l_ScanDurationMS;
            this.StartScanTimer();
            this.StartScanEx(false);
        }

        /// <summary>
        /// Incrementing pScanTask retires any earlier worker: each worker keeps the value it saw at
        /// start and exits once the value differs. The returned task is not awaited.
        /// </summary>
        private void StartScanTimer()
        {
            pScanTask++;
            var t = Task.Run(this.ScanTimerWorker);
        }
        private int pScanPeriodMS;
        private uint pScanTask = 0;
        /// <summary>
        /// Each loop waits one scan period. In continuous mode it then pauses the scanner, waits
        /// the configured pause (100 ms when none is set, 6000 ms without options) and restarts the
        /// scan. In single mode it stops the scan and exits. Example: ScanDurationMS 10000 and
        /// ScanIntervalPauseMS 2000 give 10 s of scanning and 2 s idle, repeated.
        /// </summary>
        private async Task ScanTimerWorker()
        {
            var l_TaskID = this.pScanTask;
            var l_ms = this.pScanPeriodMS;
            while (this.pScanTask == l_TaskID)
            {
                await Task.Delay(this.pScanPeriodMS);
                // A newer timer started during the scan period owns the scan now: this one must not pause it.
                if (this.pScanTask != l_TaskID)
                    return;
                if (this.pScanCouninuously)
                {
                    this.PauseScan();
                    int l_ScanIntervalPauseMS = 0;
                    if (this.pScanOptions != null)
                    {
                        if (this.pScanOptions.ScanIntervalPauseMS > 0)
                        {
                            l_ScanIntervalPauseMS = this.pScanOptions.ScanIntervalPauseMS;
                            await Task.Delay(l_ScanIntervalPauseMS);
                        }
                        else
                        {
                            await Task.Delay(100);
                        }

                    }
                    else
                    {
                        await Task.Delay(6000);

                    }
                }
                // Checked again because the pause gives StartScanTimer time to replace this
                // worker.
                if (this.pScanTask != l_TaskID)
                    return;
                // StopScan also clears pStartScanExecuted, so a later StartScan is accepted again.
                if (!this.pScanCouninuously)
                {
                    this.StopScan();
                    return;
                }
                this.StartScanEx(false);
            }
        }
        bool pStartScanExecuted = false;
        /// <summary>
        /// Held by StartScanEx and StopScanEx around their reads and writes of the scanner and
        /// callback fields.
        /// </summary>
        private object __lckScanner = new object();
        private void StartScanEx(Boolean startTimer)
        {
            // The check outside the lock avoids locking when a scan already runs. It is repeated
            // inside because another thread may have started one in the meantime.
            if (this.bluetoothScanner != null)
                return;
            lock (this.__lckScanner)
            {

                try
                { 
                    if (this.bluetoothScanner != null)
                        return;
                    ScanSettings l_ScanSettings = null;
                    // Succeeds on Lollipop and later when an LE scanner was obtained, and on older
                    // versions after creating the legacy callback.
                    if (this.InitializeScanner())
                    {
                        if (this.bluetoothScannerCallBack != null)
                        {

                            ScanSettings.Builder builder = new ScanSettings.Builder();

                            // Any mode not listed falls back to Balanced.
                            switch (this.pScanOptions.BLEScanMode)
                            {
                                case BLEScanMode.Balanced:
                                    builder = builder.SetScanMode(Android.Bluetooth.LE.ScanMode.Balanced);
                                    break;
                                case BLEScanMode.LowLatency:
                                    builder = builder.SetScanMode(Android.Bluetooth.LE.ScanMode.LowLatency);
                                    break;
                                case BLEScanMode.LowPower:
                                    builder = builder.SetScanMode(Android.Bluetooth.LE.ScanMode.LowPower);
                                    break;
                                default:
                                    builder = builder.SetScanMode(Android.Bluetooth.LE.ScanMode.Balanced);
                                    break;
                            }
                            if (this.pScanOptions.AllowDuplicates)
                            {
                                builder = builder.SetCallbackType(Android.Bluetooth.LE.ScanCallbackType.AllMatches);

                            }
                            // A null filter list means every advertising device is reported. With
                            // names given, Android reports a device that matches any one of the
                            // filters.
                            List<ScanFilter> l_ScanFilters = null;

                            if (this.pScanOptions.FilterDevicesNames.Count > 0)
                            {
                                l_ScanFilters = new List<ScanFilter>();
                                for (int i = 0; i < this.pScanOptions.FilterDevicesNames.Count; i++)
                                {
                                    ScanFilter l_ScanFilter2 = new ScanFilter.Builder()
                                          .SetDeviceName(this.pScanOptions.FilterDevicesNames[i]).Build();
                                    l_ScanFilters.Add(l_ScanFilter2);
                                }
                            }

                            l_ScanSettings = builder.Build();
                            System.Console.WriteLine("BLE SCANNER - START SCAN");
                            this.bluetoothScanner.StartScan(l_ScanFilters, l_ScanSettings, this.bluetoothScannerCallBack);

                        }
                        if (this.bluetoothScannerCallBack19 != null)
                        {
                            this.bluetoothAdapter.StartLeScan(this.bluetoothScannerCallBack19);
                        }
                        // True only for one-shot scans; the continuous path has already started
                        // its timer.
                        if (startTimer)
                        {
                            int l_ScanDurationMS = 0;
                            if (this.pScanOptions.ScanDurationMS == 0)
                            {
                                l_ScanDurationMS = SCAN_PERIOD;
                            }
                            else
                            {
                                l_ScanDurationMS = this.pScanOptions.ScanDurationMS;
                            }
                            this.pScanPeriodMS = l_ScanDurationMS;
                            this.StartScanTimer();
                        }
                        // Raised after the timer has started and while __lckScanner is still held.
                        if (ScanStarted != null)
                        {
                            this.ScanStarted(this, EventArgs.Empty);
                        }
                    }
                    else
                    {
                        // Resetting the flag lets a later StartScan try again.
                        this.pStartScanExecuted = false;
                        if (this.ScanFailed != null)
                        {
                            this.ScanFailed(this, EventArgs.Empty);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Clears the scanner and its callback so the next attempt starts by
                    // initialising a new scanner.
                    this.pStartScanExecuted = false;
                    this.bluetoothScanner = null;
                    this.bluetoothScannerCallBack = null;
                    if (this.ScanFailed != null)
                    {
                        this.ScanFailed(this, EventArgs.Empty);
                    }
            }
            }
        }

        private bool pScanCouninuously = false;
        private BLEScanResult scanResult = null;
        /// <summary>
        /// Ends the scan for good. Clearing pStartScanExecuted and pScanCouninuously makes any
        /// timer worker stop at its next check instead of restarting.
        /// </summary>
        public void StopScan()
        {

            StopScanEx(false);
        }
        /// <summary>
        /// Keeps both flags set, so the continuous cycle in ScanTimerWorker can restart the scan.
        /// </summary>
        public void PauseScan()
        {
            
            this.StopScanEx(true);

        }
        /// <summary>
        /// Releases whichever scanner kind is active and raises ScanCompleted with the scanResult
        /// field. When no callback is held nothing is raised, so stopping twice reports completion
        /// only once. ScanCompleted handlers run while __lckScanner is held.
        /// </summary>
        private void StopScanEx(bool Pause)
        {
            if (!Pause)
            {
                this.pStartScanExecuted = false;
                this.pScanCouninuously = false;
            }
            lock (this.__lckScanner)
            {
                if (this.bluetoothScannerCallBack != null)
                {
                    System.Console.WriteLine("BLE SCANNER - STOP SCAN");
                    try
                    {
                        // Exceptions from the platform stop call are swallowed, so the fields are
                        // still cleared and completion is still raised.
                        this.bluetoothScanner.StopScan(this.bluetoothScannerCallBack);
                    }
                    catch (Exception e)
                    {
                    }
                    if (bluetoothScanner != null)
                    {
                        this.bluetoothScanner.Dispose();
                        this.bluetoothScanner = null;
                    }
                    // Clearing the callback makes the next InitializeScanner create a new one.
                    this.bluetoothScannerCallBack = null;
                    //Scan was succeded:
                    if (this.ScanCompleted != null)
                    {
                        this.ScanCompleted(this, this.scanResult);
                    }
                }
                if (this.bluetoothScannerCallBack19 != null)
                {
                    System.Console.WriteLine("BLE SCANNER - STOP SCAN");
                    try
                    {
                        this.bluetoothAdapter.StopLeScan(this.bluetoothScannerCallBack19);
                    }
                    catch (Exception e)
                    {
                    }
                    this.bluetoothScannerCallBack19 = null;
                    if (this.ScanCompleted != null)
                    {
                        this.ScanCompleted(this, this.scanResult);
                    }
                }
            }
        }

        /// <summary>
        /// Each field is filled only while still null. Repeated calls from IsBluetoothRadioOn and
        /// InitializeScanner therefore register the receiver only once per instance.
        /// </summary>
        private void InitManager()
        {
            if (this.bluetoothManager == null)
            {
                this.bluetoothManager = (BluetoothManager)pContext.GetSystemService(Context.BluetoothService);
            }
            if (this.bluetoothAdapter == null)
            {
                this.bluetoothAdapter = this.bluetoothManager.Adapter;
            }
            if (this.pBroadcastReceiver == null)
            {
                this.pBroadcastReceiver = new BLEBroadcastReceiver(this);
                IntentFilter l_IntentFilter = new IntentFilter(global::Android.Bluetooth.BluetoothAdapter.ActionStateChanged);
                pContext.RegisterReceiver(this.pBroadcastReceiver, l_IntentFilter);
            }
        }

        /// <summary>
        /// Below Lollipop, bluetoothScanner stays null, so each call creates a new legacy callback
        /// and returns true.
        /// </summary>
        private bool InitializeScanner()
        {
            if (this.bluetoothScanner == null)
            {
                this.InitManager();
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                {
                    if (bluetoothAdapter == null)
                        return false;
                    this.bluetoothScanner = bluetoothAdapter.BluetoothLeScanner;
                    if (this.bluetoothScanner != null)
                    {
                        if (this.bluetoothScannerCallBack == null)
                        {
                            this.bluetoothScannerCallBack = new MyScanCallback21(this);
                        }
                        return true;
                    }
                    return false;
                }
                this.bluetoothScannerCallBack19 = new MyScanCallback19(this);
                return true;
            }
            return true;
        }
        /// <summary>
        /// Below Lollipop the scan is stopped first. The device becomes CurrentDevice before
        /// ConnectInternal, so its Connected event is already wired to this manager's
        /// DeviceConnected.
        /// </summary>
        public void Connect(BLEDevice device)
        {
            if (device == null)
            {
                return;
            }
            if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.Lollipop)
            {
                StopScan();
            }
            com.zalvono.ui.ZALVONOApplication.GetInstance().UpdateUserAssignedName();
            this.CurrentDevice = device;
        
            device.ConnectInternal();
            
        }

        private void pCurrentDevice_AllPhysicalServicesReady(BLEDevice device)
        {
            if (AllPhysicalServicesReady != null)
            {
                this.AllPhysicalServicesReady(device);
            }
        }

        private void pCurrentDevice_Disconnected(BLEDevice device)
        {
            if (this.DeviceDisconnected != null)
            {
                this.DeviceDisconnected(device);
            }
        }

        private void pCurrentDevice_Connected(BLEDevice device)
        {
            if (this.DeviceConnected != null)
            {
                this.DeviceConnected(device);
            }
        }
        public void Disconnect(BLEDevice device)
        {
            // Acts on the device argument, or on pCurrentDevice when the argument is null.
            BLEDevice l_Device = device ?? this.pCurrentDevice;
            if ((l_Device != null) && (l_Device.IsConnected))
            {
                l_Device.Disconnect();
                // IsConnected is set to false directly, so it reads false as soon as this call
                // returns.
                l_Device.IsConnected = false;
            }
        }


        private BluetoothManager bluetoothManager = null;
        internal BluetoothAdapter bluetoothAdapter = null;
        private BLEBroadcastReceiver pBroadcastReceiver = null;
        /// <summary>
        /// Same check as IsBluetoothLESupported, but it goes through the stored context rather than
        /// the application context.
        /// </summary>
        public bool IsBlueoothLESupported
        {
            get
            {
                PackageManager pm = pContext.PackageManager;
                if (!pm.HasSystemFeature("android.hardware.bluetooth_le"))
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Calls InitManager first, so reading this property can register the broadcast receiver.
        /// </summary>
        public bool IsBluetoothRadioOn
        {
            get
            {
                this.InitManager();
                if (this.bluetoothAdapter != null)
                {
                    return this.bluetoothAdapter.IsEnabled;
                }
                return false;
            }
        }
        public bool IsBluetoothLESupported
        {
            get
            {
                PackageManager pm = Android.App.Application.Context.PackageManager;
                if (!pm.HasSystemFeature("android.hardware.bluetooth_le"))
                    return false;
                return true;
            }
        }

        private Android.Bluetooth.LE.BluetoothLeScanner bluetoothScanner;
        private MyScanCallback21 bluetoothScannerCallBack;
        private MyScanCallback19 bluetoothScannerCallBack19;
        /// <summary>
        /// NewTask is added because pContext may be a non-activity context, such as the application
        /// context used by CreateInstance(), and Android requires that flag to start an activity
        /// from one.
        /// </summary>
        public void RequestTurnOnRadio()
        {
            if (this.bluetoothManager == null)
            {
                this.bluetoothManager = (BluetoothManager)pContext.GetSystemService(Context.BluetoothService);
            }
            if (this.bluetoothAdapter == null)
            {
                this.bluetoothAdapter = this.bluetoothManager.Adapter;
            }
            if ((this.bluetoothAdapter != null) && !(this.bluetoothAdapter.IsEnabled))
            {
                Intent enableBtIntent = new Intent(Android.Bluetooth.BluetoothAdapter.ActionRequestEnable);
                enableBtIntent.AddFlags(ActivityFlags.NewTask);
               pContext.StartActivity(enableBtIntent);
            }
        }
        private BLEScanOptions pScanOptions;
        internal void RaiseDeviceDiscovered(BLEDevice device)
        {
            if (this.DeviceDiscovered != null)
            {
                this.DeviceDiscovered(device);
            }
        }
        /// <summary>
        /// Raises both detail events for the same sighting. GetScanRecord is called only when
        /// DeviceDiscovered2 has subscribers.
        /// </summary>
        internal void RaiseNewDiscoveryData(BLEDevice device, int rssi)
        {
            if (this.DeviceDiscovered2 != null)
            {
                this.DeviceDiscovered2(device, rssi, device.GetScanRecord());
            }
            if (this.DeviceDiscovered3 != null)
            {
                this.DeviceDiscovered3(device, rssi);
            }
        }

        /// <summary>
        /// When the radio is off, the current device is disconnected and marked as disconnected
        /// before RadioStateChanged subscribers are notified.
        /// </summary>
        internal void RaiseRadioStateChanged()
        {
            if (!this.IsBluetoothRadioOn && this.pCurrentDevice != null)
            {
                this.pCurrentDevice.Disconnect();
                this.pCurrentDevice.IsConnected = false;
            }
            if (this.RadioStateChanged != null)
            { this.RadioStateChanged(this, EventArgs.Empty); }

        }

        public Context ApplicationContext { get { return com.zalvono.ui.ZALVONOApplication.GetInstance().GetApplicationContext(); } }
        private BLEDeviceCollection pDevices;
        private BLEDeviceDiscoveredFilter pDeviceDiscoveredFilter;
        /// <summary>
        /// Used as the scan period whenever ScanDurationMS is 0.
        /// </summary>
        private static readonly int SCAN_PERIOD = 60000;

        public event DeviceConnectedEventHandler DeviceConnected = null;
        public event DeviceDisconnectedEventHandler DeviceDisconnected = null;
        public event DeviceDiscoveredEventHandler DeviceDiscovered = null;
        public event DeviceDiscoveredDetailsEventHandler DeviceDiscovered2 = null;
        public event DeviceDiscoveredDetails3EventHandler DeviceDiscovered3 = null;
        public event CurrentDeviceChangedEventHandler CurrentDeviceChanged = null;
        public event EventHandler ScanStarted = null;
        public event ScanCompletedEventHandler ScanCompleted = null;
        public event EventHandler ScanFailed = null;
        public event EventHandler RadioStateChanged = null;
        public event AllPhysicalServicesReadyEventHandler AllPhysicalServicesReady = null;
        private static BLEManager pInstance = null;
        private bool pAllowMultiDeviceConnection = false;
        private BLEDevice pCurrentDevice = null;
        /// <summary>
        /// Static, so the context set through any instance or constructor is the one every instance
        /// uses.
        /// </summary>
        private static Android.Content.Context pContext = null;
        public BLEDeviceDiscoveredFilter DeviceDiscoveredFilter
        {
            get
            {
                return this.pDeviceDiscoveredFilter;
            }
        }
        /// <summary>
        /// Stays true during the pauses of a continuous cycle; only StopScan clears it.
        /// </summary>
        public bool IsScanningContinuously
        {
            get
            {
                return this.pScanCouninuously;
            }
        }

        private object _LockBeaconManagerConsistencyOperation = new object();
    }
}
