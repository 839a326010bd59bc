/*
 * Manages the Bluetooth Low Energy link between the app and the client's pet devices. It scans for
 * advertisers whose names carry one of the accepted prefixes and matches them by serial to the
 * client's pet records. It then tracks one connected pet at a time. EvaluateConnection is the hub:
 * discovery, connect, disconnect, selection changes and command enqueueing all call it. It either
 * sends the pending command over the write characteristic or connects to the pet that the command
 * or the workspace selection points at. Once services are ready, the class subscribes to the
 * location, activity and torch/sound characteristics and decodes their payloads into the connected
 * pet's state, while BLECommand holds one queued command with its age, attempt count and text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Collections.Concurrent;
using com.zalvono.networks.personalareanetwork;

namespace com.torverio.mobile
{
    public class KMRenronixBLE
    {
        /// <summary>
        /// FIFO of commands waiting to be sent. It is only read or changed while holding
        /// _EnqueueLockObject, and EvaluateConnection moves its head into pCommandToSend one
        /// command at a time.
        /// </summary>
        Queue<BLECommand> pCommandsQueue;

        #region GATT Services and Characteristics Addresses


        /// <summary>
        /// Location, activity and torch/sound characteristics share the same service UUID, so one
        /// service lookup serves all three; each is subscribed in
        /// PConnectedBLEDevice_AllPhysicalServicesReady only when the device exposes it.
        /// </summary>
        const string ServLocationsAddress = "b3ad0051-67ba-a4ea-2d8a-328fc521ab34";
        const string CharLocationsAddress = "00000061-0000-1000-8000-00805f9b34fb";


        const string ServActivityAddress = "b3ad0051-67ba-a4ea-2d8a-328fc521ab34";
        const string CharActivityAddress = "00000062-0000-1000-8000-00805f9b34fb";

        const string ServTorchSoundAddress = "b3ad0051-67ba-a4ea-2d8a-328fc521ab34";
        const string CharTorchSoundAddress = "00000090-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// Service and characteristic used to write command text; TrySendCommand requires both to
        /// be present on the connected device, otherwise the attempt counts as a failure.
        /// </summary>
        const string ServLogAddress = "6e400001-b5a3-f393-e0a9-e50e24dcca9e";
        const string CharLogWriteAddress = "6e400002-b5a3-f393-e0a9-e50e24dcca9e";

        KMClient pKMClient;

        /// <summary>
        /// Raised with pet id, command type and outcome when a command succeeds, is dropped for age
        /// in EvaluateConnection, or runs out of attempts in TrySendCommand.
        /// </summary>
        public event BLECommandResult OnBLECommandResult;
        #endregion
        /// <summary>
        /// Shared manager instance; it stays null until InitializeBLE runs, which only happens when
        /// the client has a device of the required kinds, so most members check it for null first.
        /// </summary>
        com.zalvono.networks.personalareanetwork.BLEManager bleManager;
        bool pBLEInitialized = false;

        /// <summary>
        /// Re-raised from the manager's radio state change before this class restarts or stops its
        /// own scan.
        /// </summary>
        public event EventHandler BleRadioStateChanged;

        /// <summary>
        /// Write-only lock. Setting it true stops the scan and drops the current connection.
        /// Setting it false only clears the flag, so scanning and connecting resume only on a later
        /// StartBLEScan or EvaluateConnection call.
        /// </summary>
        public bool LockStartForRemoteLog
        {
            set
            {
                pLockStartForRemoteLog = value;
                if (pLockStartForRemoteLog)
                {
                    StopBLEScan();
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// Same behaviour as LockStartForRemoteLog, applied to its own flag.
        /// </summary>
        public bool LockStartForDeviceRadioFrequencySetting
        {
            set
            {
                pLockStartForDeviceRadioFrequencySetting = value;
                if (pLockStartForDeviceRadioFrequencySetting)
                {
                    StopBLEScan();
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// Same behaviour as LockStartForRemoteLog, applied to its own flag.
        /// </summary>
        public bool LockStartForDeviceFWUpdate
        {
            set
            {
                pLockStartForDeviceFWUpdate = value;
                if (pLockStartForDeviceFWUpdate)
                {
                    StopBLEScan();
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// Same behaviour as LockStartForRemoteLog, applied to its own flag.
        /// </summary>
        public bool LockStartForEnergySavingAreaCreation
        {
            set
            {
                pLockStartForEnergySavingAreaCreation = value;
                if (pLockStartForEnergySavingAreaCreation)
                {
                    StopBLEScan();
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// True while any of the four locks is set; StartBLEScan, StartScan,
        /// BleManager_DeviceConnected and EvaluateConnection all return early on it.
        /// </summary>
        private bool LockForSomething
        {
            get
            {
                return pLockStartForRemoteLog || pLockStartForDeviceRadioFrequencySetting || pLockStartForDeviceFWUpdate || pLockStartForEnergySavingAreaCreation;
            }
        }

        bool pLockStartForRemoteLog = false;
        bool pLockStartForDeviceRadioFrequencySetting = false;
        bool pLockStartForDeviceFWUpdate = false;
        bool pLockStartForEnergySavingAreaCreation = false;

        /// <summary>
        /// Last prefixed name seen per physical address, so later advertisements from the same
        /// address that arrive without a usable name are still matched to a pet.
        /// </summary>
        Dictionary<String, String> pKnownNames = new Dictionary<string, string>();

        /// <summary>
        /// BLE is not set up here but on the first StartBLEScan. Subscribing to selection changes
        /// makes picking another pet in the workspace re-run connection evaluation.
        /// </summary>
        internal KMRenronixBLE(KMClient KMClient)
        {
            pKMClient = KMClient;
            pCommandsQueue = new Queue<BLECommand>();
            this.pKMClient.WorkSpace.SelectedPetRenronixChanged += WorkSpace_SelectedPetRenronixChanged;
        }

        void WorkSpace_SelectedPetRenronixChanged(object sender, EventArgs e)
        {
            EvaluateConnection();
        }


        /// <summary>
        /// Builds continuous low-latency scan options with a name filter. For each pet record that
        /// has a device, two names are added: the upper-cased serial behind each of two prefixes.
        /// Example: serial "ab12" adds "K4_AB12" and "C4_AB12". When no client exists, no names are
        /// added here.
        /// </summary>
        public static BLEScanOptions GetBLEOptions()
        {
            // Queste sono le opzioni inizializzate per la scansione
            KMClient clientTmp = KMCore.GetClient();
            BLEScanOptions options = null;
            // Setup the options prior to initiating the scan
            options = BLEScanOptions.FlowContinuosLowLatencyMode();

            if (clientTmp != null)
            {
                for (int i = 0; i < clientTmp.KMPetRenronix.PetRenronixColl.Count; i++)
                {
                    if (clientTmp.KMPetRenronix.PetRenronixColl[i, false].HasRenronix)
                    {
                        options.FilterDevicesNames.Add("K4_" + clientTmp.KMPetRenronix.PetRenronixColl[i, false].RenronixSerial.ToUpper());
                        options.FilterDevicesNames.Add("C4_" + clientTmp.KMPetRenronix.PetRenronixColl[i, false].RenronixSerial.ToUpper());
                    }
                }
            }
            return options;
        }

        /// <summary>
        /// Runs its body once, and only if the client has at least one device of the required
        /// kinds. It gets or creates the shared manager and hooks radio and connection events. It
        /// starts scanning and attaches discovery only if the radio is already on; otherwise
        /// BleManager_RadioStateChanged does both once the radio comes on.
        /// </summary>
        private void InitializeBLE()
        {

            if (!pBLEInitialized && pKMClient.KMPetRenronix.HaveRenronixEVOorCATorDOG)
            {
                if (!BLEManager.ExistInstance())
                {
                    bleManager = BLEManager.CreateInstance();
                }
                this.bleManager = BLEManager.GetInstance();

                bleManager.RadioStateChanged += BleManager_RadioStateChanged;

                bleManager.DeviceConnected += BleManager_DeviceConnected;

                if (bleManager.IsBluetoothRadioOn == true)
                {
                    StartScan();
                    // Setup an event handler for DeviceDiscoveredDetails event
                    bleManager.DeviceDiscovered2 += bleManager_DeviceDiscovered2;
                }
                // Set even when the radio is off, so later calls skip the setup and rely on the
                // radio-state handler to attach discovery.
                this.pBLEInitialized = true;
            }
        }


        /// <summary>
        /// Called for each device the manager connects. While a lock is active it returns without
        /// wiring the disconnect, services-ready and MTU handlers. Otherwise it wires them;
        /// BLEDevice_Disconnected removes them again. The closing evaluation lets a waiting command
        /// be sent.
        /// </summary>
        private void BleManager_DeviceConnected(BLEDevice device)
        {
            if (LockForSomething)
                return;

            System.Console.WriteLine("Connected: " + device.Name);
            device.Disconnected += BLEDevice_Disconnected;

            device.AllPhysicalServicesReady += PConnectedBLEDevice_AllPhysicalServicesReady;
            device.MTUChanged += PConnectedBLEDevice_MTUChanged;
            EvaluateConnection();
        }

        /// <summary>
        /// Notifies listeners first. When the radio comes on, it attaches discovery and restarts
        /// scanning with freshly built options; when the radio goes off, it stops scanning and
        /// detaches discovery. Exceptions are logged and swallowed.
        /// </summary>
        private void BleManager_RadioStateChanged(object sender, EventArgs e)
        {
            if (BleRadioStateChanged != null)
            {
                BleRadioStateChanged(this, EventArgs.Empty);
            }
            try
            {
                if (bleManager.IsBluetoothRadioOn == true)
                {
                    bleManager.DeviceDiscovered2 += bleManager_DeviceDiscovered2;
                    this.StartScan();
                }
                else
                {
                    bleManager.StopScan();
                    bleManager.DeviceDiscovered2 -= bleManager_DeviceDiscovered2;
                }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("KMCLIENT - BLE radio state changed exception: " + ex.ToString());
            }

        }

        /// <summary>
        /// Handles each advertisement. The name comes from the advertisement when it has an
        /// accepted prefix, otherwise from pKnownNames for that address. Stripping the prefix gives
        /// a serial, which is used to look up a pet record. For a match, the record is pointed at
        /// this device, its advertise time and predicted state are refreshed, the user location is
        /// updated with the RSSI, and connection is re-evaluated; unknown serials are ignored and
        /// exceptions are logged.
        /// </summary>
        void bleManager_DeviceDiscovered2(BLEDevice device, int rssi, byte[] scanRecord)
        {
            try
            {
                string name = "";
                // Don't process the devices with not setted prefixes
                if (!string.IsNullOrEmpty(device.Name) && StartWithValidPrefix(device.Name))
                {
                    // K4_ o C4_ if is a Renronix
                    name = device.Name;
                    // Add or overwrite, so each address keeps one entry holding the newest
                    // prefixed name.
                    if (!pKnownNames.ContainsKey(device.PhysicalAddress))
                        pKnownNames.Add(device.PhysicalAddress, device.Name);
                    else
                        pKnownNames[device.PhysicalAddress] = device.Name;
                }

                if (string.IsNullOrEmpty(name) && pKnownNames.ContainsKey(device.PhysicalAddress))
                    name = pKnownNames[device.PhysicalAddress];

                // Example: name "C4_AB12" becomes serial "AB12" through ReplacePrefix; nothing
                // happens unless a record with that serial exists.
                if (!string.IsNullOrEmpty(name) && StartWithValidPrefix(name))
                {
                    // Check if the device is one of the Renronix
                    string deviceSerial = ReplacePrefix(name);
                    PetRenronix petRenronix = pKMClient.KMPetRenronix.PetRenronixColl.GetBySerialNumber(deviceSerial);
                    if (petRenronix != null)
                    {
                        // We found a RenronixEVO
                        if (petRenronix.BLEState.BLEDevice != device)
                        {
                            // The reference is replaced only when it differs, so it always points
                            // at the latest object the manager reports for this pet.
                            petRenronix.BLEState.BLEDevice = device;
                        }

                        petRenronix.BLEState.LastAdvertiseDateTime = DateTime.Now;
                        petRenronix.State.PredictedState = enumPredictedState.pdOk;
                        pKMClient.UpdatePetRenronixBLEWithUserLocation(petRenronix, rssi);
                        // Each advertisement triggers an evaluation; Connect then limits real
                        // connect attempts to one per three seconds.
                        EvaluateConnection();

                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        public bool IsBLERadioON
        {
            get
            {
                if (bleManager == null)
                    return false;
                return bleManager.IsBluetoothRadioOn;
            }
        }

        /// <summary>
        /// True only when the given device is the manager's current device by reference and that
        /// device reports connected; a null at any step gives false.
        /// </summary>
        public bool IsConnected(BLEDevice device)
        {
            if (device == null)
                return false;
            if (bleManager == null)
                return false;
            if (bleManager.CurrentDevice == null)
                return false;
            if (bleManager.CurrentDevice != device)
                return false;
            return bleManager.CurrentDevice.IsConnected;
        }
        /// <summary>
        /// Public entry for scanning: it does nothing while locked, otherwise initializes BLE on
        /// first use and starts a scan. On a first call with the radio already on, StartScan runs
        /// both inside InitializeBLE and here.
        /// </summary>
        public void StartBLEScan()
        {
            if (!LockForSomething)
            {
                InitializeBLE();
                this.StartScan();
            }
        }

        /// <summary>
        /// Does nothing before InitializeBLE has created the manager.
        /// </summary>
        public void TurnONBLERadio()
        {
            if (bleManager != null)
            {
                bleManager.RequestTurnOnRadio();
            }
        }

        /// <summary>
        /// Options are rebuilt on every start, so pets added since the last scan are included in
        /// the name filter.
        /// </summary>
        private void StartScan()
        {
            if (bleManager != null && !LockForSomething)
                bleManager.StartScan(GetBLEOptions());
        }



        /// <summary>
        /// Scanning keeps running while the virtual leash is working, even when a lock property or
        /// Destroy asks to stop it.
        /// </summary>
        public void StopBLEScan()
        {
            if (bleManager != null && !pKMClient.KMVirtualLeash.VirtualLeashIsWorking)
                bleManager.StopScan();
        }

        #region Connection logic
        /// <summary>
        /// Cleared only by Destroy; once false, EvaluateConnection never connects or sends again
        /// for this instance.
        /// </summary>
        bool pCanConnect = true;
        /// <summary>
        /// Serializes EvaluateConnection; the checks made before taking the lock are repeated
        /// inside it because the flags can change while a thread waits.
        /// </summary>
        object _LockObject = new object();

        /// <summary>
        /// True while a send is in flight; EvaluateConnection returns early while it is set, and
        /// TrySendCommand clears it on every path.
        /// </summary>
        bool _IsSendingCommand = false;

        /// <summary>
        /// The pet whose device is being connected or is connected. EvaluateConnection sets it,
        /// Disconnect clears it, and the characteristic handlers read it to know which record to
        /// update.
        /// </summary>
        PetRenronix pConnectedPetRenronix = null;

        /// <summary>
        /// The command being worked on; while it is non-null the queue is not read, so commands are
        /// handled strictly one at a time.
        /// </summary>
        BLECommand pCommandToSend = null;

        /// <summary>
        /// Decides the next BLE action. A current command older than thirty seconds is reported as
        /// UnqueueTooOld and dropped. One whose pet is connected is sent. With no current command,
        /// the queue head is taken. The target is the command's pet, or the workspace selection
        /// when there is no command. It stops for no pet, no device, or EVO type, and returns if
        /// the target is already connected; otherwise it disconnects any other pet and calls
        /// Connect.
        /// </summary>
        public void EvaluateConnection()
        {
            if (LockForSomething)
                return;

            if (!pCanConnect)
                return;

            if (_IsSendingCommand)
                return;

            lock (_LockObject)
            {
                if (LockForSomething)
                    return;

                if (!pCanConnect)
                    return;
                if (_IsSendingCommand)
                    return;

                BLECommand cmd = null;
                if (pCommandToSend != null) // This assignment must happen only in this function
                {
                    if (pCommandToSend.IsOld)
                    {
                        if (OnBLECommandResult != null) OnBLECommandResult(pCommandToSend.PetID, pCommandToSend.CommandType, BLECommandResults.UnqueueTooOld);
                        this.pCommandToSend = null;
                        _IsSendingCommand = false;
                        return;
                    }
                    else if (this.pConnectedPetRenronix == pKMClient.KMPetRenronix.PetRenronixColl[pCommandToSend.PetID, true] && this.pConnectedPetRenronix.BLEState.BLEDevice != null && IsConnected(this.pConnectedPetRenronix.BLEState.BLEDevice))
                    {
                        // The flag is set before the send starts so evaluations arriving during
                        // the write return early; TrySendCommand is not awaited, so this lock is
                        // released while the write is pending.
                        _IsSendingCommand = true;
                        this.TrySendCommand(this.pConnectedPetRenronix.BLEState.BLEDevice);
                        return;
                    }
                }
                else
                {
                    lock (_EnqueueLockObject)
                    {
                        if (pCommandsQueue.TryPeek(out cmd))
                        {
                            // A command taken here is not sent in the same call. If its pet is
                            // already connected the method returns below, and the send happens on
                            // the next evaluation, for example from the next advertisement or
                            // enqueue.
                            pCommandToSend = cmd;
                            // TryPeek followed by Dequeue removes the same item, since the queue
                            // is only changed while holding the enqueue lock.
                            pCommandsQueue.Dequeue();
                        }
                    }
                }

                // Example: a queued TorchON for pet 7 makes pet 7 the target even if the workspace
                // shows another pet, and that other pet is disconnected first.
                PetRenronix petRenronixInUse = pCommandToSend == null ? pKMClient.WorkSpace.SelectedPetRenronix : pKMClient.KMPetRenronix.PetRenronixColl[pCommandToSend.PetID, true];
                if (petRenronixInUse == null)
                    return;
                else if (!petRenronixInUse.HasRenronix)
                    return;
                else if (petRenronixInUse.RenronixType == enumRenronixType.ktEVO)
                    return;
                else if (this.pConnectedPetRenronix == petRenronixInUse)
                {
                    if (this.pConnectedPetRenronix.BLEState.BLEDevice != null && IsConnected(this.pConnectedPetRenronix.BLEState.BLEDevice))
                        return;
                }
                else
                {
                    // Switching pets drops the old link first; Disconnect also resets
                    // pLastConnect, so the new pet's connect is not throttled.
                    if (this.pConnectedPetRenronix != null)
                        Disconnect();
                    this.pConnectedPetRenronix = petRenronixInUse;
                }
                Connect();
            }
        }



        /// <summary>
        /// Connects the tracked pet's device, at most once every three seconds according to
        /// pLastConnect. With no device reference yet, it returns and waits for an advertisement to
        /// supply one. The timestamp is updated before the connectable check, so a skipped attempt
        /// still uses up the three-second window.
        /// </summary>
        private void Connect()
        {
            if (this.pConnectedPetRenronix.BLEState.BLEDevice == null)
                return;

            if (DateTime.Now - pLastConnect > TimeSpan.FromSeconds(3))
            {
                pLastConnect = DateTime.Now;
                if (this.pConnectedPetRenronix.BLEState.BLEDevice.IsConnectable && !this.pConnectedPetRenronix.BLEState.BLEDevice.IsConnected)
                    this.pConnectedPetRenronix.BLEState.BLEDevice.Connect();
            }
        }


        /// <summary>
        /// Detaches the handlers added in BleManager_DeviceConnected, then re-evaluates.
        /// pConnectedPetRenronix is left unchanged, so the evaluation finds the same pet not
        /// connected and calls Connect on it again.
        /// </summary>
        private void BLEDevice_Disconnected(BLEDevice device)
        {
            System.Console.WriteLine("Disconnected: " + device.Name);

            device.Disconnected -= BLEDevice_Disconnected;

            device.AllPhysicalServicesReady -= PConnectedBLEDevice_AllPhysicalServicesReady;
            device.MTUChanged -= PConnectedBLEDevice_MTUChanged;

            EvaluateConnection();
        }

        /// <summary>
        /// Runs after service discovery. For each of the three characteristics that exists, the
        /// value handler is attached before subscribing, then the characteristic is primed. The
        /// location characteristic gets the pet's last stored Unix timestamp written to it; the
        /// others get a read with retries. It then requests a larger MTU, marks the pet's link as
        /// established, and re-evaluates so a waiting command is sent.
        /// </summary>
        private void PConnectedBLEDevice_AllPhysicalServicesReady(BLEDevice device)
        {
            if (device.Services.Contains(ServLocationsAddress) && device.Services[ServLocationsAddress].Characteristics.Contains(CharLocationsAddress))
            {
                device.Services[ServLocationsAddress].Characteristics[CharLocationsAddress].CharacteristicValueChanged += KMRenronixBLE_LocationsCharValueChanged;
                device.Services[ServLocationsAddress].Characteristics[CharLocationsAddress].Subscribe();
                device.Services[ServLocationsAddress].Characteristics[CharLocationsAddress].WriteNoResponse(this.pConnectedPetRenronix.BLEState.LastUnixTimeStamp);
            }

            if (device.Services.Contains(ServActivityAddress) && device.Services[ServActivityAddress].Characteristics.Contains(CharActivityAddress))
            {
                device.Services[ServActivityAddress].Characteristics[CharActivityAddress].CharacteristicValueChanged += KMRenronixBLE_ActivityCharValueChanged;
                device.Services[ServActivityAddress].Characteristics[CharActivityAddress].Subscribe();
                ReadActivityData(device);
            }

            if (device.Services.Contains(ServTorchSoundAddress) && device.Services[ServTorchSoundAddress].Characteristics.Contains(CharTorchSoundAddress))
            {
                device.Services[ServTorchSoundAddress].Characteristics[CharTorchSoundAddress].CharacteristicValueChanged += KMRenronixBLE_TorchSoundCharValueChanged;
                device.Services[ServTorchSoundAddress].Characteristics[CharTorchSoundAddress].Subscribe();
                ReadTorchSoundData(device);
            }


            // The MTU change is only logged in PConnectedBLEDevice_MTUChanged.
            device.RequestMTU(200);
            this.pConnectedPetRenronix.BLEState.NotifyConnectionEstablished();
            EvaluateConnection();
        }




        /// <summary>
        /// Fire-and-forget read with up to five attempts. Each attempt issues a read and waits up
        /// to 15 seconds for success, pausing 500 ms after a failure. The value arrives through
        /// KMRenronixBLE_ActivityCharValueChanged, not here; after five failures it stops without
        /// reporting.
        /// </summary>
        private async void ReadActivityData(BLEDevice device)
        {
            // Read the activity data
            bool operationInitSuccess = false;
            int operationCounter = 0;

            while (!operationInitSuccess && operationCounter < 5)
            {
                if (device.Services[ServActivityAddress].Characteristics[CharActivityAddress].Read())
                {
                    if (await device.Services[ServActivityAddress].Characteristics[CharActivityAddress].WaitIOTask(15, false) == enumWaitIOState.success)
                        operationInitSuccess = true;
                }

                if (!operationInitSuccess)
                {
                    operationCounter++;
                    await System.Threading.Tasks.Task.Delay(500);
                }
            }
        }

        /// <summary>
        /// Same five-attempt read pattern as ReadActivityData, for the torch/sound characteristic,
        /// whose value is handled in KMRenronixBLE_TorchSoundCharValueChanged.
        /// </summary>
        private async void ReadTorchSoundData(BLEDevice device)
        {
            // Read the torch and sound data
            bool operationInitSuccess = false;
            int operationCounter = 0;

            while (!operationInitSuccess && operationCounter < 5)
            {
                if (device.Services[ServTorchSoundAddress].Characteristics[CharTorchSoundAddress].Read())
                {
                    if (await device.Services[ServTorchSoundAddress].Characteristics[CharTorchSoundAddress].WaitIOTask(15, false) == enumWaitIOState.success)
                        operationInitSuccess = true;
                }

                if (!operationInitSuccess)
                {
                    operationCounter++;
                    await System.Threading.Tasks.Task.Delay(500);
                }
            }
        }

        /// <summary>
        /// Writes the current command's text to the write characteristic and waits up to
        /// waitSeconds. Each call counts one attempt. On failure the command goes to the back of
        /// the queue while attempts are below three; otherwise UnqueueAttempsLimit is reported.
        /// Success is reported on success. Example: a third failed attempt leaves SendAttemps at 3,
        /// so the command is reported, not re-queued. The finally block clears pCommandToSend and
        /// _IsSendingCommand so EvaluateConnection can move on.
        /// </summary>
        private async System.Threading.Tasks.Task<enumWaitIOState> TrySendCommand(BLEDevice device, int waitSeconds = 15)
        {
            if (pCommandToSend == null)
            {
                _IsSendingCommand = false;
                return enumWaitIOState.none;
            }

            enumWaitIOState result = enumWaitIOState.none;

            bool commandSent = false;
            try
            {
                pCommandToSend.SendAttemps++;
                string cmdText = pCommandToSend.GetCommandText();
                // Empty text is never written, so a command whose text is empty, such as
                // FlightModeON with nothing appended, fails on each of its three attempts.
                if (!string.IsNullOrEmpty(cmdText) && IsConnected(device) && device.Services.Contains(ServLogAddress) && device.Services[ServLogAddress].Characteristics.Contains(CharLogWriteAddress))
                {
                    device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].Write(cmdText);
                    result = await device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].WaitIOTask(waitSeconds, true);
                    if (result == enumWaitIOState.success)
                        commandSent = true;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
                commandSent = false;
            }
            try
            {
                if (!commandSent)
                {
                    // A re-queued command keeps its attempt count and creation time, so
                    // EvaluateConnection can still drop it as too old before the next attempt.
                    if (pCommandToSend.SendAttemps < 3)
                    {
                        // insert in the queue to retry
                        lock (_EnqueueLockObject) this.pCommandsQueue.Enqueue(pCommandToSend);
                    }
                    else
                    {
                        if (OnBLECommandResult != null)
                            OnBLECommandResult(pCommandToSend.PetID, pCommandToSend.CommandType, BLECommandResults.UnqueueAttempsLimit);
                    }
                }
                else
                {
                    if (OnBLECommandResult != null)
                        OnBLECommandResult(pCommandToSend.PetID, pCommandToSend.CommandType, BLECommandResults.Success);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());

                this.pCommandToSend = null;

            }
            finally
            {
                this.pCommandToSend = null;
                _IsSendingCommand = false;
            }

            return result;
        }


        private void PConnectedBLEDevice_MTUChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("MTU CHANGED");
        }

        /// <summary>
        /// Time of the last connect attempt; MinValue lets the next Connect try immediately.
        /// </summary>
        DateTime pLastConnect = DateTime.MinValue;


        /// <summary>
        /// Disconnects the tracked pet's device if there is one and forgets the pet; the command in
        /// progress and the queue are left untouched.
        /// </summary>
        public void Disconnect()
        {
            if (pConnectedPetRenronix != null && this.pConnectedPetRenronix.BLEState.BLEDevice != null)
                this.pConnectedPetRenronix.BLEState.BLEDevice.Disconnect();
            this.pLastConnect = DateTime.MinValue;
            this.pConnectedPetRenronix = null;
        }

        /// <summary>
        /// Decodes a location notification of at least 12 bytes: a uint32 timestamp at offset 0, a
        /// float latitude at 4 and a float longitude at 8, in BitConverter's platform byte order. A
        /// timestamp equal to UInt32.MaxValue is only logged. A zero latitude is logged and not
        /// stored. Other points go to the connected pet's track, and null or short payloads are
        /// logged.
        /// </summary>
        private void KMRenronixBLE_LocationsCharValueChanged(BLEDevice dev, BLEService service, BLECharacteristic characteristic)
        {
            byte[] data = characteristic.Data;
            if (data != null && data.Length >= 12)
            {
                UInt32 date = BitConverter.ToUInt32(data, 0);
                float la = BitConverter.ToSingle(data, 4);
                float lo = BitConverter.ToSingle(data, 8);
                if (date == UInt32.MaxValue)
                {
                    System.Console.WriteLine("Modem is on");
                }
                else
                {
                    if (la == 0 || (lo == 0 && (lo == 1 || lo == 2)))
                    {
                        System.Console.WriteLine("Punto " + la.ToString() + "," + lo.ToString());
                    }
                    else
                        this.pConnectedPetRenronix.BLEState.AddPoint(date, la, lo);
                }
            }
            else
                System.Console.WriteLine("Locations data null or not compatible");
        }

        /// <summary>
        /// Decodes an activity notification. Bytes 0–3 are flag bits and bytes 4–7 a uint32
        /// timestamp, followed by one uint16 for each set flag among bit 0 of byte 0 through bit 2
        /// of byte 1, in the order read below. A zero timestamp leaves the state unchanged.
        /// Example: byte 0 = 0x05 and byte 1 = 0x00 read run from bytes 8–9 and walk from bytes
        /// 10–11, and everything else is passed as 0. If the payload is shorter than the flags
        /// require, BitConverter throws and the catch logs it.
        /// </summary>
        private void KMRenronixBLE_ActivityCharValueChanged(BLEDevice dev, BLEService service, BLECharacteristic characteristic)
        {
            byte[] data = characteristic.Data;

            try
            {


                if (data != null && data.Length >= 8)
                {
                    // Recupero i dati Activity
                    bool ActivityCnt_RunPresent = GetBit(data[0], 0);
                    bool ActivityCnt_JumpPresent = GetBit(data[0], 1);
                    bool ActivityCnt_WalkPresent = GetBit(data[0], 2);
                    bool ActivityCnt_StandPresent = GetBit(data[0], 3);
                    bool ActivityCnt_SitPresent = GetBit(data[0], 4);
                    bool SatellitesNumberInViewPresent = GetBit(data[0], 5);
                    bool ActivityCnt_DigPresent = GetBit(data[0], 6);
                    bool SatellitesNumberUsedPresent = GetBit(data[0], 7);
                    bool GSMFieldStrengthRSSIdBmPresent = GetBit(data[1], 0);
                    bool ActivityCnt_TurnLeftPresent = GetBit(data[1], 1);
                    bool ActivityCnt_TurnRightPresent = GetBit(data[1], 2);
                    bool LocalizationStatus_BatteryNotCharging = GetBit(data[1], 3);
                    bool LocalizationStatus_BatteryFullyCharged = GetBit(data[1], 4);
                    bool LocalizationStatus_DischargingBattery = GetBit(data[1], 5);
                    bool LocalizationStatus_Unused_1 = GetBit(data[1], 6);
                    bool LocalizationStatus_VoltageBelow3dot7 = GetBit(data[1], 7);
                    bool LocalizationStatus_VoltageBelow3dot6 = GetBit(data[2], 0);
                    bool LocalizationStatus_VoltageBelow3dot5 = GetBit(data[2], 1);
                    bool LocalizationStatus_VoltageBelow3dot4 = GetBit(data[2], 2);
                    bool LocalizationStatus_VoltageBelow3dot3 = GetBit(data[2], 3);
                    bool LocalizationStatus_VoltageBelow3dot2 = GetBit(data[2], 4);
                    bool LocalizationStatus_ModemPeriodicallyRestarted_bit7 = GetBit(data[2], 5);
                    bool LocalizationStatus_ModemPeriodicallyRestarted_bit8 = GetBit(data[2], 6);
                    bool LocalizationStatus_Unused_2 = GetBit(data[2], 7);
                    bool LocalizationStatus_Unused_3 = GetBit(data[3], 0);
                    bool LocalizationStatus_ODKnowledge = GetBit(data[3], 1);
                    bool LocalizationStatus_NotWaitingGSM = GetBit(data[3], 2);
                    bool LocalizationStatus_SimFailedOnInit = GetBit(data[3], 3);
                    bool LocalizationStatus_SimOperational = GetBit(data[3], 4);
                    bool LocalizationStatus_Unused_4 = GetBit(data[3], 5);
                    bool LocalizationStatus_Unused_5 = GetBit(data[3], 6);
                    bool LocalizationStatus_CalibrationDoneAtLeastOnce = GetBit(data[3], 7);
                    UInt32 Timestamp = BitConverter.ToUInt32(data, 4); // 4byte
                    if (Timestamp != 0)
                    {
                        // Offset of the next optional field; fields are packed back to back with
                        // no gaps for absent ones, so their order must match the device's.
                        int pointer = 8;
                        UInt16 TotalActivity_Sit = 0;
                        UInt16 TotalActivity_Stand = 0;
                        UInt16 TotalActivity_Walk = 0;
                        UInt16 TotalActivity_Run = 0;
                        UInt16 TotalActivity_Jump = 0;
                        UInt16 TotalActivity_TurnLeft = 0;
                        UInt16 TotalActivity_TurnRight = 0;
                        UInt16 TotalActivity_Dig = 0;
                        UInt16 SatellitesNumberInView = 0;
                        UInt16 SatellitesNumberUsed = 0;
                        UInt16 GSMFieldStrengthRSSIdBm = 0;
                        if (ActivityCnt_RunPresent == true)
                        {
                            TotalActivity_Run = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (ActivityCnt_JumpPresent == true)
                        {
                            TotalActivity_Jump = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (ActivityCnt_WalkPresent == true)
                        {
                            TotalActivity_Walk = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (ActivityCnt_StandPresent == true)
                        {
                            TotalActivity_Stand = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (ActivityCnt_SitPresent == true)
                        {
                            TotalActivity_Sit = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (SatellitesNumberInViewPresent == true)
                        {
                            SatellitesNumberInView = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (ActivityCnt_DigPresent == true)
                        {
                            TotalActivity_Dig = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (SatellitesNumberUsedPresent == true)
                        {
                            SatellitesNumberUsed = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (GSMFieldStrengthRSSIdBmPresent == true)
                        {
                            GSMFieldStrengthRSSIdBm = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (ActivityCnt_TurnLeftPresent == true)
                        {
                            TotalActivity_TurnLeft = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        if (ActivityCnt_TurnRightPresent == true)
                        {
                            TotalActivity_TurnRight = Convert.ToUInt16((BitConverter.ToUInt16(data, pointer)));
                            pointer = pointer + 2;
                        }
                        // Counts whose flag was clear are passed as 0 rather than omitted.
                        pConnectedPetRenronix.State.UpdateActivity(TotalActivity_Sit, TotalActivity_Stand, TotalActivity_Walk, TotalActivity_Jump, TotalActivity_Run, TotalActivity_TurnLeft, TotalActivity_TurnRight, TotalActivity_Dig, SatellitesNumberInView, SatellitesNumberUsed, GSMFieldStrengthRSSIdBm);
                        pConnectedPetRenronix.State.BLE_Timestamp = Timestamp;
                    }
                }
                else
                {
                    System.Console.WriteLine("Activity data null or not compatible");
                }

            }
            catch (Exception)
            {
                System.Console.WriteLine("Errore nella lettura dei dati activity BLE");
            }
        }

        /// <summary>
        /// Decodes a torch/sound payload. Byte 0 is torch status, byte 1 torch duration in minutes,
        /// bytes 2–5 a uint32 timestamp, byte 6 sound status, bytes 7–8 a uint16 duration in
        /// seconds, and bytes 9–12 a uint32 timestamp. Any nonzero status byte maps to On. Read
        /// errors are caught and logged.
        /// </summary>
        private void KMRenronixBLE_TorchSoundCharValueChanged(BLEDevice dev, BLEService service, BLECharacteristic characteristic)
        {
            byte[] data = characteristic.Data;

            try
            {


                if (data != null && data.Length >= 12)
                {


                    sbyte FlashLightStatus = (sbyte)data[0];

                    sbyte FlashLightDurationMin = (sbyte)data[1];

                    uint FlashLightUnixTimeStamp = BitConverter.ToUInt32(data, 2);

                    sbyte SoundStatus = (sbyte)data[6];

                    ushort SoundDurationSec = BitConverter.ToUInt16(data, 7);

                    uint SoundUnixTimeStamp = BitConverter.ToUInt32(data, 9);



                    pConnectedPetRenronix.BLEState.FlashLightStatus = FlashLightStatus == 0 ? enumFlashLightStatus.flsOff : enumFlashLightStatus.flsOn;
                    pConnectedPetRenronix.BLEState.FlashLightDurationMin = FlashLightDurationMin;
                    pConnectedPetRenronix.BLEState.FlashLightUNIX = FlashLightUnixTimeStamp;

                    pConnectedPetRenronix.BLEState.SoundStatus = SoundStatus == 0 ? enumSoundStatus.ssOff : enumSoundStatus.ssOn;
                    pConnectedPetRenronix.BLEState.SoundDurationSec = SoundDurationSec;
                    pConnectedPetRenronix.BLEState.SoundUNIX = SoundUnixTimeStamp;

                }
                else
                {
                    System.Console.WriteLine("TorchSound data null or not compatible");
                }

            }
            catch (Exception)
            {
                System.Console.WriteLine("Errore nella lettura dei dati TorchSound BLE");
            }
        }
        #region support of byte values

        /// <summary>
        /// Extract bit values from byte value
        /// </summary>
        /// <param name="b">Byte in which you want to know the bit value</param>
        /// <param name="bitNumber">bit number position in byte</param>
        /// <returns>boolean value for bit value</returns>
        private bool GetBit(byte b, int bitNumber)
        {
            // Bit 0 is the least significant: GetBit(0x05, 2) is true and GetBit(0x05, 1) is
            // false.
            return (b & (1 << bitNumber)) != 0;
        }

        #endregion
        #endregion

        #region Command Append
        /// <summary>
        /// Guards pCommandsQueue. Where both locks are held, _LockObject is taken first and this
        /// one second, as in EvaluateConnection and the synchronous part of TrySendCommand.
        /// </summary>
        object _EnqueueLockObject = new object();

        /// <summary>
        /// Checks both the queue and the current command with BLECommand.Equals, which compares pet
        /// id and type only, so appended text does not matter.
        /// </summary>
        public bool ExistPendingCommand(int petID, BLECommandTypes commandType)
        {
            lock (_EnqueueLockObject)
            return this.pCommandsQueue.Contains(new BLECommand(petID, commandType)) || (this.pCommandToSend != null && this.pCommandToSend.Equals(new BLECommand(petID, commandType)));
        }

        /// <summary>
        /// Queues a command unless one with the same pet id and type is already queued, then
        /// evaluates at once so it may be sent or its pet connected. Only the queue is checked for
        /// duplicates, not the command in progress.
        /// </summary>
        public async void EnqueueBLECommand(int petID, BLECommandTypes commandType, string variableAppendText = "")
        {
            lock (_EnqueueLockObject)
            {
                BLECommand cmd = new BLECommand(petID, commandType, variableAppendText);
                if (!this.pCommandsQueue.Contains(cmd))
                {
                    this.pCommandsQueue.Enqueue(cmd);
                }
            }
            EvaluateConnection();
        }

        #endregion

        /// <summary>
        /// Permanent shutdown. Clearing pCanConnect stops all later evaluation. Then the link is
        /// dropped, scanning is stopped, the manager handlers are detached and the shared instance
        /// is released.
        /// </summary>
        public void Destroy()
        {
            pCanConnect = false;
            Disconnect();
            if (this.bleManager != null)
            {

                StopBLEScan();

                this.bleManager.RadioStateChanged -= BleManager_RadioStateChanged;
                this.bleManager.DeviceDiscovered2 -= bleManager_DeviceDiscovered2;

                BLEManager.ReleaseInstance();
                this.bleManager = null;
            }
        }

        /// <summary>
        /// Accepts three name prefixes; used both for advertised names and for names remembered in
        /// pKnownNames.
        /// </summary>
        public static bool StartWithValidPrefix(string value)
        {
            return value.StartsWith("K4_") || value.StartsWith("C4_") || value.StartsWith("KB_");
        }
        /// <summary>
        /// Removes every occurrence of each prefix, not only a leading one, then trims. Example:
        /// "K4_AB12 " gives "AB12".
        /// </summary>
        public static string ReplacePrefix(string value)
        {
            return value.Replace("K4_", "").Replace("C4_", "").Replace("KB_", "").Trim();
        }
    }

    /// <summary>
    /// One command for one pet. It keeps its creation time for the age limit and counts send
    /// attempts; equality ignores the appended text.
    /// </summary>
    public class BLECommand
    {
        /// <summary>
        /// Set once at construction; IsOld compares it with now against a 30-second limit, so
        /// re-queueing does not refresh a command's age.
        /// </summary>
        private DateTime pCreationDate;
        public BLECommand(int petID, BLECommandTypes commandType, string variableAppendText = "")
        {
            this.PetID = petID;
            this.CommandType = commandType;
            this.VariableAppendText = variableAppendText;
            pCreationDate = DateTime.Now;
        }

        public int PetID { get; set; }
        public BLECommandTypes CommandType { get; set; }
        public string VariableAppendText { get; set; }

        /// <summary>
        /// Incremented by TrySendCommand on each attempt; after the third failure the command is
        /// not retried.
        /// </summary>
        public int SendAttemps { get; set; }
        public bool IsOld
        {
            get
            {
                return (DateTime.Now - pCreationDate) > TimeSpan.FromSeconds(30);
            }
        }

        public string GetCommandText()
        {
            return GetCommandText(this.CommandType, this.VariableAppendText);
        }

        /// <summary>
        /// Maps each type to its fixed text and appends VariableAppendText. FlightModeON,
        /// FlightModeOFF and any unlisted type have an empty fixed part, so their text is only the
        /// appended part.
        /// </summary>
        public static string GetCommandText(BLECommandTypes CommandType, string VariableAppendText)
        {
            string fixText = "";
            switch (CommandType)
            {
                case BLECommandTypes.TurnOFF:
                    fixText = "H1705";
                    break;
                case BLECommandTypes.FlightModeON:
                    fixText = "";
                    break;
                case BLECommandTypes.FlightModeOFF:
                    fixText = "";
                    break;
                case BLECommandTypes.TorchON:
                    fixText = "f17051";
                    break;
                case BLECommandTypes.TorchOFF:
                    fixText = "f17050";
                    break;
                case BLECommandTypes.SoundON:
                    fixText = "s17051";
                    break;
                case BLECommandTypes.SoundOFF:
                    fixText = "s17050";
                    break;
                case BLECommandTypes.ForceConnection:
                    fixText = "C1705";
                    break;
                case BLECommandTypes.ForceConnectionExitEnergySavingMode:
                    fixText = "C1705D";
                    break;

            }
            return fixText + VariableAppendText;
        }
        /// <summary>
        /// Two commands are equal when pet id and type match, otherwise only if they are the same
        /// object; Queue.Contains in EnqueueBLECommand and ExistPendingCommand depend on this.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj is BLECommand && this.PetID == ((BLECommand)obj).PetID && this.CommandType == ((BLECommand)obj).CommandType)
                return true;
            return base.Equals(obj);
        }
    }
}
