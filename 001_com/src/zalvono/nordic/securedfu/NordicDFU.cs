/*
 * Drives a Nordic secure DFU firmware update through the bindings. StartUpdate configures a
 * DfuServiceInitiator from the device address, name and zip path, replaces the progress listener,
 * and starts DfuService, keeping the controller so StopUpdate can abort. DfuProgressListenerEx
 * turns the library's callbacks into NordicSecureDFU events and the Progres value, and unregisters
 * itself on completion, abort or error. DfuService points its notification at
 * NordicSecureDFUProgressActivity, which finishes as soon as it is created.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using com.zalvono.networks.personalareanetwork;
using com.zalvono.ui.android.controls;
using Java.Lang;
using Laerdal.Dfu.Bindings.Android;

namespace com.zalvono.nordic.securedfu
{
    public class NordicSecureDFU
    {
        #region Variables

        DfuProgressListenerEx pListener;

        /// <summary>
        /// Null until the first StartUpdate, so StopUpdate before any start does nothing; each
        /// start replaces it, so only the latest update can be aborted.
        /// </summary>
        private DfuServiceController controller;
        #endregion

        #region Eventos
        public event EventHandler OnFirmwareUpdateStarted;
        public event EventHandler OnFirmwareUpdateCompleted;
        public event EventHandler OnFirmwareUpdateProgress;
        #endregion

        #region Propiedades
        /// <summary>
        /// Holds the last percent reported to the listener, stored as a double, so 42 becomes 42.0.
        /// </summary>
        public double Progres { get; set; }

        #endregion

        #region Métodos privados

        #endregion

        #region Métodos públicos

        public void StopUpdate()
        {
            if (this.controller != null)
            {
                this.controller.Abort();
            }
        }

        /// <summary>
        /// The window is cast to Context, so a window that is not an Android Context throws
        /// InvalidCastException here.
        /// </summary>
        public void StartUpdate(com.zalvono.ui.iZALVONOApplicationWindow context, string filePath, BLEDevice bLEDevice)
        {
            
            var starter = 
                new DfuServiceInitiator(bLEDevice.Address)
                    .SetDeviceName(bLEDevice.Name)
                    .SetKeepBond(false);

            starter.SetUnsafeExperimentalButtonlessServiceInSecureDfuEnabled(true);

            starter.SetPrepareDataObjectDelay(300);

            starter.SetZip(filePath);

            starter.SetForeground(false);
            starter.SetDisableNotification(true);


            if (this.pListener != null)
            {
                DfuServiceListenerHelper.UnregisterProgressListener((Context)context, this.pListener);
            }

            this.pListener = new DfuProgressListenerEx(this);
            // The listener must be registered before Start, so early progress callbacks are not
            // lost. It is unregistered when the update ends or the next update starts.
            DfuServiceListenerHelper.RegisterProgressListener((Context)context, this.pListener);

            // Class.FromType gives the Java class of DfuService for the library to start; the
            // returned controller replaces any earlier one.
            this.controller = starter.Start((Context)context, Java.Lang.Class.FromType(typeof(DfuService)));
        }

        public void RaiseOnFirmwareUpdateCompleted()
        {
            if (this.OnFirmwareUpdateCompleted != null)
            {
                this.OnFirmwareUpdateCompleted(this, EventArgs.Empty);
            }
        }

        public void RaiseOnFirmwareUpdateStarted()
        {
            if (this.OnFirmwareUpdateStarted != null)
            {
                this.OnFirmwareUpdateStarted(this, EventArgs.Empty);
            }
        }

        public void RaiseOnFirmwareUpdateProgress()
        {
            if (this.OnFirmwareUpdateProgress != null)
            {
                this.OnFirmwareUpdateProgress(this, EventArgs.Empty);
            }
        }
        #endregion

        #region
        #endregion
    }

    /// <summary>
    /// Relays DFU library callbacks to the NordicSecureDFU that created it.
    /// </summary>
    public class DfuProgressListenerEx : DfuProgressListenerAdapter
    {
        #region Variables

        private NordicSecureDFU pParent;

        #endregion

        #region Constructores
        public DfuProgressListenerEx(NordicSecureDFU Parent)
        {
            this.pParent = Parent;
        }


        #endregion

        #region Métodos privados

        #endregion

        #region Métodos públicos
        public override void OnDfuCompleted(string deviceAddress)
        {
            base.OnDfuCompleted(deviceAddress);
            // Completed is raised before unregistering, so handlers run while the listener is
            // still registered.
            pParent.RaiseOnFirmwareUpdateCompleted();
            DfuServiceListenerHelper.UnregisterProgressListener(Application.Context, this);
        }

        public override void OnDfuAborted(string deviceAddress)
        {
            base.OnDfuAborted(deviceAddress);
            // Abort and error only unregister; neither raises a NordicSecureDFU event, so
            // subscribers hear only of start, progress and completion.
            DfuServiceListenerHelper.UnregisterProgressListener(Application.Context, this);
        }

        public override void OnError(string deviceAddress, int error, int errorType, string message)
        {
            base.OnError(deviceAddress, error, errorType, message);
            DfuServiceListenerHelper.UnregisterProgressListener(Application.Context, this);
        }

        public override void OnProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal)
        {
            // Progres is set before the event fires, so handlers read the new percent.
            pParent.Progres = percent;
            pParent.RaiseOnFirmwareUpdateProgress();
        }

        public override void OnDfuProcessStarted(string deviceAddress)
        {
            pParent.RaiseOnFirmwareUpdateStarted();


        }

        #endregion
    }

    /// <summary>
    /// Registers the service in the manifest as not exported, with the connected-device foreground
    /// service type.
    /// </summary>
    [Service(
          ForegroundServiceType = Android.Content.PM.ForegroundService.TypeConnectedDevice,
          Exported = false)]
    public class DfuService : DfuBaseService
    {
        protected override Java.Lang.Class NotificationTarget
        {
            get
            {
                // Names the activity class the DFU service uses as its notification target.
                return Java.Lang.Class.FromType(typeof(NordicSecureDFUProgressActivity));
            }
        }
    }

    public class NordicSecureDFUProgressActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            bool isTaskRoot = IsTaskRoot;
            // Quietly finish and go away, dropping the user back into the activity
            //  at the top of the stack (ie: the last state of this task)
            Finish();
        }
    }
}
