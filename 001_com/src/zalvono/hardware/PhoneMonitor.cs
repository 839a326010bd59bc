/*
 * Wraps EPhoneMonitor: the constructor creates it and subscribes to PlatformIncomingCall, which is
 * re-raised as IncomingCall with this object as sender and the same PhoneCallData, while
 * StartMonitor and StopMonitor forward straight to the native monitor.
 */
using Android.Hardware;
using com.zalvono.hardware.android.Managers;
using com.zalvono.hardware.Base;


namespace com.zalvono.hardware
{
    public class PhoneMonitor
    {
        private EPhoneMonitor pNativeManager;

        public event IncomingCallEventHandler IncomingCall;


        public PhoneMonitor()
        {
            this.InitAndroid();
        }

        private void InitAndroid()
        {
            this.pNativeManager = new com.zalvono.hardware.android.Managers.EPhoneMonitor();
            this.pNativeManager.PlatformIncomingCall += new PlatformIncomingCallEventHandler(pNativeManager_PlatformIncomingCall);

        }

        /// <summary>
        /// Declared inside PhoneMonitor, so code outside refers to it as
        /// PhoneMonitor.IncomingCallEventHandler.
        /// </summary>
        public delegate void IncomingCallEventHandler(object sender, PhoneCallData data);

        private void pNativeManager_PlatformIncomingCall(object sender, PhoneCallData data)
        {
            // Skipping the raise when nobody subscribed avoids invoking a null delegate.
            if (this.IncomingCall != null)
            {
                this.IncomingCall(this, data);
            }
        }


        public void StartMonitor()
        {
            this.pNativeManager.StartMonitor();
        }

        public void StopMonitor()
        {
            this.pNativeManager.StopMonitor();
        }
    }
}
