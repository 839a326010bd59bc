using System;
using com.zalvono;
using com.zalvono.ui;
using System.ComponentModel;
using Newtonsoft.Json.Linq;




#if ExaCROSSPLATFORM
#endif

using Android.Content;
using Android.Runtime;
using System.Security.Cryptography;
using TimeZoneConverter;
using Android.Provider;
using System.Collections.Concurrent;

#if ANDROID
#endif

namespace com.torverio.mobile
{
    public class PetRenronix : IPropertiesChangeItem
    {

        private int pID;
        private String pName;
        private int? pImageID;
        private String pImageCloudURL;

        private enumPetKind pPetKind;
        private int pPetBreedID;
        private PetDetails pDetails;

        private int pTimeZoneID;
        private int? pRadioFrequencyCountryID;
        private int pViewOrderID;

        private int? pLostReportID = null;
        private bool pLostReportPublicListing;

        private String pMicrochip = null;
        private enumMicrochipPaymentState pMicrochipPaymentState;
        private String pMicrochipPaymentURL;

        private MergeableList<QRTag> pQRTags;
        private enumQRTagPaymentState pQRTagPaymentState;
        private String pQRTagPaymentURL;

        private int? pRenronixID;
        private String pRenronixImei;

        private enumRenronixType pRenronixType;
        private String pRenronixFirmware;

        private double pUpdateFrequency;
        private bool pEnableGPSOnDefault;
        private bool pEnableTourRecording;
        private bool pEnableEnergySavingMode;
        private enumServiceProvider pServiceProvider;
        private int pExpiredDays;
        private bool pSimIsActive;

        private enumIoTReconciliation pIoTReconciliation;

        private enumPetRenronixViewState pViewState;
        private enumServiceState pServiceState;
        private bool pFWUpdateAvailable = false;
        private bool pFWUpdateShowPopup = true;
        private String pFWUpdateURL = null;

        private bool pNeedBandSetup = false;
        private bool pNeedBandSetupShowPopup = true;

        private PetRenronixState pState;
        private PetRenronixBLEState pBLEState;
        private PetRenronixActivityInfo pActivityInfo;
        private DateTime pLastBLEScanSavedDate;
        private DateTime pLastBLEScanSavedOnServerDate;
        public event EventHandler RenronixInVirtualLeashChanged;
        private VirtualLeashState pRenronixIsInVirtualLeash = VirtualLeashState.NotIn;
        private String pRenronixSerial;
        private bool pSelected;


        public EXAHTTPResultState pLastRenronixRequestState = EXAHTTPResultState.Idle;
        public EXAHTTPResultState LastRenronixRequestState
        {
            get { return pLastRenronixRequestState; }
            set
            {
                if (pLastRenronixRequestState != value)
                {
                    pLastRenronixRequestState = value;
                    NotifyPropertyChanged("LastRenronixRequestState");
                }
            }
        }
        public int LastRenronixRequestStateCounter { get; set; }

        public NotificationMessage LastNotification;

        private DLPetRenronix pDataLoader;
        public DLPetRenronix DataLoader
        {
            get
            {
                return pDataLoader;
            }
            private set
            {
                pDataLoader = value;
            }
        }

        public bool BlockNewActionForSimState
        {
            get
            {

                bool ret = false;
                switch (pServiceProvider)
                {
                    case enumServiceProvider.kspRenronix:
                    case enumServiceProvider.kspGalrotroGlobal:
                    case enumServiceProvider.kspRenronix2:
                        {
                            ret = !pSimIsActive;
                            break;
                        }
                    default:
                        {
                            ret = false;
                            break;
                        }
                }

                return ret;
            }
        }

        public bool BlockNewActionForSubscription
        {
            get
            {
                return (pServiceState == enumServiceState.ssNoSubscription || pServiceState == enumServiceState.ssExpiredAndDisable);
            }
        }

        public bool BlockNewActionForPredictedState
        {
            get
            {
                return (State != null && State.PredictedState != enumPredictedState.pdOk);
            }
        }
      
        public PetRenronix()
        {
            pID = 0;
            pName = "";
            pImageID = null;
            pImageCloudURL = "";

            pPetKind = enumPetKind.pkCat;

            pTimeZoneID = 0;
            pViewOrderID = 0;

            pQRTags = new MergeableList<QRTag>();

            pRenronixID = -1;
            pRenronixImei = "";

            pRenronixType = enumRenronixType.kvsUnknown;
            pRenronixFirmware = "";
      
            pUpdateFrequency = 1;
            pEnableGPSOnDefault = false;
            pEnableTourRecording = false;

            pServiceProvider = enumServiceProvider.kvsUnknown;
            pExpiredDays = 0;
            pIoTReconciliation = enumIoTReconciliation.iotReconciliationUnknown;

            pViewState = enumPetRenronixViewState.kvsServiceAlert;
            pServiceState = enumServiceState.ssUnknown;

            LastRenronixRequestState = EXAHTTPResultState.Idle;
            DataLoader = new DLPetRenronix(this);
        }

        private int FindManufacturDataStartPosition(byte[] scanRecord)
        {
            int iBeacon0 = 0;
            try
            {
                do
                {

                    if (iBeacon0 > scanRecord.Length - 1)
                    {
                        return -1;
                    }

                    if (iBeacon0 + 1 > scanRecord.Length - 1)
                    {
                        return -1;
                    }

                    if (scanRecord[iBeacon0 + 1] == 0xff)
                    {
                        return iBeacon0 + 2;
                    }

                    if (scanRecord[iBeacon0] == 0x00)
                    {
                        return -1;
                    }
                    else
                    {
                        iBeacon0 += (scanRecord[iBeacon0]) + 1;
                    }

                } while (iBeacon0 <= scanRecord.Length);
                return -1;
            }
            catch (System.Exception)
            {

            }

            return -1;
        }

        public void UpdateDataFromAdvertise(byte[] scanRecord)
        {
            if (pState == null)
            {
                pState = new PetRenronixState(this);
            }

            int iBeacon0 = FindManufacturDataStartPosition(scanRecord);

            //Per applicazioni che hanno un diverso dimensionamento del vettore manufacturer
            if (iBeacon0 >= 0 && scanRecord.Length - iBeacon0 >= 20)
            {
                UInt32 timestamp = BitConverter.ToUInt32(scanRecord, iBeacon0+16);
                if (timestamp != 0) //Un renronix senza data non mi interessa
                {
                    pState.BLE_Battery = scanRecord[iBeacon0];

                    UInt16 motionStageCount_A = BitConverter.ToUInt16(scanRecord, iBeacon0 + 2);
                    UInt16 motionStageCount_B = BitConverter.ToUInt16(scanRecord, iBeacon0 + 4);
                    UInt16 motionStageCount_C = BitConverter.ToUInt16(scanRecord, iBeacon0 + 6);
                    UInt16 ActivityCount = BitConverter.ToUInt16(scanRecord, iBeacon0 + 8);
                    UInt16 RestCount = BitConverter.ToUInt16(scanRecord, iBeacon0 + 10);
                    UInt16 PresenceCount = BitConverter.ToUInt16(scanRecord, iBeacon0 + 12);
                    UInt16 AwakeCount = BitConverter.ToUInt16(scanRecord, iBeacon0 + 14);

                    UInt16 isProne = 0;
                    UInt16 isWalk = 0;
                    UInt16 isTrot = 0;
                    UInt16 isGallop = 0;

                    pState.UpdateActivity(motionStageCount_A,
                        motionStageCount_B,
                        motionStageCount_C,
                        RestCount,
                        ActivityCount,
                        AwakeCount,
                        PresenceCount,
                        isProne,
                        isWalk,
                        isTrot,
                        isGallop);
                    pState.BLE_Timestamp = timestamp;
                }
            }
        }

        #region Proprietà
        public int ID
        {
            get { return pID; }
            set
            {
                if (pID != value)
                {
                    pID = value;
                    NotifyPropertyChanged("ID");
                }
            }
        }

        public String Name
        {
            get { return pName; }
            set
            {
                if (pName != value)
                {
                    pName = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        public int? ImageID
        {
            get { return pImageID; }
            set
            {
                if (pImageID != value)
                {
                    pImageID = value;
                    NotifyPropertyChanged("ImageID");
                }
            }
        }
        public string ImageCloudURL
        {
            get { return pImageCloudURL; }
            set
            {
                if (pImageCloudURL != value)
                {
                    pImageCloudURL = value;
                    NotifyPropertyChanged("ImageCloudURL");
                }
            }
        }

        public enumPetKind PetKind
        {
            get { return pPetKind; }
            set
            {
                if (pPetKind != value)
                {
                    pPetKind = value;
                    NotifyPropertyChanged("PetKind");
                }
            }
        }

        public int PetBreedID
        {
            get { return pPetBreedID; }
            set
            {
                if (pPetBreedID != value)
                {
                    pPetBreedID = value;
                    NotifyPropertyChanged("PetBreedID");
                }
            }
        }

        public PetDetails Details
        {
            get { return pDetails; }
            set
            {
                if (pDetails != value)
                {
                    pDetails = value;
                    NotifyPropertyChanged("Details");
                }
            }
        }

        public int TimeZoneID
        {
            get { return pTimeZoneID; }
            set
            {
                if (pTimeZoneID != value)
                {
                    pTimeZoneID = value;

                    TZItem = KMCore.GetClient().KMEnviroments.GetTimeZoneByID(pTimeZoneID);

                    NotifyPropertyChanged("TimeZoneID");
                }
            }
        }

        /// <summary>
        /// ID tabella Country.
        /// </summary>
        public int? RadioFrequencyCountryID
        {
            get { return pRadioFrequencyCountryID; }
            set
            {
                if (pRadioFrequencyCountryID != value)
                {
                    pRadioFrequencyCountryID = value;
                    NotifyPropertyChanged("RadioFrequencyCountryID");
                }
            }
        }

        public TimeZoneItem TZItem { get; set; }

        private bool pViewOrderIsChanged = false;
        public bool ViewOrderIsChanged
        {
            get { return pViewOrderIsChanged; }
            set { pViewOrderIsChanged = value; }
        }
        public int ViewOrderID
        {
            get { return pViewOrderID; }
            set
            {
                if (pViewOrderID != value)
                {
                    pViewOrderID = value;
                    pViewOrderIsChanged = true;
                }
            }
        }
        public int OrderWithOther(int otherID)
        {
            if (pViewOrderID < otherID) return -1;
            if (pViewOrderID > otherID) return 1;
            return 0;
        }
        public bool IsLost { get { return pLostReportID != null; } }
        public int? LostReportID
        {
            get { return pLostReportID; }
            set
            {
                if (pLostReportID != value)
                {
                    pLostReportID = value;
                    NotifyPropertyChanged("LostReportID");
                }
            }
        }
        public bool LostReportPublicListing
        {
            get { return pLostReportPublicListing; }
            set
            {
                if (pLostReportPublicListing != value)
                {
                    pLostReportPublicListing = value;
                    NotifyPropertyChanged("LostReportPublicListing");
                }
            }
        }

        /// <summary>
        /// Restituisce il microchip associato al Renronix.
        /// </summary>
        public String Microchip
        {
            get { return pMicrochip; }
            protected set
            {
                if (pMicrochip != value)
                {
                    pMicrochip = value;
                    NotifyPropertyChanged("Microchip");
                }
            }
        }

        public enumMicrochipPaymentState MicrochipPaymentState
        {
            get
            {
                return pMicrochipPaymentState;
            }
            protected set
            {
                if (pMicrochipPaymentState != value)
                {
                    pMicrochipPaymentState = value;
                    NotifyPropertyChanged("MicrochipPaymentState");
                }
            }
        }
        public String MicrochipPaymentURL
        {
            get { return pMicrochipPaymentURL; }
            protected set
            {
                if (pMicrochipPaymentURL != value)
                {
                    pMicrochipPaymentURL = value;
                    NotifyPropertyChanged("MicrochipPaymentURL");
                }
            }
        }
        public MergeableList<QRTag> QRTags
        {
            get { return pQRTags; }
            protected set
            {
                if (pQRTags != value)
                {
                    pQRTags = value;
                    NotifyPropertyChanged("QRTags");
                }
            }
        }

        public enumQRTagPaymentState QRTagPaymentState
        {
            get
            {
                return pQRTagPaymentState;
            }
            protected set
            {
                if (pQRTagPaymentState != value)
                {
                    pQRTagPaymentState = value;
                    NotifyPropertyChanged("QRTagPaymentState");
                }
            }
        }
        public String QRTagPaymentURL
        {
            get { return pQRTagPaymentURL; }
            protected set
            {
                if (pQRTagPaymentURL != value)
                {
                    pQRTagPaymentURL = value;
                    NotifyPropertyChanged("QRTagPaymentURL");
                }
            }
        }


        public PetRenronixBLEState BLEState
        {
            get { return pBLEState; }
            set
            {
                if (pBLEState != value)
                {
                    if (pBLEState!=null)
                    {
                        pBLEState.PropertyChanged -= PBLEState_PropertyChanged;
                    }
                    
                    pBLEState = value;

                    pBLEState.PropertyChanged += PBLEState_PropertyChanged;

                    NotifyPropertyChanged("BLEState");
                }
            }
        }

        private void PBLEState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(e.PropertyName);
        
        }
        #endregion Proprietà

        public void PerformCommonOperations()
        {
            UpdateIsInVirtualLeash();
        }

        private void UpdateIsInVirtualLeash()
        {
            //Check to see if they are in range
            DateTime? lastAdvertiseDateTime = pBLEState.LastAdvertiseDateTime;

            if (lastAdvertiseDateTime == null)
            {
                RenronixIsInVirtualLeash = VirtualLeashState.NotIn;
            }
            else if (System.DateTime.Now.Subtract((DateTime)this.pBLEState.LastAdvertiseDateTime).TotalSeconds < 20)
            {
                RenronixIsInVirtualLeash = VirtualLeashState.Strong;
            }
            else if (System.DateTime.Now.Subtract((DateTime)this.pBLEState.LastAdvertiseDateTime).TotalSeconds < 60)
            {
                RenronixIsInVirtualLeash = VirtualLeashState.Weak;
            }
            else
            {
                RenronixIsInVirtualLeash = VirtualLeashState.NotIn;
            }
        }

        public bool HasRenronix
        {
            get
            {
                if (pRenronixID != null)
                {
                    return ((int)pRenronixID > 0);
                }
                else
                {
                    return false;
                }
            }
        }
        public bool HasMicrochip { get { return pMicrochip != null; } }
        public bool HasQRTag
        {
            get
            {
                return (pQRTags.Count > 0);
            }
        }
        /// <summary>
        /// Restituisce se il pet può essere dichiarato perso.
        /// Restituisce true se ha un microchip o un QR tag con abbonamento non scaduto
        /// </summary>
        public bool CanReportAsLost
        {
            get { return ((HasMicrochip && (pMicrochipPaymentState != enumMicrochipPaymentState.Unpaid)) || (HasQRTag && (pQRTagPaymentState != enumQRTagPaymentState.Unpaid))); }
        }

        public int? RenronixID
        {
            get { return pRenronixID; }
            set
            {
                if (pRenronixID != value)
                {
                    pRenronixID = value;
                    NotifyPropertyChanged("RenronixID");
                }
            }
        }

        public bool IsWithUser
        {
            get
            {
                if (RenronixIsInVirtualLeash == VirtualLeashState.Strong)
                {
                    return true;
                }
                else
                {
                    if ((State.DistanceFromMe <= 8) && State.BestElapsedSeconds <= 30 && State.Radius <= 7)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

            }
        }

        public VirtualLeashState RenronixIsInVirtualLeash
        {
            get { return pRenronixIsInVirtualLeash; }
            private set
            {
                if (pRenronixIsInVirtualLeash != value)
                {
                    pRenronixIsInVirtualLeash = value;
                    if (RenronixInVirtualLeashChanged != null)
                    {
                        RenronixInVirtualLeashChanged.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        public DateTime LastBLEScanSavedOnServerDate
        {
            get { return pLastBLEScanSavedOnServerDate; }
            set { pLastBLEScanSavedOnServerDate = value; }
        }

        public String RenronixImei
        {
            get { return pRenronixImei; }
            set
            {
                if (pRenronixImei != value)
                {
                    pRenronixImei = value;
                    NotifyPropertyChanged("RenronixImei");
                }
            }
        }
        public String RenronixSerial
        {
            get { return pRenronixSerial; }
            set
            {
                if (pRenronixSerial != value)
                {
                    pRenronixSerial = value;
                    NotifyPropertyChanged("RenronixSerial");
                }
            }
        }        

        public bool EnableSoundFunction
        {
            get
            {
                return ((pRenronixType == enumRenronixType.ktCAT) || (pRenronixType == enumRenronixType.ktDOG));
            }
        }

        public bool EnableLightFunction
        {
            get
            {
                return ((pRenronixType == enumRenronixType.ktEVO) || (pRenronixType == enumRenronixType.ktCAT) || (pRenronixType == enumRenronixType.ktDOG));
            }
        }

        public bool EnableVirtualLeashFunction
        {
            get
            {
                return ((pRenronixType == enumRenronixType.ktEVO) || (pRenronixType == enumRenronixType.ktCAT) || (pRenronixType == enumRenronixType.ktDOG));
            }
        }

        public enumRenronixType RenronixType
        {
            get { return pRenronixType; }
            set
            {
                if (pRenronixType != value)
                {
                    pRenronixType = value;
                    NotifyPropertyChanged("RenronixType");
                }
            }
        }

        public String RenronixFirmware
        {
            get { return pRenronixFirmware; }
            set
            {
                if (pRenronixFirmware != value)
                {
                    pRenronixFirmware = value;
                    NotifyPropertyChanged("RenronixFirmware");
                }
            }
        }

        public double UpdateFrequency
        {
            get { return pUpdateFrequency; }
            set
            {
                if (pUpdateFrequency != value)
                {
                    pUpdateFrequency = value;
                    NotifyPropertyChanged("UpdateFrequency");
                }
            }
        }

        public bool EnableGPSOnDefault
        {
            get { return pEnableGPSOnDefault; }
            set
            {
                if (pEnableGPSOnDefault != value)
                {
                    pEnableGPSOnDefault = value;
                    NotifyPropertyChanged("EnableGPSOnDefault");
                }
            }
        }

        public bool EnableTourRecording
        {
            get { return pEnableTourRecording; }
            set
            {
                if (pEnableTourRecording != value)
                {
                    pEnableTourRecording = value;
                    NotifyPropertyChanged("EnableTourRecording");
                }
            }
        }

        public bool EnableEnergySavingMode
        {
            get { return pEnableEnergySavingMode; }
            set
            {
                if (pEnableEnergySavingMode != value)
                {
                    pEnableEnergySavingMode = value;
                    NotifyPropertyChanged("EnableEnergySavingMode");
                }
            }
        }

        public enumServiceProvider ServiceProvider
        {
            get { return pServiceProvider; }
            set
            {
                if (pServiceProvider != value)
                {
                    pServiceProvider = value;
                    NotifyPropertyChanged("ServiceProvider");
                }
            }
        }

        public int ExpiredDays
        {
            get { return pExpiredDays; }
            set
            {
                if (pExpiredDays != value)
                {
                    pExpiredDays = value;
                    NotifyPropertyChanged("ExpiredDays");
                }
            }
        }


        public bool SimIsActive
        {
            get { return pSimIsActive; }
            set
            {
                if (pSimIsActive != value)
                {
                    pSimIsActive = value;
                    NotifyPropertyChanged("SimIsActive");
                }
            }
        }

        public enumIoTReconciliation IoTReconciliation
        {
            get { return pIoTReconciliation; }
            set
            {
                if (pIoTReconciliation != value)
                {
                    pIoTReconciliation = value;
                    NotifyPropertyChanged("IoTReconciliation");
                }
            }
        }

        public enumPetRenronixViewState ViewState
        {
            get { return pViewState; }
            set
            {
                if (pViewState != value)
                {
                    pViewState = value;
                    NotifyPropertyChanged("ViewState");
                }
            }
        }

        public enumServiceState ServiceState
        {
            get { return pServiceState; }
            set
            {
                if (pServiceState != value)
                {
                    pServiceState = value;
                    NotifyPropertyChanged("ServiceState");
                }
            }
        }

        public bool FWUpdateAvailable
        {
            get { return pFWUpdateAvailable; }
            set
            {
                if (pFWUpdateAvailable != value)
                {
                    pFWUpdateAvailable = value;
                    NotifyPropertyChanged("FWUpdateAvailable");
                }
            }
        }

        public bool FWUpdateShowPopup
        {
            get { return pFWUpdateShowPopup; }
            set
            {
                if (pFWUpdateShowPopup != value)
                {
                    pFWUpdateShowPopup = value;
                    NotifyPropertyChanged("FWUpdateShowPopup");
                }
            }
        }

        public String FWUpdateURL
        {
            get { return pFWUpdateURL; }
            set
            {
                if (pFWUpdateURL != value)
                {
                    pFWUpdateURL = value;
                    NotifyPropertyChanged("FWUpdateURL");
                }
            }
        }


        public bool NeedBandSetup
        {
            get { return pNeedBandSetup; }
            set
            {
                if (pNeedBandSetup != value)
                {
                    pNeedBandSetup = value;
                    NotifyPropertyChanged("NeedBandSetup");
                }
            }
        }

        public bool NeedBandSetupShowPopup
        {
            get { return pNeedBandSetupShowPopup; }
            set
            {
                if (pNeedBandSetupShowPopup != value)
                {
                    pNeedBandSetupShowPopup = value;
                    NotifyPropertyChanged("NeedBandSetupShowPopup");
                }
            }
        }

        public PetRenronixState State
        {
            get { return pState; }
            private set
            {
                if (pState != value)
                {
                    if (pState != null)
                    {
                        if (RenronixID != value.RenronixID)
                        {
                            throw new Exception("Questo state non è di questo Renronix!");
                        }
                        pState.PropertyChanged -= pState_PropertyChanged;
                    }


                    pState = value;

                    pState.PropertyChanged += pState_PropertyChanged;
                    NotifyPropertyChanged("State");
                }
            }
            }

            public PetRenronixActivityInfo ActivityInfo
            {
                get { return pActivityInfo; }
                set { pActivityInfo = value; }
            }

            private void pState_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                NotifyPropertyChanged(e.PropertyName);
            }


        public static enumIoTReconciliation FromServerIoTReconciliation(string IotReconciliation)
        {
            enumIoTReconciliation ret = enumIoTReconciliation.iotReconciliationUnknown;

            switch (IotReconciliation)
            {
                case "active":
                    {
                        ret = enumIoTReconciliation.iotReconciliationActive;
                        break;
                    }
                case "activating":
                    {
                        ret = enumIoTReconciliation.iotReconciliationActivating;
                        break;
                    }
                case "inactive":
                    {
                        ret = enumIoTReconciliation.iotReconciliationInactive;
                        break;
                    }
                case "unregistered":
                    {
                        ret = enumIoTReconciliation.iotReconciliationUnregistered;
                        break;
                    }
                case "activation_failed":
                    {
                        ret = enumIoTReconciliation.iotReconciliationActivationFailed;
                        break;
                    }
            }
            return ret;
        }

        public static enumRenronixType FromServerRenronixType(string RenronixType)
        {
            enumRenronixType ret = enumRenronixType.kvsUnknown;
            try
            {
                ret = (enumRenronixType)System.Enum.Parse(typeof(enumRenronixType), RenronixType);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Cast enumRenronixType exception: " + e.ToString());
            }
            return ret;
        }

        public static enumServiceProvider FromServerServiceProvider(string ServiceProvider)
        {
            enumServiceProvider ret = enumServiceProvider.kvsUnknown;
            try
            {
                ret = (enumServiceProvider)System.Enum.Parse(typeof(enumServiceProvider), ServiceProvider);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Cast enumServiceProvider exception: " + e.ToString());
            }
            return ret;
        }

        public bool UpdateWithServerResponse_PetRenronixList(JObject JPetRenronix)
        {
            this.BeginEdit("UpdateWithServerResponse_PetRenronixList");

            this.ID = (int)JPetRenronix["petID"];
            this.Name = JPetRenronix["petName"].ToString();
            this.ImageID = (int?)JPetRenronix["imageID"];
            this.ImageCloudURL = (string)JPetRenronix["imageCloudURL"];
            this.PetKind = (enumPetKind)((int)JPetRenronix["petKind"]);
            this.PetBreedID = (int)JPetRenronix["petBreed"];
            if (JPetRenronix["timeZoneID"] != null)
            {
                this.TimeZoneID = (int)JPetRenronix["timeZoneID"];
            }
            if (JPetRenronix["radioFrequencyCountryID"] != null)
            {
                this.RadioFrequencyCountryID = ((string)JPetRenronix["radioFrequencyCountryID"] == "") ? null : (int?)JPetRenronix["radioFrequencyCountryID"];
            }
            this.ViewOrderID = (int)JPetRenronix["viewOrderID"];

            if (JPetRenronix["renronixID"].ToString() != "")
            {
                this.RenronixID = (int)JPetRenronix["renronixID"];
                this.RenronixSerial = JPetRenronix["renronixSerial"].ToString();
                this.RenronixImei = JPetRenronix["renronixIMEI"].ToString();
                this.RenronixType = PetRenronix.FromServerRenronixType((string)JPetRenronix["renronixType"]);
                this.RenronixFirmware = JPetRenronix["renronixFirmware"].ToString();

                this.UpdateFrequency = (double)JPetRenronix["updateFrequency"];
                this.EnableGPSOnDefault = (bool)JPetRenronix["enableGPSOnDefault"];
                this.EnableTourRecording = ((JPetRenronix["tourRecording"] != null) ? (((int)JPetRenronix["tourRecording"] != 0) ? true : false) : false);
                this.EnableEnergySavingMode = ((JPetRenronix["energySavingMode"] != null) ? (((int)JPetRenronix["energySavingMode"] != 0) ? true : false) : true);
                this.ServiceProvider = PetRenronix.FromServerServiceProvider((string)JPetRenronix["serviceProvider"]);
                this.ExpiredDays = (int)JPetRenronix["expired_days"];
                this.IoTReconciliation = PetRenronix.FromServerIoTReconciliation((string)JPetRenronix["iot_reconciliation"]);

                this.SimIsActive = (JPetRenronix["sim_is_active"] == null ? true : (bool)JPetRenronix["sim_is_active"]);

                if (JPetRenronix["fw_update_available"] != null)
                {
                    this.FWUpdateAvailable = (bool)JPetRenronix["fw_update_available"];
                    this.FWUpdateURL = JPetRenronix["fw_update_url"].ToString();
                }

                if (JPetRenronix["need_band_setup"] != null)
                {
                    this.NeedBandSetup = (bool)JPetRenronix["need_band_setup"];
                }

                bool mantainance = (bool)JPetRenronix["in_mantainance"];
                bool replacing = (bool)JPetRenronix["in_replacing"];
                bool firmwareNeedUpgrade = (bool)JPetRenronix["firmware_need_upgrade"];

                EvaluateViewAndServiceState(mantainance, replacing, firmwareNeedUpgrade);

                if (JPetRenronix["lastPasseggiataTimestamp"] != null)
                {
                    pBLEState.LastServerUnixTimeStamp = (uint)JPetRenronix["lastPasseggiataTimestamp"];
                }
            }
            UpdateProductsFromResponse(JPetRenronix);

            this.EndEdit();
            return true;
        }

        public static PetRenronix PetRenronixFromServerResponse_PetRenronixList(JObject JPetRenronix)
        {
            PetRenronix renronix = new PetRenronix();
            renronix.pID = (int)JPetRenronix["petID"];
            renronix.pName = JPetRenronix["petName"].ToString();
            renronix.pImageID = (int?)JPetRenronix["imageID"];
            renronix.ImageCloudURL = (string)JPetRenronix["imageCloudURL"];
            renronix.pPetKind = (enumPetKind)((int)JPetRenronix["petKind"]);
            renronix.PetBreedID = (int)JPetRenronix["petBreed"];
            if (JPetRenronix["timeZoneID"] != null)
            {
                renronix.TimeZoneID = (int)JPetRenronix["timeZoneID"];
            }
            if (JPetRenronix["radioFrequencyCountryID"] != null)
            {
                renronix.RadioFrequencyCountryID = ((string)JPetRenronix["radioFrequencyCountryID"] == "") ? null : (int?)JPetRenronix["radioFrequencyCountryID"];
            }
            renronix.ViewOrderID = (int)JPetRenronix["viewOrderID"];

            renronix.State = new PetRenronixState(renronix);
            renronix.ActivityInfo = new PetRenronixActivityInfo(renronix);
            renronix.BLEState = new PetRenronixBLEState(renronix);

            if (JPetRenronix["renronixID"].ToString() != "")
            {
                renronix.pRenronixID = (int)JPetRenronix["renronixID"];
                renronix.RenronixSerial = JPetRenronix["renronixSerial"].ToString();
                renronix.pRenronixImei = JPetRenronix["renronixIMEI"].ToString();
                renronix.pRenronixType = PetRenronix.FromServerRenronixType((string)JPetRenronix["renronixType"]);
                renronix.pRenronixFirmware = JPetRenronix["renronixFirmware"].ToString();

                renronix.pUpdateFrequency = (double)JPetRenronix["updateFrequency"];
                renronix.pEnableGPSOnDefault = (bool)JPetRenronix["enableGPSOnDefault"];
                renronix.pEnableTourRecording = ((JPetRenronix["tourRecording"] != null) ? (((int)JPetRenronix["tourRecording"] != 0) ? true : false) : false);
                renronix.pEnableEnergySavingMode = ((JPetRenronix["energySavingMode"] != null) ? (((int)JPetRenronix["energySavingMode"] != 0) ? true : false) : true);
                renronix.pServiceProvider = PetRenronix.FromServerServiceProvider((string)JPetRenronix["serviceProvider"]);
                renronix.pExpiredDays = (int)JPetRenronix["expired_days"];

                renronix.SimIsActive = (JPetRenronix["sim_is_active"] == null ? true : (bool)JPetRenronix["sim_is_active"]);
                renronix.pIoTReconciliation = PetRenronix.FromServerIoTReconciliation((string)JPetRenronix["iot_reconciliation"]);

                if (JPetRenronix["fw_update_available"] != null)
                {
                    renronix.FWUpdateAvailable = (bool)JPetRenronix["fw_update_available"];
                    renronix.FWUpdateURL = JPetRenronix["fw_update_url"].ToString();
                }

                if (JPetRenronix["need_band_setup"] != null)
                {
                    renronix.NeedBandSetup = (bool)JPetRenronix["need_band_setup"];
                }

                bool mantainance = (bool)JPetRenronix["in_mantainance"];
                bool replacing = (bool)JPetRenronix["in_replacing"];
                bool firmwareNeedUpgrade = (bool)JPetRenronix["firmware_need_upgrade"];

                renronix.EvaluateViewAndServiceState(mantainance, replacing, firmwareNeedUpgrade);

                renronix.ActivityInfo = new PetRenronixActivityInfo(renronix);

                if (JPetRenronix["lastPasseggiataTimestamp"] != null)
                {
                    renronix.BLEState.LastServerUnixTimeStamp = (uint)JPetRenronix["lastPasseggiataTimestamp"];
                }
            }
            renronix.UpdateProductsFromResponse(JPetRenronix);

            return renronix;
        }

        /// <summary>
        /// The microchip, the QR tags, their payment states and the open lost report; an absent
        /// key means none.
        /// </summary>
        private void UpdateProductsFromResponse(JObject JPetRenronix)
        {
            this.Microchip = (string)JPetRenronix["microchip"];
            this.MicrochipPaymentState = (enumMicrochipPaymentState)((int?)JPetRenronix["microchip_payment_state"] ?? 0);
            this.MicrochipPaymentURL = (string)JPetRenronix["microchip_payment_url"];
            UpdateQRTagsFromResponse(JPetRenronix["qrtags"] as JArray ?? new JArray());
            this.QRTagPaymentState = (enumQRTagPaymentState)((int?)JPetRenronix["qrtag_payment_state"] ?? 0);
            this.QRTagPaymentURL = (string)JPetRenronix["qrtag_payment_url"];
            this.LostReportID = (int?)JPetRenronix["lost_report_id"];
        }

        private void UpdateQRTagsFromResponse(JArray JQRTags)
        {
            QRTags.BeginEdit(true);
            for (int i = 0; i < JQRTags.Count; i++)
            {
                JObject o = (JObject)JQRTags[i];
                QRTags.AddOrMerge(new QRTag((string)o["serial_number"]));
            }
            QRTags.EndEdit();
        }

        public override bool Equals(object obj)
        {
            PetRenronix other = obj as PetRenronix;
            if (other != null && other.ID == this.ID)
            {
                return true;
            }
            return false;
        }

        public void EvaluateViewAndServiceState(bool Mantainance, bool Replacing,bool FirmwareNeedUpgrade)
        {
            enumPetRenronixViewState curViewState = enumPetRenronixViewState.kvsServiceAlert;
            enumServiceState curServiceState = enumServiceState.ssUnknown;

            if (this.ServiceProvider == enumServiceProvider.kspGalrotroGlobal)
            {
                if ((this.IoTReconciliation == enumIoTReconciliation.iotReconciliationActive) && (this.ExpiredDays < 1))
                {
                    curServiceState = enumServiceState.ssNormal;
                    curViewState = enumPetRenronixViewState.kvsNormal;
                }
                else
                {
                    curServiceState = enumServiceState.ssIoTProblem;
                }
            }
            else
            {
                if (this.ExpiredDays >= 7300)
                {
                    curServiceState = enumServiceState.ssNoSubscription;
                }
                else if (this.ExpiredDays >= 15)
                {
                    curServiceState = enumServiceState.ssExpiredAndDisable;
                }
                else
                {
                    curViewState = enumPetRenronixViewState.kvsNormal;
                    if (this.ExpiredDays >= 1)
                    {
                        curServiceState = enumServiceState.ssExpiredAndAvailable;
                    }
                    else if (this.ExpiredDays >= -15)
                    {
                        curServiceState = enumServiceState.ssExpiring;
                    }
                    else
                    {
                        curServiceState = enumServiceState.ssNormal;
                    }
                }
            }

            if (curViewState == enumPetRenronixViewState.kvsNormal)
            {
                if (FirmwareNeedUpgrade)
                {
                    curViewState = enumPetRenronixViewState.ssFirmwareNeedUpdate;
                }
            }

            ViewState = curViewState;
            ServiceState = curServiceState;
        }
    }
}
