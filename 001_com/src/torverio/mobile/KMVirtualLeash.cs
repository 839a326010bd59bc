using System;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Follows the virtual leash service (BSVirtualLeash): tells whether it runs and passes its
    /// alarms on for the pets of this client.
    /// </summary>
    public class KMVirtualLeash
    {
        private KMClient pKMClient;
        private BackgroundServiceConnection pConnection;

        /// <summary>
        /// Raised while a watched device has not been seen for too long.
        /// </summary>
        public event RenronixIsOutEventHandler OnRenronixIsOut;

        /// <summary>
        /// Raised while the leash runs with the phone's Bluetooth off.
        /// </summary>
        public event EventHandler OnBLEDisabled;

        internal KMVirtualLeash(KMClient KMClient)
        {
            pKMClient = KMClient;
            // A service already running (started before this client) is bound to receive its
            // alarms.
            if (VirtualLeashIsWorking)
            {
                pConnection = ZALVONOApplication.GetInstance().BindToBackgroundService(typeof(BSVirtualLeash));
                pConnection.ServiceConnected += PConnection_ServiceConnected;
            }
        }

        public void DetachAll()
        {
            if (OnRenronixIsOut != null)
            {
                foreach (var d in OnRenronixIsOut.GetInvocationList())
                {
                    OnRenronixIsOut -= (RenronixIsOutEventHandler)d;
                }
            }
            if (OnBLEDisabled != null)
            {
                foreach (var d in OnBLEDisabled.GetInvocationList())
                {
                    OnBLEDisabled -= (EventHandler)d;
                }
            }
            if (pConnection != null)
            {
                pConnection.ServiceConnected -= PConnection_ServiceConnected;
                BSVirtualLeash service = pConnection.Service as BSVirtualLeash;
                if (service != null)
                {
                    service.OnRenronixIsOut -= Service_OnRenronixIsOut;
                    service.OnBLEDisabled -= Service_OnBLEDisabled;
                }
            }
        }

        public bool VirtualLeashIsWorking
        {
            get { return ZALVONOApplication.GetInstance().CheckBackgroundService(typeof(BSVirtualLeash)); }
        }

        private void PConnection_ServiceConnected(object sender, EventArgs e)
        {
            BSVirtualLeash service = pConnection.Service as BSVirtualLeash;
            if (service != null)
            {
                service.OnRenronixIsOut += Service_OnRenronixIsOut;
                service.OnBLEDisabled += Service_OnBLEDisabled;
            }
        }

        private void Service_OnRenronixIsOut(VirtualLeashPetRenronix VLPetRenronix)
        {
            PetRenronix petRenronix = pKMClient.KMPetRenronix.PetRenronixColl[VLPetRenronix.PetID, true];
            if (petRenronix != null && OnRenronixIsOut != null)
                OnRenronixIsOut(petRenronix);
        }

        private void Service_OnBLEDisabled(object sender, EventArgs e)
        {
            if (OnBLEDisabled != null)
                OnBLEDisabled(this, EventArgs.Empty);
        }
    }
}
