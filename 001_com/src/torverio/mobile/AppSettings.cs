/*
 * Holds the app's saved user preferences and session credentials as plain get/set properties, with
 * a few defaults set by the constructor. Properties the constructor does not touch keep their type
 * defaults: null strings, false flags, DateTime.MinValue and the enum value 0 for the three
 * measurement units. Setters only change this object in memory, and SaveChanges passes the whole
 * object to SharedFunctions.SaveSettings with the application's settings manager, so a change is
 * stored only when SaveChanges is called.
 */
using System;
using System.Xml.Serialization;


namespace com.torverio.mobile
{
	public class AppSettings
	{
		/// <summary>
		/// Defaults are GPS and WIFI history shown, LBS history hidden, review prompts allowed, and
		/// live track and live distance shown on the map; MapShowLiveSpeed is not set here and
		/// starts false.
		/// </summary>
		public AppSettings()
		{
			HistoryShowGPS = true;
			HistoryShowWIFI = true;
			HistoryShowLBS = false;

			ReviewCanAsk = true;

			MapShowLiveTrack = true;
			MapShowLiveDistance = true;
		}
		private string mAppCode;
		private string mAppVerificationCode;
		private string mLoginMethod;
		private string mFullName;
		private string mPhoneCountryCode;
		private string mUsername;
		private string mPassword;
		private string mPasswordHash;
		private string mPasswordHashMD5;
		private string mTokenDevice;

		private bool mHistoryShowGPS;
		private bool mHistoryShowWIFI;
		private bool mHistoryShowLBS;

		private string mLastDashboardSection;

		private bool mReviewCanAsk;
		/// <summary>
		/// Stays DateTime.MinValue until a value is assigned.
		/// </summary>
		private DateTime mReviewLastRequest;

		private bool mMapShowLiveTrack;
		private bool mMapShowLiveSpeed;
		private bool mMapShowLiveDistance;


		private MeasurementUnitLength mLengthUnit;
		private MeasurementUnitWeight mWeightUnit;
		private MeasurementUnitTemperature mTemperatureUnit;

		public string AppCode
		{
			get { return mAppCode; }
			set { mAppCode = value; }
		}

		public string AppVerificationCode
		{
			get { return mAppVerificationCode; }
			set { mAppVerificationCode = value; }
		}

		public string LoginMethod
		{
			get { return mLoginMethod; }
			set { mLoginMethod = value; }
		}

		public string FullName
		{
			get { return mFullName; }
			set { mFullName = value; }
		}

		public string PhoneCountryCode
		{
			get { return mPhoneCountryCode; }
			set { mPhoneCountryCode = value; }
		}

		public string Username
		{
			get { return mUsername; }
			set { mUsername = value; }
		}

		public string Password
		{
			get { return mPassword; }
			set { mPassword = value; }
		}

		public string PasswordHash
		{
			get { return mPasswordHash; }
			set { mPasswordHash = value; }
		}

		public string PasswordHashMD5
		{
			get { return mPasswordHashMD5; }
			set { mPasswordHashMD5 = value; }
		}

		public string TokenDevice
		{
			get { return mTokenDevice; }
			set { mTokenDevice = value; }
		}

		/// <summary>
		/// These two flags are auto-properties with initializers rather than m-prefixed fields, and
		/// both start false.
		/// </summary>
		public bool RequireNotificationPermissionDisabled { get; set; } = false;

		public bool NotifyVLBackgroundProblemDisabled { get; set; } = false;

		public bool HistoryShowGPS
		{
			get { return mHistoryShowGPS; }
			set { mHistoryShowGPS = value; }
		}

		public bool HistoryShowWIFI
		{
			get { return mHistoryShowWIFI; }
			set { mHistoryShowWIFI = value; }
		}

		public bool HistoryShowLBS
		{
			get { return mHistoryShowLBS; }
			set { mHistoryShowLBS = value; }
		}

		public string LastDashboardSection
		{
			get { return mLastDashboardSection; }
			set { mLastDashboardSection = value; }
		}

		public bool ReviewCanAsk
		{
			get { return mReviewCanAsk; }
			set { mReviewCanAsk = value; }
		}

		public DateTime ReviewLastRequest
		{
			get { return mReviewLastRequest; }
			set { mReviewLastRequest = value; }
		}

		public bool MapShowLiveTrack
		{
			get { return mMapShowLiveTrack; }
			set { mMapShowLiveTrack = value; }
		}

		public bool MapShowLiveSpeed
		{
			get { return mMapShowLiveSpeed; }
			set { mMapShowLiveSpeed = value; }
		}

		public bool MapShowLiveDistance
		{
			get { return mMapShowLiveDistance; }
			set { mMapShowLiveDistance = value; }
		}

		
		public MeasurementUnitLength LengthUnit 
		{
			get { return mLengthUnit; }
			set { mLengthUnit = value; }
		}

		public MeasurementUnitWeight WeightUnit
		{
			get { return mWeightUnit; }
			set { mWeightUnit = value; }
		}

		public MeasurementUnitTemperature TemperatureUnit
		{
			get { return mTemperatureUnit; }
			set { mTemperatureUnit = value; }
		}

		/// <summary>
		/// True only when both AppCode and AppVerificationCode hold text; if either is null or
		/// empty the result is false.
		/// </summary>
		public bool CanTryFastLaunch
		{
			get
			{
				return !String.IsNullOrEmpty(AppCode) && !String.IsNullOrEmpty(AppVerificationCode);
			}
		}

		/// <summary>
		/// Gets the settings manager from the ZALVONOApplication singleton at call time and saves
		/// this entire object, not only the properties that changed.
		/// </summary>
		public void SaveChanges()
		{
			SharedFunctions.SaveSettings(com.zalvono.ui.ZALVONOApplication.GetInstance().SettingsManager, this);
		}

	}
}
