// Stand-in for Android.Manifest: the platform's permission names.
namespace Android
{
	public static class Manifest
	{
		/// <summary>
		/// Only the permission names listed here are defined; Android's Manifest.Permission also
		/// has many others, such as android.permission.INTERNET and
		/// android.permission.ACCESS_NETWORK_STATE.
		/// </summary>
		public static class Permission
		{
			public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string AddVoicemail = "com.android.voicemail.permission.ADD_VOICEMAIL";
			public const string Bluetooth = "android.permission.BLUETOOTH";
			public const string BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN";
			public const string BluetoothAdvertise = "android.permission.BLUETOOTH_ADVERTISE";
			public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
			public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
			public const string BodySensors = "android.permission.BODY_SENSORS";
			public const string CallPhone = "android.permission.CALL_PHONE";
			public const string Camera = "android.permission.CAMERA";
			public const string GetAccounts = "android.permission.GET_ACCOUNTS";
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
			public const string ProcessOutgoingCalls = "android.permission.PROCESS_OUTGOING_CALLS";
			public const string ReadCalendar = "android.permission.READ_CALENDAR";
			public const string ReadCallLog = "android.permission.READ_CALL_LOG";
			public const string ReadContacts = "android.permission.READ_CONTACTS";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string ReadMediaAudio = "android.permission.READ_MEDIA_AUDIO";
			public const string ReadMediaImages = "android.permission.READ_MEDIA_IMAGES";
			public const string ReadMediaVideo = "android.permission.READ_MEDIA_VIDEO";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string ReadSms = "android.permission.READ_SMS";
			public const string ReceiveBootCompleted = "android.permission.RECEIVE_BOOT_COMPLETED";
			public const string ReceiveMms = "android.permission.RECEIVE_MMS";
			public const string ReceiveSms = "android.permission.RECEIVE_SMS";
			public const string ReceiveWapPush = "android.permission.RECEIVE_WAP_PUSH";
			public const string RecordAudio = "android.permission.RECORD_AUDIO";
			public const string SendSms = "android.permission.SEND_SMS";
			public const string UseSip = "android.permission.USE_SIP";
			public const string WriteCalendar = "android.permission.WRITE_CALENDAR";
			public const string WriteCallLog = "android.permission.WRITE_CALL_LOG";
			public const string WriteContacts = "android.permission.WRITE_CONTACTS";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
