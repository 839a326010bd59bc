/*
 * Wraps one Android GATT characteristic of a device. The write and read helpers start the native
 * operation, set WaitIO to waiting and record pLastIO. The owning BLEDevice's GATT callbacks later
 * set WaitIO to success or error, or assign Value. Callers poll with WaitIOTask (async) or
 * WaitIOThread (blocking) until WaitIO leaves waiting, a timeout passes or the device disconnects.
 * Subscribe puts the characteristic on the parent device's subscription queue; the device writes
 * its descriptor and sets pWaitSubscribeTask, which WaitSubscribeTask polls.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Java.Util;


namespace com.zalvono.networks.personalareanetwork
{

    public class BLECharacteristic
    {
        /// <summary>
        /// State of the last read or write: set to waiting by the I/O methods and resolved by
        /// BLEDevice callbacks or by the Value setter.
        /// </summary>
        private enumWaitIOState pWaitIO;
        /// <summary>
        /// Subscription outcome: BLEDevice.OnDescriptorWrite sets it to success once this
        /// characteristic's descriptor write completes, and WaitSubscribeTask polls it.
        /// </summary>
        internal enumWaitIOState pWaitSubscribeTask;
        /// <summary>
        /// Start time of the last Write, WriteNoResponse or Read; both wait loops measure their
        /// timeout from it.
        /// </summary>
        private DateTime pLastIO;
        /// <summary>
        /// Keeps repeated Subscribe calls from queuing the characteristic more than once;
        /// UnSubscribe clears it.
        /// </summary>
        private bool pSubscribed;

        private bool pIsReadable;
        private bool pIsWritable;
        private bool pIsNotify;
        private bool pIsIndicate;

		    private byte[] pValue;

        private BluetoothGatt pNativeGatt;
        private BluetoothGattCharacteristic pNativeCharacteristic;

        private BLEService pParentService;

        public event CharacteristicValueChangedEventHandler CharacteristicValueChanged;
        public enumWaitIOState WaitIO
        {
            get { return pWaitIO; }
            internal set { pWaitIO = value; }
        }

        public Boolean IsReadable
        {
            get { return pIsReadable; }
        }

        public Boolean IsWritable
        {
            get { return pIsWritable; }
        }

        public Boolean IsNotify
        {
            get { return pIsNotify; }
        }

        public Boolean IsIndicate
        {
            get { return pIsIndicate; }
        }

		    public byte[] Value
        {
            get { return pValue; }
            // BLEDevice assigns this when a read succeeds or a notification arrives. Setting
            // success here ends a pending WaitIOTask or WaitIOThread. Because success is set
            // before the event, handlers already see WaitIO as success.
            internal set
            {
                pValue = value;

                if (pValue == null)
                {
                    Console.WriteLine("NULL DATA");
                }

                pWaitIO = enumWaitIOState.success;
                if (CharacteristicValueChanged != null)
                    CharacteristicValueChanged(this.pParentService.pParentDevice, pParentService, this);

                pParentService.pParentDevice.NotifyCharacteristicChanged();

            }
        }

        public byte[] Data
        {
            get { return this.Value; }
        }

        public BluetoothGatt NativeGatt
        {
            get { return pNativeGatt; }
        }

        public BluetoothGattCharacteristic  NativeCharacteristic
        {
            get { return pNativeCharacteristic; }
        }

        public BLECharacteristic(BLEService service,BluetoothGattCharacteristic nativeCharacteristic, BluetoothGatt nativeGatt)
        {
            pParentService = service;
            pNativeCharacteristic = nativeCharacteristic;
            pNativeGatt = nativeGatt;
            // Each flag tests one bit of the native property mask; a mask with the Read and Notify
            // bits gives IsReadable and IsNotify true and the other two false.
            pIsReadable = ((int)pNativeCharacteristic.Properties & (int)GattProperty.Read) != 0;
            pIsWritable = ((int)pNativeCharacteristic.Properties & (int)GattProperty.Write) != 0;
            pIsNotify = ((int)pNativeCharacteristic.Properties & (int)GattProperty.Notify) != 0;
            pIsIndicate = ((int)pNativeCharacteristic.Properties & (int)GattProperty.Indicate) != 0;
        }

        public string UUID
        {
            get { return pNativeCharacteristic.Uuid.ToString(); }
        }

        public void Write(uint i)
        {
            // BitConverter.GetBytes yields four bytes in the platform's byte order.
            Write(BitConverter.GetBytes(i));
        }

        public void WriteNoResponse(uint i)
        {
            WriteNoResponse(BitConverter.GetBytes(i));
        }

        public void Write(int i)
        {
            Write(BitConverter.GetBytes(i));
        }

        public void Write(byte b)
        {
            Write(new byte[] { b });
        }

		    public void WriteNoResponse(int i)
        {
            WriteNoResponse(BitConverter.GetBytes(i));
        }

        public void Write(string str)
        {
            // Each char is cast to a byte, keeping only its low 8 bits, so "AB" is sent as 0x41
            // 0x42.
            byte[] newData = new byte[str.Length];
            for (int i = 0; i < newData.Length; i++)
            {
                newData[i] = (byte)str[i];
            }
            Write(newData);
        }

        public void WriteWithZero(string str)
        {
            // The array is one longer than the string, and new arrays are zero-filled, so "AB" is
            // sent as 0x41 0x42 0x00.
            byte[] newData = new byte[str.Length + 1];
            for (int i = 0; i < str.Length; i++)
            {
                newData[i] = (byte)str[i];
            }
            Write(newData);
        }

        public void WriteWithNoResponse(byte b)
        {
            WriteNoResponse(new byte[] { b });
        }

        public void WriteWithNoResponse(byte[] data)
        {
            WriteNoResponse(data);
        }

        /// <summary>
        /// If the write does not start, this only logs it. WaitIO then stays waiting until
        /// BLEDevice.OnCharacteristicWrite changes it or a wait loop times out.
        /// </summary>
        public void WriteNoResponse(byte[] data)
        {
            pLastIO = DateTime.Now;
            pWaitIO = enumWaitIOState.waiting;
            pNativeCharacteristic.SetValue(data);
            pNativeCharacteristic.WriteType = GattWriteType.NoResponse;
            if (!pNativeGatt.WriteCharacteristic(pNativeCharacteristic))
            {
                Console.WriteLine("ERROR WRITE NO RESPONSE");
            }
        }

        /// <summary>
        /// Unlike WriteNoResponse, a write that does not start throws here. When it starts, pValue
        /// takes the sent bytes directly, without raising CharacteristicValueChanged, and WaitIO
        /// stays waiting for the write callback.
        /// </summary>
        public void Write(byte[] data)
        {
            pLastIO = DateTime.Now;
            pWaitIO = enumWaitIOState.waiting;
            pNativeCharacteristic.SetValue(data);
            if (!pNativeGatt.WriteCharacteristic(pNativeCharacteristic))
            {
                throw new Exception(">>>>>>>>>>>>>>>>>\t\tERROR WRITE");
            }

            this.pValue = data;
            
        }

        /// <summary>
        /// Clears Value and marks waiting before the read starts, so a caller that waits after a
        /// true return gets the new data once BLEDevice.OnCharacteristicRead assigns Value. A false
        /// return means the read did not start and WaitIO stays waiting.
        /// </summary>
        public Boolean Read()
        {
            this.pValue = null;
            pLastIO = DateTime.Now;
            pWaitIO = enumWaitIOState.waiting;
            return pNativeGatt.ReadCharacteristic(pNativeCharacteristic);
        }

        /// <summary>
        /// The parent device processes queued subscriptions one at a time. If it has already
        /// signalled all services ready, Deque is called here to start processing now; otherwise
        /// the queue runs after service discovery.
        /// </summary>
        public void Subscribe()
        {
            if (pSubscribed)
                return;

            pSubscribed = true;
            this.pParentService.pParentDevice.AddToSubscriptionQueue2(this);
            if (pParentService.pParentDevice.pAllServiceReadyRaised)
            {
                pParentService.pParentDevice.Deque();
            }

        }

        private Byte[] ToArray(IList<byte> data)
        {
            Byte[] retVal = new byte[data.Count];

            for (int i = 0; i < data.Count; i++)
            {
                retVal[i] = data[i];

            }

            return retVal;
        }

        /// <summary>
        /// Turns off local notification delivery and clears pSubscribed, so a later Subscribe
        /// queues the characteristic again.
        /// </summary>
        public void UnSubscribe()
        {
            pNativeGatt.SetCharacteristicNotification(pNativeCharacteristic, false);
            pSubscribed = false;
        }

        public async System.Threading.Tasks.Task<enumWaitIOState> WaitIOTask(int timeoutSec)
        {
            return await WaitIOTask(timeoutSec, true);
        }

        public async System.Threading.Tasks.Task<enumWaitIOState> WaitIOTask()
        {
            return await WaitIOTask(BLEManager.WAIT_IO_TIMEOUT_SEC, true);
        }

        public async System.Threading.Tasks.Task<enumWaitIOState> WaitIOTask(bool RaiseExceptionOnFail)
        {
            return await WaitIOTask(BLEManager.WAIT_IO_TIMEOUT_SEC, RaiseExceptionOnFail);
        }

        /// <summary>
        /// Polls every WAIT_IO_PAUSE_MSEC while pWaitSubscribeTask is waiting. A positive
        /// timeoutSec checks only the time since pLastIO; zero or less checks only the device
        /// connection. On timeout or disconnect it throws if RaiseExceptionOnFail is set, otherwise
        /// it returns the state, which is still waiting.
        /// </summary>
        public async System.Threading.Tasks.Task<enumWaitIOState> WaitSubscribeTask(int timeoutSec, Boolean RaiseExceptionOnFail)
        {
            Boolean timeoutErr = false;
            Boolean connectionErr = false;

            while (pWaitSubscribeTask == enumWaitIOState.waiting)
            {
                await System.Threading.Tasks.Task.Delay(BLEManager.WAIT_IO_PAUSE_MSEC);

                if (timeoutSec > 0)
                {
                    if (DateTime.Now.Subtract(pLastIO).TotalSeconds > timeoutSec)
                    {
                        timeoutErr = true;
                        break;
                    }
                }
                else
                {
                    if (!pParentService.pParentDevice.IsConnected)
                    {
                        connectionErr = true;
                        break;
                    }
                }
            }

            if (timeoutErr)
            {
                if (RaiseExceptionOnFail)
                {
                    throw new Exception("WaitIOTask_TIMEOUT");
                }
            }
            if(connectionErr)
            {
                if (RaiseExceptionOnFail)
                {
                    throw new Exception("WaitIOTask_CONNECTION_ERR");
                }
            }

            return pWaitSubscribeTask;
        }

        /// <summary>
        /// Same loop shape as WaitSubscribeTask, but over WaitIO. With timeoutSec 5, pLastIO six
        /// seconds ago and WaitIO still waiting, timeoutErr is set; if RaiseExceptionOnFail is
        /// false, the method returns waiting instead of throwing.
        /// </summary>
        public async System.Threading.Tasks.Task<enumWaitIOState> WaitIOTask(int timeoutSec, Boolean RaiseExceptionOnFail)
        {
            Boolean timeoutErr = false;
            Boolean connectionErr = false;

            while (pWaitIO == enumWaitIOState.waiting)
            {
                await System.Threading.Tasks.Task.Delay(BLEManager.WAIT_IO_PAUSE_MSEC);

                if (timeoutSec>0)
                {
                    if(DateTime.Now.Subtract(pLastIO).TotalSeconds > timeoutSec)
                    {
                        timeoutErr = true;
                        break;
                    }
                }
                else
                {
                    if (!pParentService.pParentDevice.IsConnected)
                    {
                        connectionErr = true;
                        break;
                    }
                }
            }

            if (timeoutErr)
            {
                if (RaiseExceptionOnFail)
                {
                    throw new Exception("WaitIOTask_TIMEOUT");
                }
            }
            if(connectionErr)
            {
                if (RaiseExceptionOnFail)
                {
                    throw new Exception("WaitIOTask_CONNECTION_ERR");
                }
            }

            return pWaitIO;
        }

        /// <summary>
        /// Blocking variant that sleeps 100 ms per pass on the calling thread. It throws on either
        /// timeout or disconnect regardless of flags and returns nothing, so callers read WaitIO or
        /// Value afterwards.
        /// </summary>
        public void WaitIOThread(int timeoutSec)
        {
            Boolean timeoutErr = false;
            Boolean connectionErr = false;

            while (pWaitIO == enumWaitIOState.waiting)
            {
                System.Threading.Thread.Sleep(100);

                if (timeoutSec > 0)
                {
                    if (DateTime.Now.Subtract(pLastIO).TotalSeconds > timeoutSec)
                    {
                        timeoutErr = true;
                        break;
                    }
                }
                else
                {
                    if (!pParentService.pParentDevice.IsConnected)
                    {
                        connectionErr = true;
                        break;
                    }
                }
            }
            if (connectionErr)
            {
                throw new Exception("WaitIOTask_CONNECTION_ERR");
            }
            if (timeoutErr)
            {
                throw new Exception("WaitIOTask_TIMEOUT");
            }
        }

        public void WaitIOThread()
        {
            WaitIOThread(BLEManager.WAIT_IO_TIMEOUT_SEC);
        }

        // Legacy

        public async System.Threading.Tasks.Task WaitForData()
        {
            await WaitIOTask();
        }

        public void WaitForData2()
        {
            WaitIOThread();
        }

    }
}
