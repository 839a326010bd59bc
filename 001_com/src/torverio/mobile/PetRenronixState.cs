/*
 * Keeps the live state of one PetRenronix (position, battery, activity counters, operating,
 * flashlight and sound status) and raises PropertyChanged when the exposed values change.
 * Positions arrive from two sources: server replies, parsed by UpdateWithServerResponse and passed
 * to UpdateSRVLocation, and BLE data, through UpdateBLELocation. Both store raw SRV_ or BLE_
 * values. Coordinate_Evaluate then picks one source from the operating status and the age and
 * radius of each fix. It copies that source into Latitude, Longitude, Altitude, Address and
 * Radius, adds fast tracking path points and saves the last location to the local database, which
 * the constructor reads back. User commands for operating, flashlight and sound status follow a
 * Start, then Confirm or Restore sequence: Start saves the current value and refuses repeats,
 * Restore writes the saved value back. Activity_Evaluate decides whether activity figures come
 * from BLE or the server.
 */
using System.Timers;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using Android.Views;
using SQLitePCL;
using System.Data.Common;
using System.Xml.Xsl;
using Microsoft.Data.Sqlite;
using System.Globalization;
using System.Net.Http;
using com.torverio.mobile;

namespace com.torverio.mobile
{
    /// <summary>
    /// Descrive lo stato del renronix
    /// </summary>
    public class PetRenronixState : INotifyPropertyChanged
    {

        #region Variabili
        /// <summary>
        /// Backing value for RenronixID, taken from the "id" field of each server reply.
        /// </summary>
        private int pRenronixID;

        #region Variabili Privato
        private double pAngle;//direzione verso cui sta guardando il renronix
        /// <summary>
        /// The END values are the chosen position exposed by Latitude, Longitude, Altitude, Address
        /// and Radius; only Coordinate_Evaluate writes them, copying either the SRV or the BLE set
        /// below.
        /// </summary>
        private double? pENDLatitude;
        private double? pENDLongitude;
        private double? pENDAltitude;
        private string pENDAddress;
        private int pENDRadius;

        /// <summary>
        /// Raw position from the last server reply, written by UpdateSRVLocation; latitude and
        /// longitude keep their previous values when a reply carries null or zero coordinates.
        /// </summary>
        private double? pSRVLatitude;
        private double? pSRVLongitude;
        /// <summary>
        /// Server altitude is an int, unlike the BLE altitude; Coordinate_Evaluate converts it to
        /// double when the server position is chosen.
        /// </summary>
        private int? pSRVAltitude;
        private string pSRVAddress;
        private int pSRVRadius;

        /// <summary>
        /// Raw position from BLE, written by UpdateBLELocation, which the constructor also uses to
        /// seed the last saved location from the local database.
        /// </summary>
        private double? pBLELatitude;
        private double? pBLELongitude;
        private double? pBLEAltitude;
        private string pBLEAddress;
        private int pBLERadius;
        /// <summary>
        /// When BLE is used, the larger of this and pBLERadius becomes the effective BLE radius,
        /// both for source selection and for the exposed Radius.
        /// </summary>
        private int pBLEAdditionalRadius;
        /// <summary>
        /// Stored through BLE_RSSI without change notification; the position choice does not read
        /// it.
        /// </summary>
        private int? pBLERSSI;

        /// <summary>
        /// Activity counters written through UpdateActivity; each public setter raises
        /// PropertyChanged only when the value changes.
        /// </summary>
        private int pPlay;
        private int pWalk;
        private int pRun;
        private int pRest;
        private int pSleep;
        private int pSteps;
        private int? pSignalStrength;
        /// <summary>
        /// Technology the server reports for its own fix; it becomes LocalizationTecnology whenever
        /// Coordinate_Evaluate falls back to the server position.
        /// </summary>
        private enumLocalizationTecnology pSRVLocalizationTecnology;
        /// <summary>
        /// Technology of the position chosen by the last Coordinate_Evaluate; ltBLE when the BLE
        /// position won.
        /// </summary>
        private enumLocalizationTecnology pLocalizationTecnology;
        /// <summary>
        /// Set by Activity_Evaluate to atBLE or atSRV to tell which source the activity figures
        /// should come from.
        /// </summary>
        private enumActivityTecnology pActivityTecnology;
        /// <summary>
        /// Filled in place by UpdateWithServerResponse and UpdateGeofencePoints; the object created
        /// in the constructor is kept.
        /// </summary>
        private GeofencePoints pSelectedGeofencePoints;//da non salvare nel DB
        //lockers
        private object pLockOperatingStatus = new object();

        //Info dalle notifiche ESP BLE
        private int pJumps;
        private int pGrooming;
        private int pClimb;
        private int pEat;
        private int pDrink;

        /// <summary>
        /// Only the server battery feeds the exposed Battery; pBLEBattery is stored and re-triggers
        /// Battery_Evaluate but is not copied into Battery.
        /// </summary>
        private int? pSRVBattery;
        private int? pBLEBattery;

        //Campi che arrivano dalle notifiche BLE ESP
        private int? pENDBattery;   
        /// <summary>
        /// Unix seconds of the last BLE activity packet; Activity_Evaluate reads it, and
        /// UpdateWithServerResponse ignores BLE data whose timestamp is older than this.
        /// </summary>
        private uint? pBLETimestamp;

        #region Notify
        /// <summary>
        /// Local time of the last BLE position; null until the first one arrives, in which case
        /// BLE_ElapsedSeconds reports 999999999 and BLE loses every age comparison.
        /// </summary>
        private DateTime? pBLELocationDateTime;
        #endregion
        #endregion

        #region Variabili Pubbliche
        /// <summary>
        /// The distance is in meters and the average speed in km/h. The distance is reset whenever
        /// the operating status changes to one other than fast tracking loading or on.
        /// </summary>
        public double FastTrackingTraveledMeters { get; private set; } = 0;
        /// <summary>
        /// Average speed in km/h over the newest ten path points or fewer, recomputed by
        /// AddPointToFastTrackingPath; the OperatingStatus setter does not reset it, unlike the
        /// traveled distance.
        /// </summary>
        public double FastTrackingTravelAverageSpeed { get; private set; } = 0;
        /// <summary>
        /// The OperatingStatus setter sets this and its timestamp when fast tracking loading or on
        /// begins and clears it when the status leaves fast tracking.
        /// </summary>
        public bool LastFastActivationRequested { get; set; } = false;
        public DateTime LastFastActivationRequestedDT { get; set; }
        /// <summary>
        /// Set with its timestamp the first time the status becomes fast tracking on after a
        /// request; cleared along with the request flag when fast tracking ends.
        /// </summary>
        public bool LastFastActivationHappened { get; set; } = false;
        public DateTime LastFastActivationHappenedDT { get; set; }
        /// <summary>
        /// Reset to false when a new fast tracking loading request begins; nothing in this class
        /// sets it to true.
        /// </summary>
        public bool LastFastOneMinutesAlertShowed { get; set; } = false;
        /// <summary>
        /// Age in seconds of the position that is currently shown: the BLE age when BLE was chosen,
        /// else the server fix age.
        /// </summary>
        public double BestElapsedSeconds => this.LocalizationTecnology == enumLocalizationTecnology.ltBLE ? this.BLE_ElapsedSeconds : this.ElapsedFixTimeSeconds;

        
        #region Variabili Privato
        /// <summary>
        /// Backing value for OperatingStatus; also captured by StartChangeOperatingStatus so
        /// RestoreOperatingStatus can put it back.
        /// </summary>
        private enumOperatingStatus pOperatingStatus;
        /// <summary>
        /// Filled from the "next_call_time" field of the server reply.
        /// </summary>
        private int pUpdateFrequencySeconds;
        /// <summary>
        /// Unix seconds of the last contact, from "contact_time"; TimeToNextContact adds the
        /// owner's UpdateFrequency in hours to it.
        /// </summary>
        private int pContactTime;
        private enumPredictedState pPredictedState;
        /// <summary>
        /// Last flashlight value set through the setter, usually from the server; the
        /// FlashLightStatus getter may report the BLE device state instead.
        /// </summary>
        private enumFlashLightStatus pServerFlashLightStatus;
        private int pFlashLightDurationMin;
        /// <summary>
        /// Last sound value set through the setter; the SoundStatus getter may report the BLE
        /// device state instead.
        /// </summary>
        private enumSoundStatus pServerSoundStatus;
        private int pSoundDurationSec;
        /// <summary>
        /// Unix seconds of the server fix; zero means no fix and makes ElapsedFixTimeSeconds return
        /// 999999999.
        /// </summary>
        private int pFixTime;
        /// <summary>
        /// Local-time form of pFixTime, recomputed by both UpdateSRVLocation and the FixTime setter
        /// so the two never disagree.
        /// </summary>
        private DateTime pFixTimeDateTime;
        /// <summary>
        /// Server clock from "server_timestamp"; its setter raises no change notification.
        /// </summary>
        private int pServerTime;      
        private int pLastNotificationID;
        /// <summary>
        /// User choices for the next flashlight and sound commands, separate from the durations the
        /// server reports in FlashLightDurationMin and SoundDurationSec.
        /// </summary>
        private int pSelectedFlashLightDurationMin;
        private int pSelectedSoundDurationSec;
        #endregion Variabili Privato

        /// <summary>
        /// Owning PetRenronix: supplies ID, BLE state, activity days, virtual leash state and
        /// UpdateFrequency, and wraps restores in BeginEdit/EndEdit.
        /// </summary>
        private PetRenronix pPetRenronix;
        /// <summary>
        /// Meters between the chosen position and the user, refreshed on every Coordinate_Evaluate;
        /// it keeps its last value when the position is null or the calculation throws.
        /// </summary>
        private double pDistanceFromMe;

        /// <summary>
        /// Fast tracking path, newest point at index 0; the OperatingStatus setter clears it
        /// whenever the status leaves fast tracking loading or on.
        /// </summary>
        public List<MapPoint> FastTrackingPathPoints;
        /// <summary>
        /// Date of the first point of the current path; the last point date moves forward with each
        /// new point.
        /// </summary>
        public DateTime FastTrackingFirstPointDate;
        public DateTime FastTrackingLastPointDate;
        public bool IsWaitingForStateUpdateReply;
        /// <summary>
        /// Written here only by updateLastRequestTime; the flags around it are not read or written
        /// anywhere in this class.
        /// </summary>
        public DateTime LastRequestTime;
        public int StartLocationRequestCount;
        #endregion Variabili Pubbliche

        #endregion Variabili

        #region Eventi
        /// <summary>
        /// Raised by the setters of exposed values; the SRV_ and BLE_ setters raise nothing
        /// themselves and instead re-run Coordinate_Evaluate, which raises it for exposed values
        /// that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Both events are raised after the lock is released, so handlers may call back into the
        /// Start methods without waiting on the lock.
        /// </summary>
        public event EventHandler OperatingStatusConfirmed;
        public event EventHandler OperatingStatusRestored;


        #endregion Eventi

        #region Diritti di Accesso Operating Status
        /// <summary>
        /// Time of the last accepted operating status request; used for the 3-second cooldown and
        /// the one-minute stale timeout.
        /// </summary>
        private DateTime? pLastOperatingStatusChangeRequestTime;
        /// <summary>
        /// Non-null while a request is pending and holds the status RestoreOperatingStatus will put
        /// back; Confirm, Restore and the stale check clear it.
        /// </summary>
        private enumOperatingStatus? pSavedOperatingStatus;
        /// <summary>
        /// True only when no request is pending and at least 3 seconds have passed since the last
        /// accepted one. Example: accepted at 10:00:00 and confirmed at 10:00:01, a new request at
        /// 10:00:02 is refused and one at 10:00:03 is accepted. C# locks are re-entrant on the same
        /// thread, so taking the lock again inside StartChangeOperatingStatus does not block.
        /// </summary>
        private bool CanChangeOperatingStatus
        {
            get
            {
                bool vResult = false;
                lock (pLockOperatingStatus)
                {
                    vResult = false;
                    if (this.pSavedOperatingStatus == null)
                    {
                        if (this.pLastOperatingStatusChangeRequestTime != null)
                        {
                            TimeSpan? vElapsed = DateTime.Now - this.pLastOperatingStatusChangeRequestTime;
                            TimeSpan vActivationTime = TimeSpan.FromSeconds(3);
                            vResult = vElapsed >= vActivationTime;
                        }
                        else
                        {
                            vResult = true;
                        }
                    }
                    else
                    {
                        //aggiunto per evitare spamming pulsanti sulla prima richiesta
                        vResult = false;
                    }
                }
                return vResult;
            }
        }
        /// <summary>
        /// Drops a pending request older than one minute so it cannot block new requests
        /// indefinitely. Example: started at 10:00:00 with no reply; a Start at 10:01:01 clears it
        /// and, since more than 3 seconds have passed, accepts the new request. A later Restore
        /// then has nothing to put back.
        /// </summary>
        private void CheckAndResetOperatingStatusIfStale()
        {
            lock (pLockOperatingStatus)
            {
                TimeSpan vStaleTimeout = TimeSpan.FromMinutes(1);
                if (this.pSavedOperatingStatus != null && this.pLastOperatingStatusChangeRequestTime != null)
                {
                    if (DateTime.Now - this.pLastOperatingStatusChangeRequestTime.Value > vStaleTimeout)
                    {
                        AppLog.Write("[DEBUG] " + "Blocco OperatingStatus scaduto (" + vStaleTimeout.TotalSeconds.ToString() + "s). Resetting pSavedOperatingStatus.");
                        this.pSavedOperatingStatus = null;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the caller should send the command. A true result leaves a saved
        /// status pending, which must be ended by ConfirmOperatingStatus or RestoreOperatingStatus;
        /// otherwise each further Start is refused until the one-minute stale reset.
        /// </summary>
        public bool StartChangeOperatingStatus()
        {
            bool vNeedToSendCommand = false;
            lock (pLockOperatingStatus)
            {
                // The stale check runs first so a forgotten request older than a minute no longer
                // counts as pending when CanChangeOperatingStatus is read.
                CheckAndResetOperatingStatusIfStale();
                if (CanChangeOperatingStatus)
                {
                    // Captures the status as it is now; RestoreOperatingStatus writes exactly this
                    // value back.
                    this.pSavedOperatingStatus = this.pOperatingStatus;
                    pLastOperatingStatusChangeRequestTime = DateTime.Now;
                    vNeedToSendCommand = true;
                }

            }
            return vNeedToSendCommand;
        }
        /// <summary>
        /// Keeps the current status and drops the saved one, so a later Restore changes nothing;
        /// the Confirmed event fires on every call.
        /// </summary>
        public void ConfirmOperatingStatus()
        {
            lock (pLockOperatingStatus)
            {
                this.pSavedOperatingStatus = null;
            }
            OperatingStatusConfirmed?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Puts back the status saved at request start, inside an edit on the owning PetRenronix.
        /// The Restored event fires even when nothing was saved, for example when the request had
        /// already timed out as stale.
        /// </summary>
        public void RestoreOperatingStatus(string Reason)
        {
            // The lock is held across BeginEdit, the setter and EndEdit, so any PropertyChanged
            // handlers triggered by the setter run while the lock is held.
            lock (pLockOperatingStatus)
            {
                if (this.pSavedOperatingStatus != null)
                {
                    pPetRenronix.BeginEdit("RestoreOperatingStatus");
                    // Goes through the setter, so restoring to a status other than fast tracking
                    // also clears the fast tracking path, distance and activation flags.
                    this.OperatingStatus = (enumOperatingStatus)this.pSavedOperatingStatus;
                    pPetRenronix.EndEdit();
                    this.pSavedOperatingStatus = null;
                }
            }
            OperatingStatusRestored?.Invoke(this, EventArgs.Empty);
        }
        #endregion Diritti di accesso Operating Status

        #region Dirittti di Accesso FlashLightStatus
        /// <summary>
        /// Flashlight requests use the same 3-second cooldown and pending value as the operating
        /// status, but without a lock and without a stale timeout: a Start that is never confirmed
        /// or restored blocks every later Start.
        /// </summary>
        private DateTime? pLastFlashLightStatusChangeRequestTime;
        private enumFlashLightStatus? pSavedFlashLightStatus;
        /// <summary>
        /// True when nothing is pending and the last accepted request is at least 3 seconds old, or
        /// no request was ever made.
        /// </summary>
        private bool CanChangeFlashLightStatus
        {
            get
            {
                if (this.pSavedFlashLightStatus == null)
                {
                    if (this.pLastFlashLightStatusChangeRequestTime != null)
                    {
                        TimeSpan? vElapsed = DateTime.Now - this.pLastFlashLightStatusChangeRequestTime;
                        TimeSpan vActivationTime = TimeSpan.FromSeconds(3);
                        return vElapsed >= vActivationTime;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    //aggiunto per evitare spamming pulsanti sulla prima richiesta
                    return false;
                }
            }
        }
        /// <summary>
        /// Saves the server-side value pServerFlashLightStatus, not the possibly BLE-derived value
        /// the FlashLightStatus getter returns, and returns true when the command should be sent.
        /// </summary>
        public bool StartChangeFlashLightStatus()
        {
            if (CanChangeFlashLightStatus)
            {
                this.pSavedFlashLightStatus = this.pServerFlashLightStatus;
                pLastFlashLightStatusChangeRequestTime = DateTime.Now;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Drops the saved value so a later RestoreFlashLightStatus does nothing and the cooldown
        /// becomes the only limit.
        /// </summary>
        public void ConfirmFlashLightStatus()
        {
            this.pSavedFlashLightStatus = null;
        }
        /// <summary>
        /// Writes the saved value through the FlashLightStatus setter, which changes only the
        /// server-side value; the getter can still report the BLE state while a connected device
        /// provides one.
        /// </summary>
        public void RestoreFlashLightStatus(string Reason)
        {
            if (this.pSavedFlashLightStatus != null)
            {
                pPetRenronix.BeginEdit("RestoreFlashLightStatus");
                this.FlashLightStatus = (enumFlashLightStatus)this.pSavedFlashLightStatus;
                pPetRenronix.EndEdit();
                this.pSavedFlashLightStatus = null;
            }
        }
        #endregion Diritti di accesso FlashLightStatus

        #region Dirittti di Accesso SoundStatus
        /// <summary>
        /// Sound requests follow the same scheme as the flashlight ones: 3-second cooldown, no lock
        /// and no stale timeout.
        /// </summary>
        private DateTime? pLastSoundStatusChangeRequestTime;
        private enumSoundStatus? pSavedSoundStatus;
        /// <summary>
        /// True when nothing is pending and the last accepted request is at least 3 seconds old, or
        /// no request was ever made.
        /// </summary>
        private bool CanChangeSoundStatus
        {
            get
            {
                if (this.pSavedSoundStatus == null)
                {
                    if (this.pLastSoundStatusChangeRequestTime != null)
                    {
                        TimeSpan? vElapsed = DateTime.Now - this.pLastSoundStatusChangeRequestTime;
                        TimeSpan vActivationTime = TimeSpan.FromSeconds(3);
                        return vElapsed >= vActivationTime;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    //aggiunto per evitare spamming pulsanti sulla prima richiesta
                    return false;
                }
            }
        }
        /// <summary>
        /// Saves the server-side value pServerSoundStatus for a later restore and returns true when
        /// the command should be sent.
        /// </summary>
        public bool StartChangeSoundStatus()
        {
            if (CanChangeSoundStatus)
            {
                this.pSavedSoundStatus = this.pServerSoundStatus;
                pLastSoundStatusChangeRequestTime = DateTime.Now;
                return true;
            }
            else
            {
                return false;
            }
        }
        public void ConfirmSoundStatus()
        {
            this.pSavedSoundStatus = null;
        }
        /// <summary>
        /// Writes the saved value through the SoundStatus setter inside an edit on the owner, then
        /// clears it; does nothing when nothing is saved.
        /// </summary>
        public void RestoreSoundStatus(string Reason)
        {
            if (this.pSavedSoundStatus != null)
            {
                pPetRenronix.BeginEdit("RestoreSoundStatus");
                this.SoundStatus = (enumSoundStatus)this.pSavedSoundStatus;
                pPetRenronix.EndEdit();
                this.pSavedSoundStatus = null;
            }
        }
        #endregion Diritti di accesso SoundStatus

        #region Local Variablies
        /// <summary>
        /// Meters from the user's location to the chosen position, as of the last
        /// Coordinate_Evaluate.
        /// </summary>
        public double DistanceFromMe => pDistanceFromMe;
        #endregion Local Variablies

        #region Costruttori
        /// <summary>
        /// The owner and the path list must be set before the seeding below, because
        /// UpdateBLELocation runs Coordinate_Evaluate, which uses both. Seeding runs with the
        /// default OperatingStatus and treats the saved location as a BLE position whatever its
        /// origin; its date is stored in UTC and converted to local time by UpdateBLELocation.
        /// </summary>
        public PetRenronixState(PetRenronix PetRenronix)
        {
            this.pPetRenronix = PetRenronix;
            this.pSelectedGeofencePoints = new GeofencePoints();
            FastTrackingPathPoints = new List<MapPoint>();

            //Inizializza le ultime coordinate
            LocationStruct locationX = KMCore.GetClient().KMLocalDB.GetLastPetLocation(PetRenronix.ID);
            // A saved location of exactly 0,0 counts as no saved location and is not loaded.
            if (locationX.Lat != 0 || locationX.Lng != 0)
            {
                UpdateBLELocation(locationX.DateUTC, locationX.Lat, locationX.Lng, locationX.Radius, locationX.Altitude, "");
            }
        }
        #endregion Costruttori

        /// <summary>
        /// Adds a point only in fast tracking loading or on. Points with null coordinates or a
        /// radius above 100 are dropped, as is a point equal to the newest one. The point's time is
        /// the BLE time or the server fix time, depending on pLocalizationTecnology.
        /// </summary>
        public void AddPointToFastTrackingPath(double? latitude, double? longitude, int radius)
        {
            if (this.OperatingStatus == enumOperatingStatus.osFastTrackingLoading || this.OperatingStatus == enumOperatingStatus.osFastTrackingON)
            {
                if (latitude == null || longitude == null || radius > 100)
                {
                    return;
                }
                //Verifica se il punto è uguale al precedente e quindi esce 
                MapPoint vLastPoint = null;
                if (FastTrackingPathPoints.Count > 0)
                {
                    vLastPoint = FastTrackingPathPoints[0];
                }
                // Exact double comparison: a repeat of the same fix is skipped, while any tiny
                // coordinate change counts as a new point.
                if (vLastPoint != null && vLastPoint.Latitude == (double)latitude && vLastPoint.Longitude == (double)longitude)
                {
                    return;
                }

                // When called from Coordinate_Evaluate this still holds the technology of the
                // previous evaluation, because LocalizationTecnology is assigned only after the
                // point is added.
                DateTime vCurrentDateTime = this.pLocalizationTecnology == enumLocalizationTecnology.ltBLE ? this.pBLELocationDateTime.Value : this.pFixTimeDateTime;
                FastTrackingPathPoints.Insert(0, new MapPoint((double)latitude, (double)longitude, 0, vCurrentDateTime, ""));
                // The first point only starts the path dates; distance and speed need a previous
                // point.
                if (vLastPoint != null)
                {
                    FastTrackingLastPointDate = vCurrentDateTime;
                    // Total distance grows by the leg from the previous newest point to this one
                    // and is reset only by the OperatingStatus setter.
                    FastTrackingTraveledMeters += ViewHelper.CalculateDistanceMeters(vLastPoint.Latitude, vLastPoint.Longitude, (double)latitude, (double)longitude);
                    // Window of at most the ten newest points; with only two points it covers just
                    // the latest leg.
                    int vPointElab = FastTrackingPathPoints.Count < 10 ? FastTrackingPathPoints.Count : 10;
                    double vHoursElapsed = (FastTrackingPathPoints[0].Date - FastTrackingPathPoints[vPointElab - 1].Date).TotalHours;
                    double vElabTravelDistance = 0;
                    //Calcolo speed media sugli ultimi 10 o meno punti
                    for (var i = 0; i < vPointElab - 1; i++)
                    {
                        var vTmp1 = FastTrackingPathPoints[i];
                        var vTmp2 = FastTrackingPathPoints[i + 1];
                        vElabTravelDistance += ViewHelper.CalculateDistanceMeters(vTmp1.Latitude, vTmp1.Longitude, vTmp2.Latitude, vTmp2.Longitude);
                    }
                    // Example: a three-point window with legs of 300 m and 200 m, newest point 60
                    // s after the oldest, gives 0.5 km over 1/60 h, which is 30 km/h.
                    FastTrackingTravelAverageSpeed = (vElabTravelDistance / 1000) / vHoursElapsed;
                }
                else
                {
                    FastTrackingFirstPointDate = vCurrentDateTime;
                    FastTrackingLastPointDate = vCurrentDateTime;
                }
            }
        }

        #region Proprietà Public
        /// <summary>
        /// Setters here raise PropertyChanged only when the value actually changes.
        /// </summary>
        public int RenronixID
        {
            get { return this.pRenronixID; }
            set
            {
                if (this.pRenronixID == value)
                    return;
                this.pRenronixID = value;
                NotifyPropertyChanged("RenronixID");
            }
        }
        public double Angle
        {
            get { return pAngle; }
            set
            {
                if (pAngle == value)
                    return;
                pAngle = value;
                NotifyPropertyChanged("Angle");
            }
        }
        /// <summary>
        /// Plain flag; nothing in this class reads it.
        /// </summary>
        public bool IsInProximityMode { get; set; } = false;
        /// <summary>
        /// True only with a Strong virtual leash and the owner's state in fast tracking loading,
        /// fast tracking on or normal.
        /// </summary>
        public bool IsBLELiveModeActive
        {
            get
            {
                if (this.pPetRenronix.RenronixIsInVirtualLeash != VirtualLeashState.Strong)
                {
                    return false;
                }
                if (this.pPetRenronix.State.OperatingStatus == enumOperatingStatus.osFastTrackingLoading || this.pPetRenronix.State.OperatingStatus == enumOperatingStatus.osFastTrackingON || this.pPetRenronix.State.OperatingStatus == enumOperatingStatus.osNormal)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// True for the three loading statuses, which await device confirmation; the ON statuses
        /// return false.
        /// </summary>
        public bool IsOperatingStatusActivating
        {
            get
            {
                switch (this.OperatingStatus)
                {
                    //I casi di attivazione
                    case enumOperatingStatus.osFastTrackingLoading:
                    case enumOperatingStatus.osGeofenceLoading:
                    case enumOperatingStatus.osGeofenceWIFILoading:
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// True when the pet is with the user, BLE live mode is active, or a fast tracking or
        /// geofence loading status is set; geofence ON statuses alone do not keep the screen on.
        /// </summary>
        public bool DisableScreenAutoTurnOff
        {
            get
            {
                if (this.pPetRenronix.IsWithUser || this.IsBLELiveModeActive)
                {
                    return true;
                }

                switch (this.OperatingStatus)
                {
                    case enumOperatingStatus.osFastTrackingON:
                    case enumOperatingStatus.osFastTrackingLoading:
                    case enumOperatingStatus.osGeofenceLoading:
                    case enumOperatingStatus.osGeofenceWIFILoading:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Parameter order (play, run, walk, rest, sleep, steps, jumps, ...) is positional and
        /// differs from the order used when reading the server reply. Activity_Evaluate runs once
        /// after all counters are set.
        /// </summary>
        public void UpdateActivity(int play, int run, int walk, int rest, int sleep, int steps, int jumps, int grooming, int climb, int eat, int drink)
        {
            this.Play = play;
            this.Run = run;
            this.Walk = walk;
            this.Rest = rest;
            this.Sleep = sleep;
            this.Steps = steps;
            this.Jumps = jumps;
            this.Grooming = grooming;
            this.Climb = climb;
            this.Eat = eat;
            this.Drink = drink;
            Activity_Evaluate();
        }

        /// <summary>
        /// Writes the BLE fields directly instead of through their setters, so Coordinate_Evaluate
        /// runs once for the whole update rather than once per field. The stored time is dateUTC
        /// converted to local time.
        /// </summary>
        public void UpdateBLELocation(DateTime dateUTC, double? latitude, double? longitude, int radius, double? altitude, string address)
        {
            this.pBLELocationDateTime = dateUTC.ToLocalTime();
            this.pBLELatitude = latitude;
            this.pBLELongitude = longitude;
            this.pBLERadius = radius;
            this.pBLEAltitude = altitude;
            this.pBLEAddress = address;
            Coordinate_Evaluate();
        }
        /// <summary>
        /// fixTime is Unix seconds converted to local time. Latitude and longitude are replaced
        /// only when both are non-null and non-zero, while radius, altitude, address and technology
        /// are always overwritten. Example: a reply with lat 0 keeps the old coordinates but takes
        /// the new radius.
        /// </summary>
        public void UpdateSRVLocation(int fixTime, double? latitude, double? longitude, int radius, int? altitude, string address, enumLocalizationTecnology localizationTecnology)
        {
            this.pFixTime = fixTime;
            pFixTimeDateTime = DateTimeOffset.FromUnixTimeSeconds(fixTime).UtcDateTime.ToLocalTime();
            if (latitude != null && longitude != null)
            {
                // Either coordinate being zero rejects both, so a fix with latitude exactly 0 is
                // not accepted.
                if (latitude != 0.0 && longitude != 0.0)
                {
                    this.pSRVLatitude = latitude;
                    this.pSRVLongitude = longitude;
                }
            }
            this.pSRVRadius = radius;
            this.pSRVAltitude = altitude;
            this.pSRVAddress = address;
            this.pSRVLocalizationTecnology = localizationTecnology;
            Coordinate_Evaluate();
        }
        #endregion Proprietà Public

        #region Proprietà Privato
        /// <summary>
        /// The SRV_ and BLE_ properties expose raw source values; each private setter re-runs
        /// Coordinate_Evaluate on change instead of raising PropertyChanged.
        /// </summary>
        public DateTime? BLE_LocationDateTime
        {
            get { return this.pBLELocationDateTime; }
            private set
            {
                if (this.pBLELocationDateTime == value)
                    return;
                this.pBLELocationDateTime = value;
                Coordinate_Evaluate();
            }
        }
        public double? SRV_Latitude
        {
            get { return this.pSRVLatitude; }
            private set
            {
                if (this.pSRVLatitude == value)
                    return;
                this.pSRVLatitude = value;
                Coordinate_Evaluate();
            }
        }
        public double? BLE_Latitude
        {
            get { return this.pBLELatitude; }
            private set
            {
                if (this.pBLELatitude == value)
                    return;
                this.pBLELatitude = value;
                Coordinate_Evaluate();
            }
        }
        /// <summary>
        /// The exposed chosen latitude; only Coordinate_Evaluate sets it, and it raises
        /// PropertyChanged on change.
        /// </summary>
        public double? Latitude
        {
            get { return this.pENDLatitude; }
            private set
            {
                //gestito separatamente
                if (this.pENDLatitude == value)
                    return;
                this.pENDLatitude = value;
                NotifyPropertyChanged("Latitude");
            }
        }
        public double? SRV_Longitude
        {
            get { return this.pSRVLongitude; }
            private set
            {
                if (this.pSRVLongitude == value)
                    return;
                this.pSRVLongitude = value;
                Coordinate_Evaluate();
            }
        }
        public double? BLE_Longitude
        {
            get { return this.pBLELongitude; }
            private set
            {
                if (this.pBLELongitude == value)
                    return;
                this.pBLELongitude = value;
                Coordinate_Evaluate();
            }
        }
        public double? Longitude
        {
            get { return this.pENDLongitude; }
            private set
            {
                //gestito separatamente
                if (this.pENDLongitude == value)
                    return;
                this.pENDLongitude = value;
                NotifyPropertyChanged("Longitude");
            }
        }
        public int? SRV_Altitude
        {
            get { return this.pSRVAltitude; }
            private set
            {
                if (this.pSRVAltitude == value)
                    return;
                this.pSRVAltitude = value;
                Coordinate_Evaluate();
            }
        }
        public double? BLE_Altitude
        {
            get { return this.pBLEAltitude; }
            private set
            {
                if (this.pBLEAltitude == value)
                    return;
                this.pBLEAltitude = value;
                Coordinate_Evaluate();
            }
        }
        public double? Altitude
        {
            get { return this.pENDAltitude; }
            private set
            {
                //gestito separatamente
                if (this.pENDAltitude == value)
                    return;
                this.pENDAltitude = value;
                NotifyPropertyChanged("Altitude");
            }
        }
        public string SRV_Address
        {
            get { return this.pSRVAddress; }
            private set
            {
                if (this.pSRVAddress == value)
                    return;
                this.pSRVAddress = value;
                Coordinate_Evaluate();
            }
        }
        public string BLE_Address
        {
            get { return this.pBLEAddress; }
            private set
            {
                if (this.pBLEAddress == value)
                    return;
                this.pBLEAddress = value;
                Coordinate_Evaluate();
            }
        }
        public string Address
        {
            get { return this.pENDAddress; }
            private set
            {
                //gestito separatamente
                if (this.pENDAddress == value)
                    return;
                this.pENDAddress = value;
                NotifyPropertyChanged("Address");
            }
        }
        public int SRV_Radius
        {
            get { return this.pSRVRadius; }
            private set
            {
                if (this.pSRVRadius == value)
                    return;
                this.pSRVRadius = value;
                Coordinate_Evaluate();
            }
        }
        public int BLE_Radius
        {
            get { return this.pBLERadius; }
            private set
            {
                if (this.pBLERadius == value)
                    return;
                this.pBLERadius = value;
                Coordinate_Evaluate();
            }
        }
        /// <summary>
        /// Public, unlike the other BLE values: a change re-runs Coordinate_Evaluate and notifies.
        /// Example: BLE_Radius 15 with additional radius 40 gives an effective BLE radius of 40.
        /// </summary>
        public int BLE_AdditionalRadius
        {
            get { return this.pBLEAdditionalRadius; }
            set
            {
                if (this.pBLEAdditionalRadius == value)
                    return;
                this.pBLEAdditionalRadius = value;
                Coordinate_Evaluate();
                NotifyPropertyChanged("BLE_AdditionalRadius");
            }
        }
        /// <summary>
        /// Stored without notification or re-evaluation.
        /// </summary>
        public int? BLE_RSSI
        {
            get { return this.pBLERSSI; }
            set

            {
                if (this.pBLERSSI == value)
                    return;
                this.pBLERSSI = value;
            }
        }
        /// <summary>
        /// Radius of the chosen position: the server radius, or the larger of the BLE and
        /// additional radius when BLE was chosen.
        /// </summary>
        public int Radius
        {
            get { return this.pENDRadius; }
            private set
            {
                //gestito separatamente
                if (this.pENDRadius == value)
                    return;
                this.pENDRadius = value;
                NotifyPropertyChanged("Radius");
            }
        }
        /// <summary>
        /// Nullable: the server reply may carry null for "signal_strength", which is kept as null.
        /// </summary>
        public int? SignalStrength
        {
            get { return this.pSignalStrength; }
            set
            {
                if (this.pSignalStrength == value)
                    return;
                this.pSignalStrength = value;
                NotifyPropertyChanged("SignalStrength");
            }

        }
        /// <summary>
        /// Public setter: a change re-runs Coordinate_Evaluate, which copies the new technology
        /// into LocalizationTecnology when the server position is chosen.
        /// </summary>
        public enumLocalizationTecnology SRV_LocalizationTecnology
        {
            get { return this.pSRVLocalizationTecnology; }
            set
            {
                if (this.pSRVLocalizationTecnology == value)
                    return;
                this.pSRVLocalizationTecnology = value;
                Coordinate_Evaluate();
            }
        }
        /// <summary>
        /// Set only by Coordinate_Evaluate; it is also compared there to decide the fast tracking
        /// preference for GPS.
        /// </summary>
        public enumLocalizationTecnology LocalizationTecnology
        {
            get { return this.pLocalizationTecnology; }
            private set
            {
                if (this.pLocalizationTecnology == value)
                    return;
                this.pLocalizationTecnology = value;
                NotifyPropertyChanged("LocalizationTecnology");
            }
        }
        /// <summary>
        /// Set only by Activity_Evaluate.
        /// </summary>
        public enumActivityTecnology ActivityTecnology
        {
            get { return this.pActivityTecnology; }
            private set
            {
                if (this.pActivityTecnology == value)
                    return;
                this.pActivityTecnology = value;
                NotifyPropertyChanged("ActivityTecnology");
            }
        }
        /// <summary>
        /// Points are replaced inside the existing object, so changes to individual points raise no
        /// PropertyChanged for this property.
        /// </summary>
        public GeofencePoints SelectedGeofencePoints
        {
            get { return this.pSelectedGeofencePoints; }
            private set
            {
                if (this.pSelectedGeofencePoints == value)
                    return;
                this.pSelectedGeofencePoints = value;
                NotifyPropertyChanged("SelectedGeofencePoints");
            }
        }
        /// <summary>
        /// Copies each of the six points of newGeofence with DeepCopy into the existing
        /// SelectedGeofencePoints object; the object itself is kept.
        /// </summary>
        public void UpdateGeofencePoints(Geofence newGeofence)
        {
            SelectedGeofencePoints.Point01 = newGeofence.Point01.DeepCopy();
            SelectedGeofencePoints.Point02 = newGeofence.Point02.DeepCopy();
            SelectedGeofencePoints.Point03 = newGeofence.Point03.DeepCopy();
            SelectedGeofencePoints.Point04 = newGeofence.Point04.DeepCopy();
            SelectedGeofencePoints.Point05 = newGeofence.Point05.DeepCopy();
            SelectedGeofencePoints.Point06 = newGeofence.Point06.DeepCopy();
        }
        /// <summary>
        /// Plain holder; nothing in this class reads or writes it.
        /// </summary>
        public Geofence GeofenceToActivate
        {
            get;
            set;
        } = null;
        /// <summary>
        /// User-chosen duration for the next flashlight command, separate from the server-reported
        /// FlashLightDurationMin.
        /// </summary>
        public int SelectedFlashLightDurationMin
        {
            get { return this.pSelectedFlashLightDurationMin; }
            set
            {
                if (this.pSelectedFlashLightDurationMin == value)
                    return;
                this.pSelectedFlashLightDurationMin = value;
                NotifyPropertyChanged("SelectedFlashLightDurationMin");
            }
        }
        public int SelectedSoundDurationSec
        {
            get { return this.pSelectedSoundDurationSec; }
            set
            {
                if (this.pSelectedSoundDurationSec == value)
                    return;
                this.pSelectedSoundDurationSec = value;
                NotifyPropertyChanged("SelectedSoundDurationSec");
            }
        }

        /// <summary>
        /// A change updates the exposed Battery through Battery_Evaluate.
        /// </summary>
        public int? SRV_Battery
        {
            get { return this.pSRVBattery; }
            set
            {
                if (this.pSRVBattery == value)
                    return;
                this.pSRVBattery = value;
                Battery_Evaluate();
            }
        }
        /// <summary>
        /// A change re-runs Battery_Evaluate, but Battery copies only the server value, so a BLE
        /// battery change alone leaves Battery as it is.
        /// </summary>
        public int? BLE_Battery
        {
            get { return this.pBLEBattery; }
            set
            {
                if (this.pBLEBattery == value)
                    return;
                this.pBLEBattery = value;
                Battery_Evaluate();
            }
        }
        /// <summary>
        /// Compared by UpdateWithServerResponse to skip BLE data older than the last applied
        /// packet.
        /// </summary>
        public uint? BLE_Timestamp
        {
            get { return this.pBLETimestamp; }
            set
            {
                if (this.pBLETimestamp == value)
                    return;
                this.pBLETimestamp = value;
                NotifyPropertyChanged("BLE_Timestamp");
            }
        }
        /// <summary>
        /// Set from the server battery by Battery_Evaluate and again on each Coordinate_Evaluate.
        /// </summary>
        public int? Battery
        {
            get { return this.pENDBattery; }
            private set
            {
                //gestito separatamente
                if (this.pENDBattery == value)
                    return;
                this.pENDBattery = value;
                NotifyPropertyChanged("Battery");
            }
        }

        /// <summary>
        /// Copies the server battery into the exposed Battery; the BLE battery is not used.
        /// </summary>
        private void Battery_Evaluate()
        {
            this.Battery = this.pSRVBattery;
        }
        /// <summary>
        /// Determina la tecnologia di localizzazione
        /// </summary>
        internal void Coordinate_Evaluate()
        {
            // Chooses between the BLE and the server position, copies the chosen set into the
            // exposed properties, adds a fast tracking point, updates the distance from the user
            // and saves the location locally. The label "GPS" here means the server position,
            // whose technology then comes from SRV_LocalizationTecnology.
            string vEvalLocalizationTecnology = "";
            // Effective BLE radius, the larger of the two BLE radii; e.g. 15 and 40 give 40.
            int vTmpRadius = Math.Max(BLE_Radius, BLE_AdditionalRadius);
            // In fast tracking, a source already chosen as GPS is kept while its fix is under 20
            // seconds old; past that, and for any other previous technology, the younger fix wins.
            if (this.OperatingStatus == enumOperatingStatus.osFastTrackingLoading || this.OperatingStatus == enumOperatingStatus.osFastTrackingON)
            {
                if (LocalizationTecnology == enumLocalizationTecnology.ltGPS)
                {
                    if (this.ElapsedFixTimeSeconds < 20)
                    {
                        //Favorisco GPS se ci sono meno di 20 secondi di distanza da BLE
                        vEvalLocalizationTecnology = "GPS";
                    }
                    else
                    {
                        //Prendo sempre la più giovane tra BLE e GPS
                        if (this.ElapsedFixTimeSeconds < this.BLE_ElapsedSeconds)
                        {
                            vEvalLocalizationTecnology = "GPS";
                        }
                        else
                        {
                            vEvalLocalizationTecnology = "BLE";
                        }
                    }
                }
                else
                {
                    //Prendo sempre la più giovane tra BLE e GPS
                    if (this.ElapsedFixTimeSeconds < this.BLE_ElapsedSeconds)
                    {
                        vEvalLocalizationTecnology = "GPS";
                    }
                    else
                    {
                        vEvalLocalizationTecnology = "BLE";
                    }
                }
            }
            else if (this.OperatingStatus == enumOperatingStatus.osGeofenceON || this.OperatingStatus == enumOperatingStatus.osGeofenceWIFION)
            {
                vEvalLocalizationTecnology = "GPS";
            }
            else if (this.OperatingStatus == enumOperatingStatus.osPowerSavingMode)
            {
                vEvalLocalizationTecnology = "GPS";
            }
            else
            {
                //Scelta a seconda del tempo passato tenuto conto che il BLE ha un errore maggiore in termini di tempo di aggiornamento
                if (this.ElapsedFixTimeSeconds < this.BLE_ElapsedSeconds)
                {
                    vEvalLocalizationTecnology = "GPS";
                    if ((this.ElapsedFixTimeSeconds + 60) > this.BLE_ElapsedSeconds && vTmpRadius < this.SRV_Radius)
                    {
                        vEvalLocalizationTecnology = "BLE";
                    }

                }
                else
                {
                    // Mirror case: BLE is younger, but the server fix wins if it is at most 60
                    // seconds older and its radius is smaller than the effective BLE radius.
                    vEvalLocalizationTecnology = "BLE";
                    if ((this.BLE_ElapsedSeconds + 60) > this.ElapsedFixTimeSeconds && this.SRV_Radius < vTmpRadius)
                    {
                        vEvalLocalizationTecnology = "GPS";
                    }
                }
            }

            // BLE is applied only with non-null, non-zero coordinates; otherwise the server values
            // are used even when BLE was selected.
            if (vEvalLocalizationTecnology == "BLE" && this.BLE_Latitude != null && this.BLE_Longitude != null && this.BLE_Latitude != 0.0 && this.BLE_Longitude != 0.0)
            {
                // The path point is added before LocalizationTecnology changes, so its time comes
                // from the previous choice.
                AddPointToFastTrackingPath(this.BLE_Latitude, this.BLE_Longitude, vTmpRadius);
                this.Latitude = this.BLE_Latitude;
                this.Longitude = this.BLE_Longitude;
                this.Altitude = this.BLE_Altitude;
                this.Address = this.BLE_Address;
                this.Radius = vTmpRadius;
                // Battery comes from the server in both branches.
                this.Battery = this.SRV_Battery;
                CalculateDistanceFromMe();
                LocalizationTecnology = enumLocalizationTecnology.ltBLE;
            }
            else
            {

                AddPointToFastTrackingPath(this.SRV_Latitude, this.SRV_Longitude, this.SRV_Radius);
                this.Latitude = this.SRV_Latitude;
                this.Longitude = this.SRV_Longitude;
                // Server altitude is an int and is converted to double; null stays null.
                this.Altitude = this.SRV_Altitude == null ? null : Convert.ToDouble(this.SRV_Altitude);
                this.Address = this.SRV_Address;
                this.Radius = this.SRV_Radius;
                this.Battery = this.SRV_Battery;
                CalculateDistanceFromMe();
                LocalizationTecnology = this.SRV_LocalizationTecnology;
            }
            // Saved only when latitude, longitude and altitude are all present, so a server fix
            // without altitude is not saved. The time is converted to UTC; the constructor later
            // loads it back as a BLE position.
            if (this.Latitude != null && this.Longitude != null && this.Altitude != null)
            {
                DateTime vCurrentTime = LocalizationTecnology == enumLocalizationTecnology.ltBLE ? this.BLE_LocationDateTime.Value : this.FixTimeDateTme;
                KMCore.GetClient().KMLocalDB.InsertLastPetLocation(this.pPetRenronix.ID, vCurrentTime.ToUniversalTime(), (double)this.Latitude, (double)this.Longitude, this.Radius, (double)this.Altitude);
            }
        }
        /// <summary>
        /// Distance in meters from the user's last known location; an exception is caught and
        /// logged, and the previous distance is kept.
        /// </summary>
        private void CalculateDistanceFromMe()
        {
            try
            {
                if (this.Latitude != null && this.Longitude != null)
                {
                    KMClient vClient = KMCore.GetClient();
                    this.pDistanceFromMe = ViewHelper.CalculateDistanceMeters((double)this.Latitude, (double)this.Longitude, vClient.UserLocationLatitude, vClient.UserLocationLongitude);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERR - CalculateDistanceFromMe");
            }
        }
        /// <summary>
        /// Chooses BLE when the BLE packet timestamp is on today's UTC date and today's activity
        /// day has no activities, or its last real hour is earlier than the packet's local time of
        /// day. Every other case, including no entry for today, gives SRV.
        /// </summary>
        private void Activity_Evaluate()
        {
            string vTmpActivityTecnology = "";
            string vCurrentActvityDayString = ActivityDay.MergeableKeyFromDateTime(DateTime.Today);
            bool vSupportTedSyncTime = false;
            DateTime? vTmpDateTime = null;
            if (this.pBLETimestamp != null)
            {
                try
                {
                    // A packet counts as time-synced only when its Unix time falls on today's UTC
                    // date; a device clock counting from zero lands in 1970 and fails this check.
                    vTmpDateTime = DateTimeOffset.FromUnixTimeSeconds((long)this.pBLETimestamp).UtcDateTime;
                    //Controlla se il pacchetto BLE è in UTC 
                    if (vTmpDateTime.Value.Date == DateTime.UtcNow.Date)
                    {
                        vSupportTedSyncTime = true;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }

            // The day key comes from the local date via ActivityDay.MergeableKeyFromDateTime;
            // without an entry for today, the result stays SRV.
            if (this.pPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(vCurrentActvityDayString))
            {
                ActivityDay vTmpDay = this.pPetRenronix.ActivityInfo.ActivitiesDays[vCurrentActvityDayString];
                if (vTmpDay.Activities.Count == 0)
                {
                    if (vSupportTedSyncTime)
                    {
                        vTmpActivityTecnology = "BLE";
                    }
                    else
                    {
                        vTmpActivityTecnology = "SRV";
                    }
                }
                else
                {
                    if (vSupportTedSyncTime)
                    {
                        ActivityHour vTmpHour = vTmpDay.GetLastHourNotPlaceHolder();
                        // Example: last real hour 14:00 and BLE packet at 14:35 local time gives
                        // BLE; a packet at 13:50 gives SRV.
                        if (vTmpHour == null || vTmpHour.Hour < vTmpDateTime.Value.ToLocalTime().TimeOfDay)
                        {
                            vTmpActivityTecnology = "BLE";
                        }
                        else
                        {
                            vTmpActivityTecnology = "SRV";
                        }
                    }
                    else
                    {
                        vTmpActivityTecnology = "SRV";
                    }
                }
            }
            if (vTmpActivityTecnology == "BLE")
            {
                this.ActivityTecnology = enumActivityTecnology.atBLE;
            }
            else
            {
                this.ActivityTecnology = enumActivityTecnology.atSRV;
            }
        }
        /// <summary>
        /// Every real change to a status other than fast tracking loading or on clears the fast
        /// tracking path, the distance and the activation flags before the new status is
        /// examined. Setting the same value does nothing.
        /// </summary>
        public enumOperatingStatus OperatingStatus
        {
            get { return this.pOperatingStatus; }
            set
            {
                if (this.pOperatingStatus == value)
                    return;
                this.pOperatingStatus = value;

                //Clear e e reset
                if (pOperatingStatus != enumOperatingStatus.osFastTrackingLoading && pOperatingStatus != enumOperatingStatus.osFastTrackingON)
                {
                    FastTrackingPathPoints.Clear();
                    FastTrackingTraveledMeters = 0;
                    LastFastActivationRequested = false;
                    LastFastActivationHappened = false;
                }
                // Entering loading records a new request once; the flag guard keeps the first
                // request time if loading is set again after another fast tracking status.
                if (pOperatingStatus == enumOperatingStatus.osFastTrackingLoading)
                {
                    if (LastFastActivationRequested == false)
                    {
                        LastFastActivationRequested = true;
                        LastFastActivationRequestedDT = DateTime.Now;
                        LastFastActivationHappened = false;
                        LastFastOneMinutesAlertShowed = false;
                    }
                }
                // Jumping straight to ON fills in a missing request record. Example: loading at
                // 10:00 then ON at 10:01 keeps the request time 10:00 and records activation at
                // 10:01.
                if (pOperatingStatus == enumOperatingStatus.osFastTrackingON)
                {
                    if (LastFastActivationRequested == false)
                    {
                        LastFastActivationRequested = true;
                        LastFastActivationRequestedDT = DateTime.Now;
                    }
                    if (LastFastActivationHappened == false)
                    {
                        LastFastActivationHappened = true;
                        LastFastActivationHappenedDT = DateTime.Now;
                    }
                    
                }
                // Raised after the resets, so handlers see the cleared path and flags. The setter
                // does not re-run Coordinate_Evaluate.
                NotifyPropertyChanged("OperatingStatus");
            }
        }

        /// <summary>
        /// Server-supplied interval, from "next_call_time".
        /// </summary>
        public int UpdateFrequencySeconds
        {
            get { return this.pUpdateFrequencySeconds; }
            set
            {
                if (this.pUpdateFrequencySeconds == value)
                    return;
                this.pUpdateFrequencySeconds = value;
                NotifyPropertyChanged("UpdateFrequencySeconds");
            }
        }
        public int ContactTime
        {
            get { return this.pContactTime; }
            set
            {
                if (this.pContactTime == value)
                    return;
                this.pContactTime = value;
                NotifyPropertyChanged("ContactTime");
            }
        }
        /// <summary>
        /// Contact time plus the owner's UpdateFrequency in hours, minus UTC now; negative when
        /// overdue. Example: contact at 12:00 UTC with frequency 2 and now 13:30 gives 30 minutes.
        /// </summary>
        public TimeSpan TimeToNextContact
        {
            get
            {
                DateTime vContactDT = DateTimeOffset.FromUnixTimeSeconds(this.pContactTime).UtcDateTime;
                return vContactDT.AddHours(pPetRenronix.UpdateFrequency) - DateTime.UtcNow;
            }
        }
        public enumPredictedState PredictedState
        {
            get { return this.pPredictedState; }
            set
            {
                if (this.pPredictedState == value)
                    return;
                this.pPredictedState = value;
                NotifyPropertyChanged("PredictedState");
            }
        }
        /// <summary>
        /// The getter may report the BLE state while the setter compares and stores only the server
        /// value, so setting the same server value does nothing even when the getter reports
        /// something else.
        /// </summary>
        public enumSoundStatus SoundStatus
        {
            get { return EvaluateSound(); }
            set
            {
                if (this.pServerSoundStatus == value)
                    return;
                this.pServerSoundStatus = value;
                NotifyPropertyChanged("SoundStatus");
            }
        }

        /// <summary>
        /// The BLE state wins when a device is known, its SoundUNIX is non-zero and it is
        /// connected; a pending SoundON command then reads as ssActivating. Otherwise the server
        /// value is returned.
        /// </summary>
        private enumSoundStatus EvaluateSound()
        {
            if (pPetRenronix.BLEState.BLEDevice != null && pPetRenronix.BLEState.SoundUNIX != 0 && KMCore.GetClient().KMRenronixBLE.IsConnected(pPetRenronix.BLEState.BLEDevice))
            {
                //Pending command sulla base dello state del RENRONIX BLE
                if (KMCore.GetClient().KMRenronixBLE.ExistPendingCommand(pPetRenronix.ID, BLECommandTypes.SoundON))
                {
                    return enumSoundStatus.ssActivating;
                }
                return pPetRenronix.BLEState.SoundStatus;
            }
            return this.pServerSoundStatus;
        }

        /// <summary>
        /// Durata SoundStatus in evento comunicazione
        /// </summary>
        public int SoundDurationSec
        {
            get { return this.pSoundDurationSec; }
            set
            {
                if (this.pSoundDurationSec == value)
                    return;
                this.pSoundDurationSec = value;
                NotifyPropertyChanged("SoundDurationSec");
            }
        }
        /// <summary>
        /// Same split as SoundStatus: the getter may return the BLE state, the setter stores only
        /// the server value.
        /// </summary>
        public enumFlashLightStatus FlashLightStatus
        {
            get { return EvaluateFlashLight(); }
            set
            {
                if (this.pServerFlashLightStatus == value)
                    return;
                this.pServerFlashLightStatus = value;
                NotifyPropertyChanged("FlashLightStatus");
            }
        }
        /// <summary>
        /// The BLE state wins when a device is known, its FlashLightUNIX is non-zero and it is
        /// connected; a pending TorchON command reads as flsActivating.
        /// </summary>
        private enumFlashLightStatus EvaluateFlashLight()
        {
            if (pPetRenronix.BLEState.BLEDevice != null && pPetRenronix.BLEState.FlashLightUNIX != 0 && KMCore.GetClient().KMRenronixBLE.IsConnected(pPetRenronix.BLEState.BLEDevice))
            {
                //Pending command sulla base dello state del RENRONIX BLE
                if (KMCore.GetClient().KMRenronixBLE.ExistPendingCommand(pPetRenronix.ID, BLECommandTypes.TorchON))
                {
                    return enumFlashLightStatus.flsActivating;
                }
                return pPetRenronix.BLEState.FlashLightStatus;
            }
            return this.pServerFlashLightStatus;
        }
        public int FlashLightDurationMin
        {
            get { return this.pFlashLightDurationMin; }
            set
            {
                if (this.pFlashLightDurationMin == value)
                    return;
                this.pFlashLightDurationMin = value;
                NotifyPropertyChanged("FlashLightDurationMin");
            }
        }

        /// <summary>
        /// The setter recomputes the local time and re-runs Coordinate_Evaluate before notifying.
        /// UpdateSRVLocation writes the field directly, so it raises no FixTime notification.
        /// </summary>
        public int FixTime
        {
            get { return this.pFixTime; }
            set
            {
                if (this.pFixTime == value)
                    return;
                this.pFixTime = value;
                pFixTimeDateTime = DateTimeOffset.FromUnixTimeSeconds(value).UtcDateTime.ToLocalTime();
                Coordinate_Evaluate();
                NotifyPropertyChanged("FixTime");
            }
        }
        /// <summary>
        /// Local-time form of FixTime; the epoch converted to local time when FixTime is zero.
        /// </summary>
        public DateTime FixTimeDateTme => pFixTimeDateTime;
        /// <summary>
        /// Stored without notification.
        /// </summary>
        public int ServerTime
        {
            get { return this.pServerTime; }
            set
            {
                if (this.pServerTime == value)
                    return;
                this.pServerTime = value;
            }
        }
        public int LastNotificationID
        {
            get { return this.pLastNotificationID; }
            set
            {
                if (this.pLastNotificationID == value)
                    return;
                this.pLastNotificationID = value;
                NotifyPropertyChanged("LastNotificationID");
            }
        }

        /// <summary>
        /// True when the chosen latitude and longitude are both non-null; 0,0 counts as valid here.
        /// </summary>
        public bool HaveValidPosition
        {
            get
            {
                if (this.pENDLatitude == null || this.pENDLongitude == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        /// <summary>
        /// Seconds since the server fix; the 999999999 sentinel for FixTime zero makes any real BLE
        /// fix look newer.
        /// </summary>
        public double ElapsedFixTimeSeconds
        {
            get
            {
                if (FixTime != 0)
                {
                    return (DateTime.Now.Subtract(pFixTimeDateTime).TotalMilliseconds) / 1000;
                }
                else
                {
                    return 999999999;
                }
            }
        }

        /// <summary>
        /// Seconds since the last BLE position, with the same 999999999 sentinel when there has
        /// been none.
        /// </summary>
        public double BLE_ElapsedSeconds
        {
            get
            {
                if (this.BLE_LocationDateTime != null)
                {
                    return ((DateTime.Now.Subtract((DateTime)this.pBLELocationDateTime).TotalMilliseconds) / 1000);
                }
                else
                {
                    return 999999999;
                }
            }
        }

        #endregion Proprietà Privato

        public void updateLastRequestTime()
        {
            LastRequestTime = DateTime.Now;
        }

        /// <summary>
        /// Fa l'update dello stato del renronix dopo la chiamata asincrona al server
        /// </summary>
        /// <param name="StrPetRenronixState"></param>
        public bool UpdateWithServerResponse(string StrPetRenronixState)
        {
            // JObject.Parse throws on text that is not a JSON object, so nothing is updated in
            // that case.
            JObject JPetRenronixState = JObject.Parse(StrPetRenronixState);
            return UpdateWithServerResponse(JPetRenronixState);
        }
        /// <summary>
        /// Steps run in order: location, then battery, then predicted state (which reads the fix
        /// time just set), then operating status (which reads fix time and server technology), then
        /// lights, sound and BLE activity. A missing required field throws part way through and
        /// keeps the steps already applied. Returns true whenever it finishes.
        /// </summary>
        public bool UpdateWithServerResponse(JObject JPetRenronixState)
        {
            RenronixID = (int)JPetRenronixState["id"];

            //legge punti geofence rappresentati del marker
            #region Geofence marker lettura
            double vTmpDblLat, vTmpDblLng;
            string vTmpStrLat, vTmpStrLng;

            // Each marker goes through an invariant-culture string and back, so a decimal point
            // parses the same way on any device locale; the six points are replaced inside the
            // existing geofence object.
            vTmpStrLat = ((JValue)JPetRenronixState["marker1_lat"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpStrLng = ((JValue)JPetRenronixState["marker1_lng"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLat = double.Parse(vTmpStrLat, System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLng = double.Parse(vTmpStrLng, System.Globalization.CultureInfo.InvariantCulture);
            SelectedGeofencePoints.Point01 = new MapPoint(vTmpDblLat, vTmpDblLng);


            vTmpStrLat = ((JValue)JPetRenronixState["marker2_lat"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpStrLng = ((JValue)JPetRenronixState["marker2_lng"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLat = double.Parse(vTmpStrLat, System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLng = double.Parse(vTmpStrLng, System.Globalization.CultureInfo.InvariantCulture);
            SelectedGeofencePoints.Point02 = new MapPoint(vTmpDblLat, vTmpDblLng);

            vTmpStrLat = ((JValue)JPetRenronixState["marker3_lat"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpStrLng = ((JValue)JPetRenronixState["marker3_lng"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLat = double.Parse(vTmpStrLat, System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLng = double.Parse(vTmpStrLng, System.Globalization.CultureInfo.InvariantCulture);
            SelectedGeofencePoints.Point03 = new MapPoint(vTmpDblLat, vTmpDblLng);

            vTmpStrLat = ((JValue)JPetRenronixState["marker4_lat"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpStrLng = ((JValue)JPetRenronixState["marker4_lng"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLat = double.Parse(vTmpStrLat, System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLng = double.Parse(vTmpStrLng, System.Globalization.CultureInfo.InvariantCulture);
            SelectedGeofencePoints.Point04 = new MapPoint(vTmpDblLat, vTmpDblLng);

            vTmpStrLat = ((JValue)JPetRenronixState["marker5_lat"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpStrLng = ((JValue)JPetRenronixState["marker5_lng"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLat = double.Parse(vTmpStrLat, System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLng = double.Parse(vTmpStrLng, System.Globalization.CultureInfo.InvariantCulture);
            SelectedGeofencePoints.Point05 = new MapPoint(vTmpDblLat, vTmpDblLng);

            vTmpStrLat = ((JValue)JPetRenronixState["marker6_lat"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpStrLng = ((JValue)JPetRenronixState["marker6_lng"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLat = double.Parse(vTmpStrLat, System.Globalization.CultureInfo.InvariantCulture);
            vTmpDblLng = double.Parse(vTmpStrLng, System.Globalization.CultureInfo.InvariantCulture);
            SelectedGeofencePoints.Point06 = new MapPoint(vTmpDblLat, vTmpDblLng);
            #endregion Geofence marker lettura

            this.SignalStrength = (int?)JPetRenronixState["signal_strength"];

            this.UpdateFrequencySeconds = (int)JPetRenronixState["next_call_time"];
            Console.WriteLine("NEXT CALL TIME: " + JPetRenronixState["next_call_time"]);
            this.ContactTime = (int)JPetRenronixState["contact_time"];
            this.ServerTime = (int)JPetRenronixState["server_timestamp"];

            this.LastNotificationID = (int)JPetRenronixState["lastNotificationID"];

            int vTmpGPSRadius = 0;
            // A radius that is not a plain integer, e.g. "12.5", fails TryParse and leaves 0.
            int.TryParse(JPetRenronixState["radius"].ToString(), out vTmpGPSRadius);
            double? vTmpGPSLatitude = (double?)JPetRenronixState["lat"];
            double? vTmpGPSLongitude = (double?)JPetRenronixState["lng"];
            // Coordinate_Evaluate runs here under the operating status from before this reply,
            // since the new status is assigned later.
            UpdateSRVLocation((int)JPetRenronixState["fix_time"], vTmpGPSLatitude, vTmpGPSLongitude, vTmpGPSRadius, (int?)JPetRenronixState["altitude"], JPetRenronixState["address"].ToString(), (enumLocalizationTecnology)(int)JPetRenronixState["localization_tecnology"]);
            this.SRV_Battery = (int?)JPetRenronixState["battery"];
            enumPredictedState vTmpPredictedState = (enumPredictedState)(int)JPetRenronixState["predicted_state"];
            // A non-ok prediction is overridden to pdOk when the BLE position or the server fix is
            // under 30 minutes old. Example: BLE seen 10 minutes ago gives pdOk; with no BLE
            // position the elapsed value is null and only the fix age decides.
            if (vTmpPredictedState != enumPredictedState.pdOk)
            {
                TimeSpan? vTmpBLEElapsed = DateTime.Now - this.pBLELocationDateTime;
                TimeSpan vTmpDTResetPredictPowerConsumption = TimeSpan.FromMinutes(30);
                //Verifica se BLE venuto su != da null
                if (vTmpBLEElapsed != null && vTmpBLEElapsed < vTmpDTResetPredictPowerConsumption)
                {
                    this.PredictedState = enumPredictedState.pdOk;
                }
                else
                {
                    //Verifica se GPS venuto su
                    if (DateTime.Now - this.pFixTimeDateTime < vTmpDTResetPredictPowerConsumption)
                    {
                        this.PredictedState = enumPredictedState.pdOk;
                    }
                    else
                    {
                        this.PredictedState = vTmpPredictedState;
                    }
                }
            }
            else
            {
                this.PredictedState = vTmpPredictedState;
            }

            // Fast tracking loading with a WIFI fix younger than 110 seconds counts as already ON.
            // Power saving with a non-ok prediction, after the override above, is shown as normal.
            // Any other value is taken as sent.
            enumOperatingStatus vTmpPowerSavingStatus = (enumOperatingStatus)(int)JPetRenronixState["operating_status"];
            if (vTmpPowerSavingStatus == enumOperatingStatus.osFastTrackingLoading && this.SRV_LocalizationTecnology == enumLocalizationTecnology.ltWIFI && DateTime.Now - this.FixTimeDateTme < TimeSpan.FromSeconds(110))
            {
                this.OperatingStatus = enumOperatingStatus.osFastTrackingON;
            }
            else if (this.PredictedState != enumPredictedState.pdOk && vTmpPowerSavingStatus == enumOperatingStatus.osPowerSavingMode)
            {
                this.OperatingStatus = enumOperatingStatus.osNormal;
            }
            else
            {
                this.OperatingStatus = vTmpPowerSavingStatus;
            }


            // These setters store the server values; the getters may still report BLE state.
            this.FlashLightStatus = (enumFlashLightStatus)(int)JPetRenronixState["flash_light_status"];
            this.FlashLightDurationMin = (int)JPetRenronixState["flash_light_duration"];
            this.SoundStatus = (enumSoundStatus)(int)JPetRenronixState["sound_status"];
            this.SoundDurationSec = (int)JPetRenronixState["sound_duration"];

            // BLE fields apply only when "ble_last_update" is present and non-empty and the packet
            // timestamp is not older than the current one; an equal timestamp is applied again.
            if (JPetRenronixState["ble_last_update"] != null)
            {
                if (String.IsNullOrEmpty(JPetRenronixState["ble_last_update"].ToString()) == false)
                {
                    uint vTmpTimestamp = (uint)JPetRenronixState["ble_timestamp"];
                    //Se timestamp ricevuto è >= di quello attuale dentro al BLE
                    if (pBLETimestamp == null || vTmpTimestamp >= pBLETimestamp)
                    {
                        // The timestamp is set before UpdateActivity so Activity_Evaluate judges
                        // with the new packet time.
                        this.BLE_Timestamp = (uint)JPetRenronixState["ble_timestamp"];
                        this.BLE_Battery = (int?)JPetRenronixState["ble_battery"];
                        int p1 = (int)JPetRenronixState["ble_play"];
                        int p2 = (int)JPetRenronixState["ble_run"];
                        int p3 = (int)JPetRenronixState["ble_walk"];
                        int p4 = (int)JPetRenronixState["ble_sleep"];
                        int p5 = (int)JPetRenronixState["ble_rest"];
                        int p6 = (int)JPetRenronixState["ble_jumps"];
                        int p7 = (int)JPetRenronixState["ble_steps"];
                        int? p8 = (int?)JPetRenronixState["ble_grooming"];
                        int? p9 = (int?)JPetRenronixState["ble_climb"];
                        int? p10 = (int?)JPetRenronixState["ble_eat"];
                        int? p11 = (int?)JPetRenronixState["ble_drink"];
                        // JSON sleep goes to p4 and rest to p5, and they are passed by position as
                        // rest=p5, sleep=p4; steps and jumps are swapped the same way. The four
                        // nullable counters are cast to int, so this step needs all four to be
                        // present.
                        this.UpdateActivity(p1, p2, p3, p5, p4, p7, p6, (int)p8, (int)p9, (int)p10, (int)p11);
                    }
                }
            }
            return true;
        }

        #region Notify Variabili Privato
        /// <summary>
        /// Setting a counter directly does not re-run Activity_Evaluate; UpdateActivity does that
        /// after setting all of them.
        /// </summary>
        public int Play
        {
            get { return this.pPlay; }
            set
            {
                if (this.pPlay == value)
                    return;
                this.pPlay = value;
                NotifyPropertyChanged("Play");
            }
        }

        public int Run
        {
            get { return this.pRun; }
            set
            {
                if (this.pRun == value)
                    return;
                this.pRun = value;
                NotifyPropertyChanged("Run");
            }
        }
        public int Walk
        {
            get { return this.pWalk; }
            set
            {
                if (this.pWalk == value)
                    return;
                this.pWalk = value;
                NotifyPropertyChanged("Walk");
            }
        }
        public int Sleep
        {
            get { return this.pSleep; }
            set
            {
                if (this.pSleep == value)
                    return;
                this.pSleep = value;
                NotifyPropertyChanged("Sleep");
            }
        }
        public int Rest
        {
            get { return this.pRest; }
            set
            {
                if (this.pRest == value)
                    return;
                this.pRest = value;
                NotifyPropertyChanged("Rest");
            }
        }
        public int Steps
        {
            get { return this.pSteps; }
            set
            {
                if (this.pSteps == value)
                    return;
                this.pSteps = value;
                NotifyPropertyChanged("Steps");
            }
        }
        public int Jumps
        {
            get { return this.pJumps; }
            set
            {
                if (this.pJumps == value)
                    return;
                this.pJumps = value;
                NotifyPropertyChanged("Jumps");
            }
        }
        public int Grooming
        {
            get { return this.pGrooming; }
            set
            {
                if (this.pGrooming == value)
                    return;
                this.pGrooming = value;
                NotifyPropertyChanged("Grooming");
            }
        }
        public int Climb
        {
            get { return this.pClimb; }
            set
            {
                if (this.pClimb == value)
                    return;
                this.pClimb = value;
                NotifyPropertyChanged("Climb");
            }
        }
        public int Eat
        {
            get { return this.pEat; }
            set
            {
                if (this.pEat == value)
                    return;
                this.pEat = value;
                NotifyPropertyChanged("Eat");
            }
        }
        public int Drink
        {
            get { return this.pDrink; }
            set
            {
                if (this.pDrink == value)
                    return;
                this.pDrink = value;
                NotifyPropertyChanged("Drink");
            }
        }
        #endregion Notify Variabili Privato
        /// <summary>
        /// Property names are passed as literal strings and must match the property names exactly
        /// for bound views to refresh.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
