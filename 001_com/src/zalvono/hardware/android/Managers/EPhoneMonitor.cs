/*
 * Holds one PhoneCallData created in the constructor and raises PlatformIncomingCall with that
 * same instance whenever OnSensorChanged is called; the SensorEvent argument itself is not read.
 */
using System;
using Android.Hardware;
using com.zalvono.hardware.Base;

namespace com.zalvono.hardware.android.Managers
{
    public class EPhoneMonitor : Java.Lang.Object
    {
        public event PlatformIncomingCallEventHandler PlatformIncomingCall;


        private PhoneCallData pCallData;

        public PhoneCallData CallData
        {
            get { return this.pCallData; }
            private set
            {
                if (this.pCallData != value)
                {
                    this.pCallData = value;
                }
            }
        }
        
        public EPhoneMonitor()
        {
            pCallData = new PhoneCallData();
            InitPhoneMonitor();
        }

        private void InitPhoneMonitor()
        {
        }


        public void StartMonitor()
        {
        }
        
        public void StopMonitor()
        {
        }


        public void OnSensorChanged(SensorEvent e)
        {
            // The null check keeps a call with no subscribers from invoking a null delegate.
            if (this.PlatformIncomingCall != null)
            {
                this.PlatformIncomingCall(this, pCallData);
            }
        }

    }
}
