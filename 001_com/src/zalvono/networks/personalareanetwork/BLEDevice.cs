/*
 * Receives Android GATT callbacks for one peripheral and turns them into device state, events and
 * per-characteristic results. Connect goes through the manager to ConnectInternal; the resulting
 * Connected callback starts service discovery. OnServicesDiscovered builds the BLEService wrappers
 * and, when SubscribeAllAtConnection is set, runs the subscription queue. Deque subscribes one
 * queued characteristic at a time, OnDescriptorWrite moves to the next, and an empty queue raises
 * AllPhysicalServicesReady once per discovery. Read, write and change callbacks find the
 * BLECharacteristic by lowercased service and characteristic UUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Bluetooth;
using Android.OS;
using System.Runtime.CompilerServices;
using Java.Util;
using Android.Bluetooth.LE;

namespace com.zalvono.networks.personalareanetwork
{

    public class BLEDevice : BluetoothGattCallback
    {
        System.Timers.Timer pTimerReady;

        DateTime pLastServiceDiscoveredTime;
        internal Android.Bluetooth.BluetoothDevice pNativePeripheral;
        internal BluetoothGatt pNativePeripheralGatt;
		    /// <summary>
		    /// Per device, so each BLEDevice has its own subscription queue and waiting flag,
		    /// and SetNative replaces only its own queue.
		    /// </summary>
		    List<BLECharacteristic> pQueuedCharacteristicsToProcess;
        /// <summary>
        /// True while a descriptor write for the queue head is outstanding; Deque starts nothing
        /// new until CharacteristicsQueueNext clears it.
        /// </summary>
        Boolean pSubscriptionWaiting = false;

        private int pRssi;
        private Boolean pIsConnectable;

        private BLEManager pParentManager;
        private BLEServiceCollection pServices;

        /// <summary>
        /// Set once AllPhysicalServicesReady has fired for the current discovery and reset by
        /// OnServicesDiscovered. BLECharacteristic.Subscribe reads it to decide whether to start
        /// the queue itself.
        /// </summary>
        internal bool pAllServiceReadyRaised;
        private int pServicesReady;
        private Boolean pServiceDiscovered = false;
        private ScanResult lastScanResult;
        private byte[] lastScanRecord;

        Boolean pIsConnected = false;

        object lckOnServicesDiscovered = new object();
        object lckAllServiceReady = new object();

        int pNumServices = 99;

        public event DeviceConnectedEventHandler Connected;
        public event DeviceDisconnectedEventHandler Disconnected;
		    public event AllPhysicalServicesReadyEventHandler AllPhysicalServicesReady;
		    public event ServiceDiscoveredEventHandler ServiceDiscovered;
        public event CharacteristicValueChangedEventHandler CharacteristicValueChanged;
        public event EventHandler MTUChanged;

        public Boolean SubscribeAllAtConnection { get; set; }
        /// <summary>
        /// Also resets the ServicesReady counter to zero.
        /// </summary>
        internal void SetNumServiceToDiscover(int NumServices)
        {
            pNumServices = NumServices;
            pServicesReady = 0;
        }

        public object Tag
        {
            get;set;
        }
        public void AttachLastResult(ScanResult result)
        {
            this.lastScanResult = result;
            this.lastScanRecord = result.ScanRecord.GetBytes();
        }

        /// <summary>
        /// Pre-Lollipop scans deliver only the raw record, so lastScanResult keeps whatever it
        /// held.
        /// </summary>
        public void AttachLastResult19(byte[] scanRecord)
        {
            this.lastScanRecord = scanRecord;
        }

        public byte[] GetScanRecord()
        {
            return lastScanRecord;
        }

        public int ServicesReady
        {
            get { return pServicesReady; }
            internal set
            {
                pServicesReady = value;
            }
        }

        /// <summary>
        /// The result arrives asynchronously in OnMtuChanged, which stores MTU and raises
        /// MTUChanged.
        /// </summary>
        public void RequestMTU(int mtu)
        {
            pNativePeripheralGatt.RequestMtu(mtu);
        }

        public bool IsAllPhysicalServicesReadyAttached
        {
			    get { return AllPhysicalServicesReady != null; }
        }

        public BLEServiceCollection Services
        {
            get { return pServices; }
            internal set { pServices = value; }
        }
        public Boolean IsConnectable
        {
            get { return pIsConnectable; }
            internal set { pIsConnectable = value; }
        }

        public Boolean IsConnected
        {
            get { return pIsConnected; }
            internal set { pIsConnected = value; }
        }

        public String PhysicalAddress
        {
            get { return pNativePeripheral.Address; }
        }

        public String Address
        {
            get { return pNativePeripheral.Address; }
        }

        internal BLEDevice(BLEManager ParentManager, Android.Bluetooth.BluetoothDevice NativePeripheral)
        {
            pParentManager = ParentManager;
            SubscribeAllAtConnection = true;
            SetNative(NativePeripheral);
        }

        /// <summary>
        /// Ignored while connected, so a new scan result cannot replace a live device's handle,
        /// queue or services. Otherwise the queue and service collection start empty.
        /// </summary>
        internal void SetNative(Android.Bluetooth.BluetoothDevice NativePeripheral)
        {
            if (pIsConnected)
                return;

            pNativePeripheral = NativePeripheral;
            this.pQueuedCharacteristicsToProcess = new List<BLECharacteristic>();
            pServices = new BLEServiceCollection();
        }

        public string Name
        {
            get { return pNativePeripheral.Name; }
        }

        public string UUID
        {
            get { return null; }
        }

        public void DiscoverServices()
        {
            if (!pNativePeripheralGatt.DiscoverServices())
            {
                Console.WriteLine("");
            }
        }

        public int Rssi
        {
            get { return pRssi; }
        }

        public override void OnReadRemoteRssi(BluetoothGatt gatt, int rssi, [Android.Runtime.GeneratedEnumAttribute] GattStatus status)
        {
            base.OnReadRemoteRssi(gatt, rssi, status);
            pRssi = rssi;

        }

   

        public override void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status)
        {
            // Serialized by a lock. Once one discovery has been accepted, further results are
            // ignored until a disconnect or a descriptor mismatch clears pServiceDiscovered.
            lock (lckOnServicesDiscovered)
            {
                if (pServiceDiscovered)
                {
                    return;
                }
                Int32 usefulservice = 0;
                foreach (var service in gatt.Services)
                {
                    usefulservice += service.Characteristics.Count;
                }
                // A result whose services hold no characteristics is dropped without setting
                // pServiceDiscovered, so a later callback can still be accepted. Services with 0
                // and 3 characteristics give a total of 3 and continue.
                if (usefulservice == 0)
                {
                    return;
                }

                this.pLastServiceDiscoveredTime = DateTime.Now;

                // Old wrappers and queued subscriptions are discarded before new wrappers are
                // built, and the flags are reset so the ready event can fire again for this
                // discovery.
                this.Services.Clear();
                this.pQueuedCharacteristicsToProcess.Clear();
                pSubscriptionWaiting = false;

                pServiceDiscovered = true;
                pAllServiceReadyRaised = false;
                base.OnServicesDiscovered(gatt, status);
                this.SetNumServiceToDiscover(gatt.Services.Count);
                foreach (var service in gatt.Services)
                {
                    string suuid = service.Uuid.ToString().ToLower();

                    if (!pServices.Contains(suuid))
                    {
                        pServices.Add(new BLEService(this, service, this.pNativePeripheralGatt));
                        // ServicesReady is counted only when a ServiceDiscovered handler is
                        // attached.
                        if (ServiceDiscovered != null)
                        {
                            ServiceDiscovered(suuid);
                            ServicesReady++;
                        }
                    }
                    Console.WriteLine("[BT][DEVICE] FOUND SERVICE " + service.Uuid);
                }

                // With SubscribeAllAtConnection off, anything queued while the services were built
                // is dropped and readiness is signalled at once.
                if (this.SubscribeAllAtConnection)
                    this.Deque();
                else
                {
                    this.pQueuedCharacteristicsToProcess.Clear();
                    this.TestAndRaiseServiceReady2();
                }
            }
        }
        /// <summary>
        /// Returns true only for the call that raises AllPhysicalServicesReady. A non-empty queue
        /// defers it, and the second check inside the lock stops two concurrent callers from both
        /// raising it.
        /// </summary>
        internal Boolean TestAndRaiseServiceReady2()
        {
            if (pAllServiceReadyRaised)
            {
                return false;
            }

            if (this.pQueuedCharacteristicsToProcess.Count > 0)
            {
                return false;
            }

            lock(lckAllServiceReady)
            {
                if (!pAllServiceReadyRaised)
                {
                    pAllServiceReadyRaised = true;
				            if (this.AllPhysicalServicesReady != null)
                        this.AllPhysicalServicesReady(this);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override void OnConnectionStateChange(BluetoothGatt gatt, GattStatus status, ProfileState newState)
        {
            base.OnConnectionStateChange(gatt, status, newState);

			      // Callbacks from a GATT object other than the current one are ignored (below API 21
			      // only once one is stored), so a closed earlier connection cannot change this device's state.
			      if ((this.pNativePeripheralGatt != gatt) && !(Build.VERSION.SdkInt < BuildVersionCodes.Lollipop && this.pNativePeripheralGatt == null)) 
			      {
				        return;
			      }
            Console.WriteLine("[BT][DEVICE] STATE CHANGED: " + newState.ToString());
            switch (newState)
            {
                case ProfileState.Connected:
                    // Before Lollipop, ConnectInternal does not keep the GATT handle, so the first
                    // Connected callback supplies it.
                    if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                    {
                        if (this.pNativePeripheralGatt == null)
                        {
                            this.pNativePeripheralGatt = gatt;
                        }
                    }
                    this.pIsConnected = true;
                    // Discovery is requested before the Connected handlers run; its result arrives
                    // later in OnServicesDiscovered.
                    this.DiscoverServices();
                    if (Connected != null)
                        Connected(this);

                    break;
                case ProfileState.Connecting:
                    this.pIsConnected = false;
                    break;
                case ProfileState.Disconnected:
                    this.pIsConnected = false;
                    // Cleared so that the next connection's discovery result is accepted. The
                    // handle is then closed and dropped, so reconnecting needs a new
                    // ConnectInternal.
                    this.pServiceDiscovered = false;
                    if (this.pNativePeripheralGatt != null)
                    {
                        Console.WriteLine("GATT CLOSING");
                        this.pNativePeripheralGatt.Disconnect();
                        this.pNativePeripheralGatt.Close();
                        this.pNativePeripheralGatt = null;

                        Console.WriteLine("GATT CLOSED");
                    }
                    else
                    {
                        if(Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                            Console.WriteLine("GATT IS NULL - ALREADY CLOSED?");
                    }

                    if (Disconnected != null)
                        Disconnected(this);
                    break;

                case ProfileState.Disconnecting:
                    this.pIsConnected = false;
                    break;
                default:
                    this.pIsConnected = false;
                    break;
            }
        }

        public Boolean AllowAutoConnect { get; set; }
        public void Connect()
        {
            pParentManager.Connect(this);
        }

        /// <summary>
        /// On Lollipop and later, the returned handle is kept and the LE transport is requested.
        /// Earlier versions discard the return value and take the handle from
        /// OnConnectionStateChange.
        /// </summary>
        internal void ConnectInternal()
        {
			      if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop) 
			      {
				        pNativePeripheralGatt = pNativePeripheral.ConnectGatt(pParentManager.CurrentContext, AllowAutoConnect, this, BluetoothTransports.Le);
			      } 
			      else
			      {
				        pNativePeripheral.ConnectGatt(this.pParentManager.CurrentContext, AllowAutoConnect, this);
			      }
        }

        public void Disconnect()
        {
            Disconnect(false);
        }

        /// <summary>
        /// Only asks the stack to disconnect; the handle is closed in the Disconnected callback.
        /// The public Disconnect passes false, so the event then comes only from that callback.
        /// Nothing happens when no handle is held.
        /// </summary>
        internal void Disconnect(Boolean raiseDisconnect)
        {

			      if (pNativePeripheralGatt != null)
			      {
				        pNativePeripheralGatt.Disconnect();
				        if (raiseDisconnect && Disconnected != null)
					          Disconnected(this);
			      }

        }

        internal void NotifyCharacteristicChanged()
        {

        }

        public override void OnMtuChanged(BluetoothGatt gatt, int mtu, [Android.Runtime.GeneratedEnumAttribute] GattStatus status)
        {
            base.OnMtuChanged(gatt, mtu, status);
            this.pMTU = mtu;
            NotifyMTUChanged();
        }
        int pMTU;
        public int MTU
        {
            get { return pMTU; }
        }

        /// <summary>
        /// As initialized, this holds an interned string literal, so all BLEDevice instances lock
        /// the same object and change callbacks run one at a time across devices.
        /// </summary>
        public string lckOnCharacteristicChanged = "OnCharacteristicChanged";
        public override void OnCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic)
        {
            lock (lckOnCharacteristicChanged)
            {
                base.OnCharacteristicChanged(gatt, characteristic);

                BLEService? pService = null;
                BLECharacteristic? pChara = null;
                try
                {
                    pService = pServices[characteristic.Service.Uuid.ToString().ToLower()];
                    pChara = pService.Characteristics[characteristic.Uuid.ToString().ToLower()];
                    // Assigning Value marks the characteristic success and raises its own
                    // CharacteristicValueChanged before the device-level event below.
                    pChara.Value = characteristic.GetValue();

                    // Bytes are counted in windows. The first notification opens one, and a
                    // notification more than 10 seconds after the window start opens a new one
                    // whose count begins with that packet.
                    if (ReceivedStart == null)
                    {
                        ReceivedStart = DateTime.Now;
                    }
                    else
                    {
                        if (DateTime.Now.Subtract(ReceivedStart.Value).TotalSeconds > 10)
                        {
                            ReceivedStart = DateTime.Now;
                            receivedBytes = 0;
                        }
                    }

                    receivedBytes += pChara.Value.Length;
                }
                catch (Exception err)
                {

                }

                // Lookup errors are swallowed above, and this event still fires, with a null
                // service or characteristic when the lookup failed.
                NotifyCharacteristicChanged(pChara, pService);
            }
        }
        private DateTime? ReceivedStart = null;
        private double receivedBytes = 0;
        private double speedBytes = 0;
        /// <summary>
        /// Average bytes per second since the current window began: 2000 bytes with the window
        /// opened 4 seconds ago gives 500. It returns 0 before any notification, and the divisor is
        /// forced to 1 when no time has elapsed.
        /// </summary>
        public double Speed
        {
            get
            {
                if (ReceivedStart == null)
                    return 0;

                double totalSeconds = DateTime.Now.Subtract(ReceivedStart.Value).TotalSeconds;
                if (totalSeconds == 0)
                    totalSeconds = 1;
                return receivedBytes / totalSeconds;
            }
        }

        /// <summary>
        /// Only appends; processing starts on the next Deque call.
        /// </summary>
        public void AddToSubscriptionQueue2(BLECharacteristic chara)
		    {
			      this.pQueuedCharacteristicsToProcess.Add(chara);
			      Console.WriteLine("#####[MULTICHAR]\tDEQUE: ADDED CHARACTERISTIC " + chara.UUID.ToUpper());

        }

        /// <summary>
        /// The head stays queued while its descriptor write is outstanding. OnDescriptorWrite, or
        /// SubscribeOnBLE on failure, removes it. An empty queue with nothing waiting leads to the
        /// ready check.
        /// </summary>
        public void Deque()
        {
            if (!pSubscriptionWaiting)
            {
                if (this.pQueuedCharacteristicsToProcess.Count > 0)
                {
                    pSubscriptionWaiting = true;
                    BLECharacteristic currentCharact = this.pQueuedCharacteristicsToProcess[0];
                    Console.WriteLine("#####[MULTICHAR]\tDEQUE: PROCESSING CHARACTERISTIC " + currentCharact.UUID.ToUpper() + " (remaining: " + this.pQueuedCharacteristicsToProcess.Count.ToString() + ")");
                    SubscribeOnBLE(currentCharact);
                }
                else
                {
                    this.TestAndRaiseServiceReady2();
                }
            }
            else
            {
                Console.WriteLine("#####[MULTICHAR]\tDEQUE: CHARACTERISTIC AWAITING (count: " + this.pQueuedCharacteristicsToProcess.Count.ToString() + ")");
            }
        }

        private void CharacteristicsQueueNext()
        {
            this.pSubscriptionWaiting = false;
            this.Deque();
        }

        /// <summary>
        /// Enables local delivery, then writes the standard Client Characteristic Configuration
        /// descriptor with the indication value if indication is supported, else the notification
        /// value; with neither, the descriptor's existing value is written. Any failure, including
        /// a missing descriptor or a write that does not start, removes the characteristic and
        /// moves on, so one bad entry cannot stall the queue.
        /// </summary>
        private void SubscribeOnBLE(BLECharacteristic currentCharact)
        {
            currentCharact.NativeGatt.SetCharacteristicNotification(currentCharact.NativeCharacteristic, true);
            Java.Util.UUID id = Java.Util.UUID.FromString("00002902-0000-1000-8000-00805f9b34fb");
            try
            {
                BluetoothGattDescriptor descriptor = currentCharact.NativeCharacteristic.GetDescriptor(id);

                if (currentCharact.IsIndicate)
                {
                    descriptor.SetValue(ToArray(BluetoothGattDescriptor.EnableIndicationValue));
                }
                else
                        if (currentCharact.IsNotify)
                {
                    descriptor.SetValue(ToArray(BluetoothGattDescriptor.EnableNotificationValue));
                }
                if (!currentCharact.NativeGatt.WriteDescriptor(descriptor))
                    throw new Exception("Descriptor write not started");
                Console.WriteLine("#####[MULTICHAR]\tDEQUE: SUBSCRIBED CHARACTERISTIC " + currentCharact.UUID.ToUpper());
            }
            catch (Exception err)
            {
                this.pQueuedCharacteristicsToProcess.Remove(currentCharact);
                Console.WriteLine("#####[MULTICHAR]\tSUBSCRIBE FAILED: " + err.Message);
                CharacteristicsQueueNext();
            }
        }

        /// <summary>
        /// Copies the byte list returned by the descriptor value constants into a managed array for
        /// SetValue.
        /// </summary>
        private Byte[] ToArray(IList<byte> data)
        {
            Byte[] retVal = new byte[data.Count];

            for (int i = 0; i < data.Count; i++)
            {
                retVal[i] = data[i];

            }

            return retVal;
        }

        private void NotifyCharacteristicChanged(BLECharacteristic chara, BLEService serv)
        {
            if (CharacteristicValueChanged != null)
                CharacteristicValueChanged(this, serv, chara);
        }

        public void NotifyMTUChanged()
        {
            if (this.MTUChanged != null)
                this.MTUChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// A successful read assigns Value, which also sets WaitIO to success and raises the
        /// events. A failed read sets WaitIO to error so waiting callers stop. A failed UUID lookup
        /// is swallowed, which leaves the waiter to time out.
        /// </summary>
        public override void OnCharacteristicRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status)
        {
            base.OnCharacteristicRead(gatt, characteristic, status);

            Console.WriteLine("[BT][DEVICE] READ CALLBACK: " + status.ToString());

            try
            {
                if (status == GattStatus.Success)
                {
                    pServices[characteristic.Service.Uuid.ToString().ToLower()].Characteristics[characteristic.Uuid.ToString().ToLower()].Value = characteristic.GetValue();

                }
                else
                {
                    pServices[characteristic.Service.Uuid.ToString().ToLower()].Characteristics[characteristic.Uuid.ToString().ToLower()].WaitIO = enumWaitIOState.error;
                }
            }
            catch (Exception err)
            {

            }

        }

        /// <summary>
        /// Resolves the WaitIO that Write or WriteNoResponse set; Value is not touched here.
        /// </summary>
        public override void OnCharacteristicWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status)
        {
            base.OnCharacteristicWrite(gatt, characteristic, status);
            try
            {
                if (status == GattStatus.Success)
                {
                    pServices[characteristic.Service.Uuid.ToString().ToLower()].Characteristics[characteristic.Uuid.ToString().ToLower()].WaitIO = enumWaitIOState.success;

                }
                else
                {

                    Console.WriteLine("[BT][DEVICE] WRITE CALLBACK: " + status.ToString());

                    pServices[characteristic.Service.Uuid.ToString().ToLower()].Characteristics[characteristic.Uuid.ToString().ToLower()].WaitIO = enumWaitIOState.error;
                }

            }
            catch (Exception err)
            {

            }
        }



    
        /// <summary>
        /// On success, the characteristic whose native object matches is marked subscribed and
        /// removed from the queue, then the next one is started. A wrapper with the same UUIDs but
        /// a different native object means the wrappers are stale, so discovery reruns and the
        /// queue is not advanced. On failure, the matching characteristic is removed and the device
        /// disconnects.
        /// </summary>
        public override void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status)
        {
            base.OnDescriptorWrite(gatt, descriptor, status);
            if (status == GattStatus.Success)
            {
                Console.WriteLine("#####[MULTICHAR]\tDEQUE: PROCESSED CHARACTERISTIC - MOVING NEXT");
                for (int i = 0; i < Services.Count; i++)
                {
                    for (int j = 0; j < Services[i].Characteristics.Count; j++)
                    {
                        BLECharacteristic chara = Services[i].Characteristics[j];

                        // Reference comparison with the native object the wrapper was built from.
                        if (chara.NativeCharacteristic == descriptor.Characteristic)
                        {
                            chara.pWaitSubscribeTask = enumWaitIOState.success;
                            this.pQueuedCharacteristicsToProcess.Remove(chara);
                            

                        }
					              else if (
						                  chara.NativeCharacteristic.Service.Uuid
								                .Equals(descriptor.Characteristic.Service.Uuid)
						                  && chara.NativeCharacteristic.Uuid
								                .Equals(descriptor.Characteristic.Uuid)
						                  
						              )
					              {
						                      Console.Write("Not same object, but same service-char?");
						                      this.pServiceDiscovered = false;
						                      this.DiscoverServices();
						                      return;
					              }

				            }
			      }
            this.CharacteristicsQueueNext();
            }
            else
            {
            Console.WriteLine("INVALID WRITE STATUS");
            for (int i = 0; i < Services.Count; i++)
            {
                for (int j = 0; j < Services[i].Characteristics.Count; j++)
                {
                    BLECharacteristic chara = Services[i].Characteristics[j];

                    if (chara.NativeCharacteristic == descriptor.Characteristic)
                    {
                        this.pQueuedCharacteristicsToProcess.Remove(chara);
                    }
                }
            }
            this.Disconnect();
            }
         }

         public override void OnDescriptorRead(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, [Android.Runtime.GeneratedEnumAttribute] GattStatus status)
         {
				  base.OnDescriptorRead(gatt, descriptor, status);
				  Console.WriteLine("#####[MULTICHAR]\t(DESCRIPTOR READ)");
         }
    }
}
