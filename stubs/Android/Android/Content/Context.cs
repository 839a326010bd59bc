// Stand-in for Android.Content.Context: the app's environment (data folders, services, activity start).
using System;
using System.Collections.Generic;
using Android.App;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		protected Context() { }

		protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual Context ApplicationContext { get { return Application.Context; } }

		public virtual string PackageName { get { return HostBridge.PackageName; } }

		public const string ActivityService = "activity";
		public const string BluetoothService = "bluetooth";
		public const string CameraService = "camera";
		public const string ClipboardService = "clipboard";
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string LocationService = "location";
		public const string NotificationService = "notification";
		public const string PowerService = "power";
		public const string SensorService = "sensor";
		public const string WifiService = "wifi";
		public const string WindowService = "window";

		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();
		static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();
		static readonly Android.Content.PM.PackageManager packageManager = new Android.Content.PM.PackageManager();
		static readonly Android.Content.Res.Resources resources = new Android.Content.Res.Resources();
		static readonly Android.Content.Res.AssetManager assets = new Android.Content.Res.AssetManager();
		static readonly ContentResolver contentResolver = new ContentResolver();

		/// <summary>The process's one manager of each kind; null for a name the stand-in does not know.</summary>
		public virtual Java.Lang.Object GetSystemService(string name)
		{
			lock (services)
			{
				Java.Lang.Object service;
				// Only these twelve names give a manager here, and each is made once and shared by
				// every Context in the process; any other name that Android serves, such as audio
				// or vibrator, gives null in this stub.
				if (!services.TryGetValue(name, out service))
				{
					switch (name)
					{
						case ActivityService: service = new ActivityManager(); break;
						case BluetoothService: service = new Android.Bluetooth.BluetoothManager(); break;
						case CameraService: service = new Android.Hardware.Camera2.CameraManager(); break;
						case ClipboardService: service = new ClipboardManager(); break;
						case ConnectivityService: service = new Android.Net.ConnectivityManager(); break;
						case InputMethodService: service = Android.Views.InputMethods.InputMethodManager.Instance; break;
						case LocationService: service = new Android.Locations.LocationManager(); break;
						case NotificationService: service = new NotificationManager(); break;
						case PowerService: service = new Android.OS.PowerManager(); break;
						case SensorService: service = new Android.Hardware.SensorManager(); break;
						case WifiService: service = new Android.Net.Wifi.WifiManager(); break;
						case WindowService: service = Android.Views.WindowManagerStandIn.Instance; break;
						default: return null;
					}
					services[name] = service;
				}
				return service;
			}
		}

		public virtual Android.Content.PM.PackageManager PackageManager { get { return packageManager; } }

		public virtual Android.Content.PM.ApplicationInfo ApplicationInfo
		{
			get
			{
				ApplicationAttribute app = (ApplicationAttribute)Attribute.GetCustomAttribute(Application.Context.GetType(), typeof(ApplicationAttribute));
				// The label comes from the [Application] attribute, or else the package name, and
				// each read builds a new ApplicationInfo.
				string label = app != null && app.Label != null ? app.Label : PackageName;
				return new Android.Content.PM.ApplicationInfo { PackageName = PackageName, NonLocalizedLabel = new Java.Lang.String(label) };
			}
		}

		public virtual Android.Content.Res.Resources Resources { get { return resources; } }

		public virtual Android.Content.Res.AssetManager Assets { get { return assets; } }

		public virtual ContentResolver ContentResolver { get { return contentResolver; } }

		public virtual Java.IO.File FilesDir { get { return Android.OS.Environment.Folder("files"); } }

		public virtual Java.IO.File CacheDir { get { return Android.OS.Environment.Folder("cache"); } }

		public virtual Java.IO.File GetExternalFilesDir(string type)
		{
			return Android.OS.Environment.Folder(System.IO.Path.Combine("external", "Android", "data", PackageName, "files", type ?? ""));
		}

		public virtual Java.IO.File[] GetExternalCacheDirs()
		{
			// This gives a single folder; Android gives one per shared storage volume.
			return new[] { Android.OS.Environment.Folder(System.IO.Path.Combine("external", "Android", "data", PackageName, "cache")) };
		}

		/// <summary>Creates the service the intent names (once) and runs OnCreate and OnStartCommand on the main queue.</summary>
		public virtual ComponentName StartService(Intent service) { return Service.Start(this, service); }

		public virtual bool StopService(Intent name) { return Service.Stop(name); }

		/// <summary>Runs the service's OnBind on the main queue and hands the binder to conn.OnServiceConnected.</summary>
		public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) { return Service.BindTo(this, service, conn, flags); }

		public virtual void UnbindService(IServiceConnection conn) { Service.Unbind(conn); }

		/// <summary>Registers the receiver for the filter's action; there are no sticky broadcasts, so null is returned.</summary>
		public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			// Only the filter's action is kept and compared, whereas Android also matches the
			// intent's categories and data.
			lock (receivers)
				receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
			return null;
		}

		/// <summary>Runs OnReceive on the main queue for every receiver registered for the intent's action.</summary>
		public virtual void SendBroadcast(Intent intent)
		{
			List<BroadcastReceiver> matching = new List<BroadcastReceiver>();
			lock (receivers)
				foreach (KeyValuePair<BroadcastReceiver, IntentFilter> r in receivers)
					if (r.Value.Action == intent.Action)
						matching.Add(r.Key);
			new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => matching.ForEach(r => r.OnReceive(this, intent)));
		}

		/// <summary>No other app is installed, so there is nobody to grant to.</summary>
		public virtual void GrantUriPermission(string toPackage, Android.Net.Uri uri, ActivityFlags modeFlags) { }

		public virtual void StartActivity(Intent intent)
		{
			// With no host handler set, the intent is dropped without error; Android would throw
			// ActivityNotFoundException when no activity matches it.
			if (HostBridge.StartActivity != null)
				HostBridge.StartActivity(this, intent, -1);
		}

		/// <summary>
		/// The options bundle is ignored here.
		/// </summary>
		public virtual void StartActivity(Intent intent, Android.OS.Bundle options) { StartActivity(intent); }

		public virtual void StartActivity(Type type)
		{
			StartActivity(new Intent(this, type));
		}
	}
}
