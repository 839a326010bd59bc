/*
 * Holds one instance of each KM module, each built with a back reference to this client, and runs
 * a background loop that talks to the server about once a second. StartLifeCycle creates a fresh
 * httpMainLoop request and a thread running LoopProc. While logged out, that loop retries the main
 * request every 10 seconds. Once logged in, it either raises a review event or schedules main
 * data, base app data, per-pet state requests, BLE point uploads, read posts and service-popup
 * checks, each on its own interval. As a location-service listener, the client filters incoming
 * fixes and compass headings into the UserLocation properties and raises change events. KMCore
 * keeps the single shared client, created lazily with the identifiers given to
 * SetPlatformIdentifier, and picks the first screen of a fast launch from the last stored
 * notification.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using Android.Hardware;
using Android.Content;
using Newtonsoft.Json;
using com.zalvono.ui;
using com.zalvono.ui.Services;

namespace com.torverio.mobile
{
	/// <summary>
	/// Instances come from KMCore because the constructor is internal. Both identifiers must be
	/// non-empty before StartLifeCycle, since LoopProc throws on entry when either is null or
	/// empty.
	/// </summary>
	public class KMClient : iZALVONOLocationServiceListener
	{
        // MAX_START_LOCATION_REQUEST_COUNT constant declaration
        public const int MAX_START_LOCATION_REQUEST_COUNT = 5;

	    /// <summary>
	    /// Raised at the end of StartLifeCycle, after the loop thread has been started.
	    /// </summary>
	    public event EventHandler OnLifeCycleStarted;

	    /// <summary>
	    /// Raised by every StopLifeCycle call, including calls made when no loop was running.
	    /// </summary>
	    public event EventHandler OnLifeCycleStopped;

	    /// <summary>
	    /// Raised after each loop pass that finishes without an exception, whether or not the user
	    /// is logged in.
	    /// </summary>
	    public event EventHandler OnLifeCycleElapsed;

        /// <summary>
        /// Raised through NotifyForceLogout when a main-loop reply shows the session can no longer
        /// be used.
        /// </summary>
        public event EventHandler OnForceLogout;

        /// <summary>
        /// Raised together with OnCheckAppVersion, dictionary first, when a base-app-data request
        /// completes with a successful result.
        /// </summary>
        public event EventHandler OnCheckDictionary;

        public event EventHandler OnCheckAppVersion;

        /// <summary>
        /// The three review events are tested in order (user review, then pets to review, then pets
        /// to unify). Only the first matching one is raised, and the rest of the logged-in work is
        /// skipped for that pass. The event repeats about every second while its condition holds.
        /// </summary>
        public event EventHandler OnUserReviewRequired;

        public event EventHandler OnPetsReviewRequired;

        public event EventHandler OnPetsUnifyRequired;

        /// <summary>
        /// Raised on each idle logged-in pass while the user has a CAT Renronix and UserData says
        /// the safety terms were not read.
        /// </summary>
        public event EventHandler OnShowCatSafetyTermsRequired;

        /// <summary>
        /// Called from HTTPMainLoop_OnComplete, which may call it up to three times for one reply
        /// when several logout conditions hold together.
        /// </summary>
        public void NotifyForceLogout()
        {
            if (OnForceLogout != null)
                OnForceLogout(this, EventArgs.Empty);
        }
	
		/// <summary>
		/// Module fields, each created once in the constructor with this client as owner and
		/// exposed read-only through the properties below.
		/// </summary>
		KMSession pKMSession;
		KMPetRenronix pKMPetRenronix;
		KMVita pKMVita;
		KMMedia pKMMedia;
		KMNotificationMessage pKMNotificationMessage;
		KMGeofence pKMGeofence;
		KMVirtualLeash pKMVirtualLeash;
		KMEnviroments pKMEnviroments;
		KMStories pKMStories;
		KMSocial pKMSocial;
		KMRenronixBLE pKMRenronixBLE;
		KMLocalDB pKMLocalDB;
		WorkSpace pWorkSpace;
        KMDemo pKMDemo;

		/// <summary>
		/// Loop period in milliseconds. It also converts UpdateFrequencySeconds to milliseconds
		/// when deciding whether a pet state request is due, so changing it changes both.
		/// </summary>
		const int _TAURefreshTime = 1000;
		
		/// <summary>
		/// Created anew by each StartLifeCycle. LoopProc reads its token on entry, and
		/// StopLifeCycle cancels it and then joins the thread.
		/// </summary>
		CancellationTokenSource pCancellationTokenSource;
		Thread pThreadAutoUpdate;

		/// <summary>
		/// Replaced by a new instance on each StartLifeCycle. Handlers are removed from the old
		/// instance first, so only the current request object reports back to this client.
		/// </summary>
		httpMainLoop HTTPMainLoop;
		/// <summary>
		/// True only until the first main request sent while logged in. That request asks whether a
		/// firmware update is available and later ones do not. Logged-out requests never ask.
		/// </summary>
		bool pRequestIfIsAvailableFWUpdate = true;
		string pApplicationIdentifier;
		string pPlatformIdentifier;
		
		/// <summary>
		/// Created on the first hourly base-data check and reused afterwards, keeping its single
		/// OnComplete subscription.
		/// </summary>
		httpLoadBaseAppData HTTPLoadBaseAppData;

		/// <summary>
		/// Exceptions caught by LoopProc are counted in total and consecutively; the consecutive
		/// count returns to zero after any clean pass.
		/// </summary>
		int pLoopProcExceptionCount;
		int pLoopProcConsecutiveExceptionCount;
		/// <summary>
		/// Counts only idle logged-in passes; every fifth one, starting with the first, triggers a
		/// BLE connection evaluation.
		/// </summary>
		long pLoopCounter;

		internal KMClient(string PlatformIdentifier, string ApplicationIdentifier)
		{
			pPlatformIdentifier = PlatformIdentifier;
			pApplicationIdentifier = ApplicationIdentifier;

			pKMSession = new KMSession(this);
			pKMPetRenronix = new KMPetRenronix(this);
			pKMVita = new KMVita(this);
			pKMMedia = new KMMedia(this);
			pKMNotificationMessage = new KMNotificationMessage(this);
			pKMGeofence = new KMGeofence(this);
			pKMVirtualLeash = new KMVirtualLeash(this);
			pKMEnviroments = new KMEnviroments(this);
			pKMStories = new KMStories(this);
			pKMSocial = new KMSocial(this);
            pWorkSpace = new WorkSpace();
			pKMRenronixBLE = new KMRenronixBLE(this);
			pKMLocalDB = new KMLocalDB(this);
			pKMDemo = new KMDemo(this);
			// MinValue makes the first comparison with DateTime.Now exceed any interval, so the
			// first loop pass sends the main request at once.
			pMainLoopLastUpdate = DateTime.MinValue;
		}

		/// <summary>
		/// Can make fast launch.
		/// CanMakeFastLaunch Method
		/// </summary>
		public bool CanMakeFastLaunch()
		{
			// A fast launch needs the settings flag, locally stored environments and pet data that
			// no longer need a server load, and no registration block. Each LoadLocal runs before
			// its NeedToBeLoaded check so the flag reflects local storage. Pet data is only loaded
			// once the environments have passed.
			if (!KMSession.AppSettings.CanTryFastLaunch) return false;
			pKMEnviroments.LoadLocal();
			if (pKMEnviroments.NeedToBeLoaded) return false;
			pKMPetRenronix.LoadLocal();
			if (pKMPetRenronix.NeedToBeLoaded) return false;
			if (RenronixDataStoreManager.GetBlockFastLaunchForRegistration(ZALVONOApplication.GetInstance().SettingsManager)) return false;
			return true;
		}

        /// <summary>
        /// Stops the loop first so no pass runs while modules are being torn down. It then
        /// unsubscribes from both request objects so late completions do not call back into this
        /// client.
        /// </summary>
        public void Destroy()
        {
            StopLifeCycle();

            if (HTTPMainLoop != null)
            {
                HTTPMainLoop.OnComplete -= this.HTTPMainLoop_OnComplete;
                HTTPMainLoop.OnError -= this.HTTPMainLoop_OnError;
            }
            if (HTTPLoadBaseAppData != null)
            {
                HTTPLoadBaseAppData.OnComplete -= this.HTTPLoadBaseAppData_OnComplete;
            }

            pKMRenronixBLE.Destroy();
            pKMLocalDB.Destroy();

            pKMSession.DetachAll();
            pKMPetRenronix.DetachAll();
            pKMVita.DetachAll();
            pKMMedia.DetachAll();
            pKMNotificationMessage.DetachAll();
            pKMGeofence.DetachAll();
            pKMVirtualLeash.DetachAll();
            pKMStories.DetachAll();
            pKMSocial.DetachAll();
            pWorkSpace.DetachAll();
        }

		/// <summary>
		/// Returns true only when a user location is known. An RSSI below -90 widens the extra
		/// radius from 5 to 15: -95 gives 15, while -90 gives 5. The pet's BLE location is set to
		/// the user's position only when the virtual leash state is Strong. Without a valid user
		/// location, the RSSI is still recorded but false is returned. Each change is bracketed by
		/// BeginEdit and EndEdit.
		/// </summary>
		internal bool UpdatePetRenronixBLEWithUserLocation(PetRenronix petRenronix, int? RSSI)
		{
			if (UserLocationIsValid())
			{
				petRenronix.BeginEdit("UpdatePetRenronixBLEWithUserLocation");
				if (RSSI != null)
				{
					int additionalRadius = 5;
					if (RSSI.Value < -90)
						additionalRadius = 15;
					petRenronix.State.BLE_RSSI = RSSI;
					petRenronix.State.BLE_AdditionalRadius = additionalRadius;
				}
				if (petRenronix.RenronixIsInVirtualLeash == VirtualLeashState.Strong)
				{
					// The coordinates are only set by UpdateUserLocation, which sets
					// UserLocationUTC in the same step, so a valid location means the timestamp
					// has a value here. The radius is truncated to an int.
					petRenronix.State.UpdateBLELocation(UserLocationUTC.Value, UserLocationLatitude, UserLocationLongitude, (int)UserLocationRadius, UserLocationAltitude, "");
				}
				petRenronix.EndEdit();
				return true;
			}
			else
			{
				if (RSSI != null)
				{
					petRenronix.BeginEdit("UpdatePetRenronixBLEWithUserLocation");
					int additionalRadius = 5;
					if (RSSI.Value < -90)
						additionalRadius = 15;
					petRenronix.State.BLE_RSSI = RSSI;
					petRenronix.State.BLE_AdditionalRadius = additionalRadius;
					petRenronix.EndEdit();
				}
				return false;
			}
		}
		//User location variables
		public DateTime UserLocationSentDateTime
		{
			get;
			set;
		}
		/// <summary>
		/// Null until the first accepted fix. It holds the device time at which the fix was
		/// accepted, not the provider's own timestamp.
		/// </summary>
		public DateTime? UserLocationUTC
		{
			get;
			private set;
		}
		public double UserLocationLatitude
		{
			get;
			private set;
		}
		public double UserLocationLongitude
		{
			get;
			private set;
		}
		public double UserLocationAltitude
		{
			get;
			private set;
		}
		public double UserLocationRadius
		{
			get;
			private set;
		}
		public double UserLocationSpeed
		{
			get;
			private set;
		}
		public double UserLocationDirection
		{
			get;
			private set;
		}
		public enumLocationProvider UserLocationProvider
		{
			get;
			private set;
		}
		public double UserAngle
		{
			get;
			private set;
		}

		public event EventHandler UserLocationChanged;
		public event EventHandler HeadingChanged;

		/// <summary>
		/// The first fix is always accepted. After that, a fix less than 1 s after the last
		/// accepted one is dropped, and one arriving more than 30 s later always replaces it. In
		/// between, a fix is accepted if its radius is smaller, or if radius / (old radius + 10)
		/// stays below 1.3. For example, with an old radius of 20, a new radius of 35 gives 35/30 =
		/// 1.17 and is accepted, while 40 gives 1.33 and is rejected.
		/// </summary>
		public void UpdateUserLocation(enumLocationProvider provider, double Latitude, double Longitude, double Altitude, double Radius, double Speed, double Direction)
		{
			bool updateLocation = true;
			if (UserLocationUTC != null)
			{
				double elapsedSeconds = (DateTime.UtcNow - UserLocationUTC.Value).TotalSeconds;
				if (elapsedSeconds < 1)
					updateLocation = false;
				else if (elapsedSeconds > 30)
					updateLocation = true;
				else if (Radius < UserLocationRadius)
					updateLocation = true;
				else if (Radius / (UserLocationRadius + 10) < 1.3)
					updateLocation = true;
				else
					updateLocation = false;
			}
			if (updateLocation)
			{
				// In demo mode each accepted fix also becomes the demo start location.
				if (pWorkSpace.IsDemo)
					KMDemo.SetStartLocation(Latitude, Longitude, true);
				UserLocationUTC = DateTime.UtcNow;
				UserLocationLatitude = Latitude;
				UserLocationLongitude = Longitude;
				UserLocationAltitude = Altitude;
				UserLocationRadius = Radius;
				UserLocationSpeed = Speed;
				UserLocationDirection = Direction;
				UserLocationProvider = provider;
				if (UserLocationChanged != null)
					UserLocationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Adds the magnetic declination at the current user position and time, turning a magnetic
		/// heading into a true one. Before any fix, the field is computed for latitude and
		/// longitude 0. GeomagneticField takes altitude in metres and time in Unix milliseconds.
		/// </summary>
		public void UpdateAngle(double Angle)
		{
			float magneticDeclination = 0;
			Android.Hardware.GeomagneticField geomagentic_field = new GeomagneticField((float)UserLocationLatitude, (float)UserLocationLongitude, (float)UserLocationAltitude, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
			magneticDeclination = geomagentic_field.Declination;
			Angle = Angle + magneticDeclination;

			UserAngle = Angle;
			if (HeadingChanged != null)
				HeadingChanged(this, EventArgs.Empty);
		}

		public bool UserLocationIsValid()
		{
			// A zero/zero position counts as no location, which is also the state before any fix
			// arrives.
			if (UserLocationLatitude == 0 && UserLocationLongitude == 0)
				return false;
			return true;
		}
		
		//KMClient
		public static KMClient Instance
		{
			get
			{
				// Creates the shared client on first access through KMCore.
				return KMCore.GetClient();
			}
		}
		
		public KMSession KMSession
		{
			get
			{
				return pKMSession;
			}
		}
		
		public KMPetRenronix KMPetRenronix
		{
			get
			{ 
				return pKMPetRenronix;
			}
		}
		
		public KMVita KMVita
		{
			get
			{
				return pKMVita;
			}
		}
		
		public KMMedia KMMedia
		{
			get
			{
				return pKMMedia;
			}
		}
		
		public KMNotificationMessage KMNotificationMessage
		{
			get
			{
				return pKMNotificationMessage;
			}
		}
		
		public KMGeofence KMGeofence
		{
			get
			{
				return pKMGeofence;
			}
		}
		
		public KMVirtualLeash KMVirtualLeash
		{
			get
			{
				return pKMVirtualLeash;
			}
		}
		
		public KMEnviroments KMEnviroments
		{
			get
			{
				return pKMEnviroments;
			}
		}

		public KMStories KMStories
		{
			get
			{
				return pKMStories;
			}
		}

		public KMSocial KMSocial
		{
			get
			{
				return pKMSocial;
			}
		}

		public KMRenronixBLE KMRenronixBLE
		{
			get
			{
				return pKMRenronixBLE;
			}
		}
		
		public KMLocalDB KMLocalDB
		{
			get
			{
				return pKMLocalDB;
			}
		}
		
		public WorkSpace WorkSpace
		{
			get
			{
				return pWorkSpace;
			}
		}

		public KMDemo KMDemo
		{
			get
			{
				return pKMDemo;
			}
		}

		public string PlatformIdentifier
		{
			get
			{
                return pPlatformIdentifier;
			}
		}

		public string AppIdentity
		{
			get
			{
				return pApplicationIdentifier;
			}
		}

		/// <summary>
		/// LoopProc checks these values only when it starts, so a running loop's entry check is
		/// unaffected.
		/// </summary>
		public void SetPlatformIdentifier(string PlatformIdentifier, string ApplicationIdentifier)
		{
			pPlatformIdentifier = PlatformIdentifier;
			pApplicationIdentifier = ApplicationIdentifier;
		}
		/// <summary>
		/// Starts the life cycle.
		/// </summary>
		public void StartLifeCycle()
		{
            // Expects no loop to be running: the fields holding an earlier thread and token source
            // are replaced, not cancelled.
            System.Console.WriteLine("StartLifeCycle");
			if (pWorkSpace.IsDemo)
				this.KMDemo.StartLoop();
			if (HTTPMainLoop != null)
			{
				HTTPMainLoop.OnError -= this.HTTPMainLoop_OnError;
				HTTPMainLoop.OnComplete -= this.HTTPMainLoop_OnComplete;
			}
			HTTPMainLoop = new httpMainLoop();
			HTTPMainLoop.OnError += this.HTTPMainLoop_OnError;
			HTTPMainLoop.OnComplete += this.HTTPMainLoop_OnComplete;

			// The token source must exist before the thread starts because LoopProc reads its
			// token immediately.
			pCancellationTokenSource = new CancellationTokenSource();
			ThreadStart threadStart = new ThreadStart(this.LoopProc);
		    pThreadAutoUpdate = new Thread(threadStart);
		    pThreadAutoUpdate.Start();
		    if (OnLifeCycleStarted != null)
		      OnLifeCycleStarted(this, EventArgs.Empty);
		}

		void HTTPMainLoop_OnError(object sender, Exception ex)
		{
			// Network-unavailable errors are recognised by their message text and turned into a
			// local notification for the selected pet, stamped with the current UTC date and time.
			// Any other error while logged out starts an authentication request through the task
			// manager.
			if (ex.Message.Equals(EXAHTTPTask2Manager.NetworkUnavailable.Message))
			{
				NotificationMessage notif = new NotificationMessage(this.WorkSpace.SelectedPetRenronix);
				notif.DateUtc = DateTime.UtcNow.ToString("yyyy-MM-dd");
				notif.TimeUtc = DateTime.UtcNow.ToString("HH:mm:ss");
				notif.Text = ZALVONOApplication.GetInstance().GetTText(null, "alert_task_netunavailable_title");
				KMNotificationMessage.RaiseNewNotification(notif);
			}
			else
			{
				if (!KMSession.IsLogged)
                {
					EXAHTTPTask2Manager.AuthenticationRequest(sender, new EXAHTTPRequest());
                }
			}
		}

		void HTTPMainLoop_OnComplete(object sender)
		{
			// On a successful result, logout is forced when the session is not logged in, must
			// change its password, or has registration requirements. On failure, the timestamp
			// reset makes the next loop pass retry at once instead of waiting 10 or 15 s.
			if (HTTPMainLoop.Result.Data)
			{
				if (!KMSession.IsLogged)
					NotifyForceLogout();
				if (KMSession.ForceChangePwd)
					NotifyForceLogout();
                if (!String.IsNullOrEmpty(KMSession.RegistrationRequirements))
                    NotifyForceLogout();
			}
			else
			{
				pMainLoopLastUpdate = DateTime.MinValue;
			}

		}

		/// <summary>
		/// Stops the life cycle.
		/// </summary>
		public void StopLifeCycle()
		{
            System.Console.WriteLine("StopLifeCycle");
			if (pWorkSpace.IsDemo)
				this.KMDemo.StopLoop();
			// Cancels only once. Repeated calls, or calls before any start, only raise the stopped
			// event. Join blocks the caller until the loop thread returns.
			if (pCancellationTokenSource != null && !pCancellationTokenSource.Token.IsCancellationRequested)
			{
				pCancellationTokenSource.Cancel();
				pThreadAutoUpdate.Join();
			}

			if (OnLifeCycleStopped != null)
				OnLifeCycleStopped(this, EventArgs.Empty);
		}

		DateTime pMainLoopLastUpdate;

		private async void LoopProc()
		{
			if (String.IsNullOrEmpty(pPlatformIdentifier))
			{
				// These checks run before the loop, so missing identifiers end the thread without
				// any request being made.
				throw new Exception("PLATFORM IDENTIFIER NOT DEFINED, Use KMCORE.SetPlatformIdentifier");
			}
			if (String.IsNullOrEmpty(pApplicationIdentifier))
			{
				throw new Exception("APPLICATION IDENTIFIER NOT DEFINED, Use KMCORE.SetPlatformIdentifier");
			}

			// Both timestamps are reset so the main request and the base-data load run on the
			// first pass.
			pMainLoopLastUpdate = DateTime.MinValue;
			pKMEnviroments.BaseAppDataLastUpdate = DateTime.MinValue;
            CancellationToken loopToken = pCancellationTokenSource.Token;
            while (!loopToken.IsCancellationRequested)
            {
                try
                {
                    if (!KMSession.IsLogged)
                    {
                        //No está logeado
                        if (!HTTPMainLoop.IsWorking && DateTime.Now - pMainLoopLastUpdate >= VariablesUtils.ts_seconds_10) //Check every 10sec
                        {
                            pMainLoopLastUpdate = DateTime.Now;
                            HTTPMainLoop.RequestIfIsAvailableFWUpdate = false;
                            HTTPMainLoop.Start();
                        }
                    }
                    else
                    {
                        //Está logeado pero tiene una review que hacer
                        if (KMSession.UserToReview != null)
                        {
                            if (OnUserReviewRequired != null)
                                OnUserReviewRequired(this, EventArgs.Empty);
                        }
                        else if (KMSession.PetsToReview.Count > 0)
                        {
                            #region //Pets to review
                            if (OnPetsReviewRequired != null)
                                OnPetsReviewRequired(this, EventArgs.Empty);
                            #endregion
                        }
                        else if (KMSession.PetsToUnify.Count > 0)
                        {
                            #region //Pets to unify
                            if (OnPetsUnifyRequired != null)
                                OnPetsUnifyRequired(this, EventArgs.Empty);
                            #endregion
                        }
                        else
                        {
                            //Está logeado y no tiene nada que hacer :)
                            //Check server message main data
                            if (DateTime.Now - pMainLoopLastUpdate >= VariablesUtils.ts_seconds_15)
                            {
                                pMainLoopLastUpdate = DateTime.Now;
                                HTTPMainLoop.RequestIfIsAvailableFWUpdate = pRequestIfIsAvailableFWUpdate;
                                HTTPMainLoop.Start();
                                pRequestIfIsAvailableFWUpdate = false;
                            }

                            //Check Application Base Data
                            if (DateTime.Now - pKMEnviroments.BaseAppDataLastUpdate >= VariablesUtils.ts_hours_1) //Chek every 1h
                            {
                                pKMEnviroments.BaseAppDataLastUpdate = DateTime.Now;
                                #region
                                if (HTTPLoadBaseAppData == null)
                                {
                                    HTTPLoadBaseAppData = new httpLoadBaseAppData();
                                    HTTPLoadBaseAppData.OnComplete += this.HTTPLoadBaseAppData_OnComplete;
                                }

                                HTTPLoadBaseAppData.Start();
                                #endregion
                            }

                            if (this.KMSession != null && KMSession.IsLogged)
                            {
                                //Request states for all the PetRenronix with Renronix enabled
                                if (this.KMPetRenronix.HaveRenronixCAT && !KMSession.UserData.HasReadCatSafetyTerms)
                                {
                                    if (OnShowCatSafetyTermsRequired != null)
                                        OnShowCatSafetyTermsRequired(this, EventArgs.Empty);
                                }
                                // Errors are caught per pet so one pet's failure neither skips the
                                // others nor aborts the pass.
                                foreach (PetRenronix petRenronix in this.KMPetRenronix.PetRenronixColl)
                                {
                                    try
                                    {
                                        if (petRenronix.HasRenronix)
                                        {
                                            if (!petRenronix.State.IsWaitingForStateUpdateReply)
                                            {
                                                TimeSpan tsStateRequest = DateTime.Now.Subtract(petRenronix.State.LastRequestTime);
                                                // A pet with no valid position is pushed to a
                                                // 2-second frequency for its first
                                                // MAX_START_LOCATION_REQUEST_COUNT attempts. The
                                                // counter grows with each non-demo state request.
                                                if (!petRenronix.State.HaveValidPosition)
                                                {
                                                    if (petRenronix.State.StartLocationRequestCount < MAX_START_LOCATION_REQUEST_COUNT)
                                                    {
                                                        petRenronix.BeginEdit("Loop Proc - Update Frequency Change");
                                                        petRenronix.State.UpdateFrequencySeconds = 2;
                                                        petRenronix.EndEdit();
                                                    }
                                                }
                                                else
                                                {
                                                    petRenronix.State.StartLocationRequestCount = 0;
                                                }

                                                // A request is due once the elapsed time reaches
                                                // frequency × 1000 ms, capped at 20 s. With a
                                                // frequency of 2 it is due after 2000 ms; with 60 it
                                                // is due after 20 s because of the cap.
                                                if (tsStateRequest.TotalMilliseconds >= petRenronix.State.UpdateFrequencySeconds * _TAURefreshTime || tsStateRequest.TotalSeconds >= 20)
                                                {
                                                    //Si tenemos una demo lo hacemos directamente
                                                    if (pWorkSpace.IsDemo)
                                                    {
                                                        string json = this.KMDemo.GetJSON();
                                                        if (!String.IsNullOrEmpty(json))
                                                            petRenronix.DataLoader.HTTPPetRenronixState.DecodeResponse(json);
                                                    }
                                                    else
                                                    {

                                                        // The waiting flag is set around Start() and cleared
                                                        // as soon as Start() returns.
                                                        petRenronix.State.IsWaitingForStateUpdateReply = true;
                                                        petRenronix.State.StartLocationRequestCount = petRenronix.State.StartLocationRequestCount + 1;
                                                        petRenronix.DataLoader.HTTPPetRenronixState.Start();
                                                        petRenronix.State.IsWaitingForStateUpdateReply = false;
                                                    }
                                                }
                                                // Uploads BLE tour points stored locally with
                                                // timestamps newer than the last one the server
                                                // confirmed, unless the local timestamp is the
                                                // default or an upload is already running. The flag
                                                // is set before the query, and the error handler
                                                // clears it so a later pass can retry.
                                                if (petRenronix.BLEState.LastServerUnixTimeStamp < petRenronix.BLEState.LastUnixTimeStamp && !petRenronix.BLEState.LastUnixTimeStampIsDefault && !petRenronix.BLEState.IsSendingPoints)
                                                {
                                                    petRenronix.BLEState.IsSendingPoints = true;
                                                    #region //Send points
                                                    AppLog.Write("---> THERE ARE BLE TOUR POINTS TO SEND");
                                                    var points = pKMLocalDB.GetTourPointsForServer(petRenronix.ID, petRenronix.BLEState.LastServerUnixTimeStamp);
                                                    if (points.Count > 0)
                                                    {

                                                        httpSendTourPoints request = new httpSendTourPoints();
                                                        request.OnError += (sender, ex) =>
                                                        {
                                                            ((httpSendTourPoints)sender).Pet.BLEState.IsSendingPoints = false;
                                                        };
                                                        request.Pet = petRenronix;
                                                        request.points = points;
                                                        request.Start();
                                                    }
                                                    #endregion
                                                }
                                            }
                                            else
                                            {
                                                AppLog.Write("LOOP PROC - IsWaitingForStateUpdateReply");
                                            }
                                        }
                                        //Perform common operations for each PetRenronix
                                        //like verify if reached security zones 
                                        //or check BLE connection
                                        if (petRenronix.HasRenronix)
                                        {
                                            petRenronix.BeginEdit("Loop Proc - PerformCommonOperations");
                                            petRenronix.PerformCommonOperations();
                                            petRenronix.EndEdit();
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        AppLog.Write("Loop proc - petkippy states error: " + e.ToString());
                                    }
                                }
                            }

                            if (DateTime.Now - pKMVita.LastSendPostRead >= VariablesUtils.ts_seconds_30) //Cada 30s
                            {
                                pKMVita.SendPostsRead();
                            }

                            // Checks for a service popup every 10 minutes. The timestamp is set
                            // before the request starts.
                            if (DateTime.Now - pKMSession.LastServicePopupCheck > TimeSpan.FromMinutes(10))
                            {
                                pKMSession.LastServicePopupCheck = DateTime.Now;
                                httpCheckServicePopup tempRequest = new httpCheckServicePopup();
                                tempRequest.Start();
                            }

                            // The counter starts at 0, so the first idle logged-in pass evaluates
                            // the BLE connection, then every fifth one after it.
                            if (pLoopCounter % 5 == 0)
                            {
                                pKMRenronixBLE.EvaluateConnection();
                            }

                            pLoopCounter++;
                        }
                    }

                    if (OnLifeCycleElapsed != null)
                        OnLifeCycleElapsed(this, EventArgs.Empty);
                    // Reaching this line means the whole pass succeeded, so the
                    // consecutive-failure count restarts.
                    pLoopProcConsecutiveExceptionCount = 0;
                }
                catch (System.Exception exception)
                {
                    pLoopProcExceptionCount++;
                    pLoopProcConsecutiveExceptionCount++;
                    System.Console.WriteLine("Exception " + pLoopProcExceptionCount + " in loop proc: " + exception.ToString());
                }
                // The delay follows every pass, including failed ones, so passes are spaced about
                // one second plus their own running time.
                await Task.Delay(_TAURefreshTime);
            }
		}

		void HTTPLoadBaseAppData_OnComplete(object sender)
		{
			// Both follow-up events fire only when the base-data request reports success.
			if (this.HTTPLoadBaseAppData != null && this.HTTPLoadBaseAppData.Result.Data)
			{
				if (OnCheckDictionary != null)
					OnCheckDictionary(this, EventArgs.Empty);
				if (OnCheckAppVersion != null)
					OnCheckAppVersion(this, EventArgs.Empty);
			}
		}

		public void OnGpsStatusChanged(int numSatelliteInView, int numSalettiteInUse)
		{
        }

		public void OnLocationChanged(enumLocationProvider provider, double latitude, double longitude, double altitude, double radius, double speed, double direction, uint unixtime, long unixtimeMS)
		{
			// The unix time arguments are not used; UpdateUserLocation stamps the fix with the
			// current clock.
			UpdateUserLocation(provider, latitude, longitude, altitude, radius, speed, direction);
		}

		public void OnLocationProviderEnabled(enumLocationProvider provider)
		{
		}

		public void OnLocationProviderDisabled(enumLocationProvider provider)
		{
		}

		public void OnHeadingChanged(double Angle)
		{
			// Headings within 2.5 degrees of the stored angle are ignored. With 90 stored, 92 is
			// ignored and 93 updates. UpdateAngle then overwrites UserAngle with the
			// declination-corrected value, which is what the next heading is compared against.
			if (UserAngle < Angle - 2.5 || UserAngle > Angle + 2.5)
			{
				UserAngle = Angle;
				UpdateAngle(Angle);
			}
		}

		/// <summary>
		/// Makes the next loop pass send the main request and sets every pet to a 2-second state
		/// frequency. Exceptions are logged and not rethrown.
		/// </summary>
		public void FastRefresh()
		{
			try
			{
				this.pMainLoopLastUpdate = DateTime.MinValue;
				foreach (PetRenronix petRenronix in this.KMPetRenronix.PetRenronixColl)
				{
					petRenronix.BeginEdit("Fast refresh - Update Frequency Change");
					petRenronix.State.UpdateFrequencySeconds = 2;
					petRenronix.EndEdit();
				}
			}
			catch (System.Exception ex)
			{
				System.Console.WriteLine("Exception in fast refresh: " + ex.ToString());
			}
        }
    }
    /// <summary>
    /// Plain property bag with no behaviour of its own.
    /// </summary>
    public class KMClientLogItem
    {
        #region Properties
        /// <summary>
        /// RenronixSerial
        /// </summary>
        public string RenronixSerial
        {
            get;
            set;
        }

        /// <summary>
        /// DateTime
        /// </summary>
        public DateTime DateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// LogSource
        /// </summary>
        public enumLogSource LogSource
        {
            get;
            set;
        }

        /// <summary>
        /// LogType
        /// </summary>
        public enumLogType LogType
        {
            get;
            set;
        }
        #endregion Properties
        public KMClientLogItem()
        {
        }
    }

    public static class KMCore
    {
        /// <summary>
        /// Kept here so that clients created later by GetClient or GetNewClient receive the last
        /// identifiers set.
        /// </summary>
        private static string pPlatformIdentifier;
        private static string pApplicationIdentifier;

        public static void SetPlatformIdentifier(string PlatformIdentifier, string ApplicationIdentifier)
        {
            pPlatformIdentifier = PlatformIdentifier;
            pApplicationIdentifier = ApplicationIdentifier;

            // An existing client is updated too, so it and later clients carry the same
            // identifiers.
            if (pKMClient != null)
                pKMClient.SetPlatformIdentifier(PlatformIdentifier, ApplicationIdentifier);
        }

        private static KMClient pKMClient;

        public static KMClient GetClient()
        {
            // Creates the client lazily on first call and returns the same instance until
            // GetNewClient replaces it.
            if (pKMClient == null)
            {
                pKMClient = new KMClient(pPlatformIdentifier, pApplicationIdentifier);
            }
            return pKMClient;
        }

        public static KMClient GetNewClient()
        {
            // Destroys the current client, which stops its loop, before creating a fresh one.
            // Callers still holding the old instance keep a destroyed client.
            if (pKMClient != null)
                pKMClient.Destroy();

            pKMClient = null;
            if (pKMClient == null)
            {
                pKMClient = new KMClient(pPlatformIdentifier, pApplicationIdentifier);
            }
            return pKMClient;
        }

        public static bool IsClientAvailable()
        {
            return pKMClient != null;
        }

        public static string GetTempFileName()
        {
            string tmpPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Temp");
            // Path.GetTempFileName creates a zero-byte file and returns its full path.
            return Path.Combine(tmpPath, System.IO.Path.GetTempFileName());
        }

        public static Type GetFastLaunchScreen(ZALVONOApplication zalvonoApplication)
        {
            string[] splitNotifTypes;

            RenronixBaseNotification lastNotification = null;
            // When the notifications flag reads "1", it is set back to "0" so a stored
            // notification is acted on by only one launch, and then the stored body is parsed.
            if (zalvonoApplication.SettingsManager.PopSysParam(enumSysParamName.spnNotificationsAvailable, "0") == "1")
            {
                zalvonoApplication.SettingsManager.PushSysParam(enumSysParamName.spnNotificationsAvailable, "0");
                lastNotification = new RenronixBaseNotification(zalvonoApplication.SettingsManager.PopSysParam(enumSysParamName.spnLastNotificationsBody, ""));

                if (lastNotification != null 
                    && !string.IsNullOrEmpty(lastNotification.NotificationType))
                {
                    splitNotifTypes = lastNotification.NotificationType.Split('_');
                    // Split always returns at least one element, so a type without an underscore
                    // is compared whole. The prefix before the first underscore picks the
                    // dashboard layer to remember: for example, "ACTIVITY_X" saves DLActivity.
                    switch (splitNotifTypes[0])
                    {
                        case "MAP":
                            zalvonoApplication.SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLPosition.ToString());
                            break;
                        case "ACTIVITY":
                            zalvonoApplication.SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLActivity.ToString());
                            break;
                        case "POST":
                            zalvonoApplication.SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLVita.ToString());
                            break;
                    }
                }
            }

            if (lastNotification != null && !String.IsNullOrEmpty(lastNotification.NotificationType))
            {
                // A POST_ notification with a PostID opens the post popup. SERVICE_ and URL_
                // notifications leave a startup action for the dashboard. Every other case returns
                // the dashboard.
                if (lastNotification.NotificationType.StartsWith("POST_") && !String.IsNullOrEmpty(lastNotification.PostID))
                {
                    return typeof(vcVitaPostPopup);
                }
                else if (lastNotification.NotificationType.StartsWith("SERVICE_"))
                {
                    vcDashboard.StartupAction = new DashboardStartupAction() { Action = DashboardStartupActions.OpenService, ServiceRenronix = lastNotification.RenronixSerial, ServiceAction = lastNotification.ServiceAction };
                }
                else if (lastNotification.NotificationType.StartsWith("URL_"))
                {
                    vcDashboard.StartupAction = new DashboardStartupAction() { Action = DashboardStartupActions.OpenURL, OpenURL = lastNotification.URLToOpen };
                }
            }
            return typeof(vcDashboard);
        }
    }
}
