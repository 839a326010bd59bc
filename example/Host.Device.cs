// The start, its part for the phone and the world outside the app: the home screen and the app's icon, push messages, the notification shade, the Bluetooth and Wi-Fi switches, the phone's position, the system's prompts, date picker and file picker, and what the app hands to other apps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Firebase.Messaging;
using Activity = Android.App.Activity;
using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace Example
{
	public partial class Host
	{
		Activity picking;
		int pickingCode;
		bool pickingCreates;
		bool bluetoothAsked;

		/// <summary>Where the host tells the user what the app handed out and what the system asks (the start program: the console).</summary>
		public TextWriter Out { get; set; } = TextWriter.Null;

		/// <summary>What the app handed to other apps (browser, store, share sheet, dialer, camera app), one line each: its action and address.</summary>
		public List<string> HandedOut { get; } = new List<string>();

		/// <summary>An intent no activity of the app takes: a system prompt or picker the user answers by a command, or something handed to another app.</summary>
		void HandOut(Activity from, Intent intent, int requestCode)
		{
			Intent target = intent.Action == Intent.ActionChooser ? intent.Extras?.Get(Intent.ExtraIntent) as Intent : null;
			string action = (target ?? intent).Action;
			if (action == Android.Content.PM.PackageManager.ActionRequestPermissions && from != null)
				AskPermissions(from, intent, requestCode);
			else if (action == BluetoothAdapter.ActionRequestEnable)
			{
				bluetoothAsked = true;
				Out.WriteLine("system asks: turn Bluetooth on? (bluetooth allow / bluetooth deny)");
			}
			else if ((action == Intent.ActionPick || action == Intent.ActionCreateDocument) && from != null && requestCode >= 0)
			{
				picking = from;
				pickingCode = requestCode;
				pickingCreates = action == Intent.ActionCreateDocument;
				Out.WriteLine("system file picker: " + (target ?? intent).Type + " (pick PATH)");
			}
			else
			{
				string line = Describe(intent);
				HandedOut.Add(line);
				Out.WriteLine("to another app: " + line);
			}
		}

		/// <summary>The intent's action and address (data, type, shared text or file; a chooser's target after it).</summary>
		static string Describe(Intent intent)
		{
			var parts = new List<string> { intent.Action };
			if (intent.Data != null)
				parts.Add(intent.Data.ToString());
			if (intent.Type != null)
				parts.Add(intent.Type);
			foreach (string extra in new[] { Intent.ExtraEmail, Intent.ExtraSubject, Intent.ExtraText, Intent.ExtraStream, Intent.ExtraIntent })
			{
				object value = intent.Extras?.Get(extra);
				if (value is Intent inner)
					parts.Add("-> " + Describe(inner));
				else if (value is string[] list)
					parts.Add(string.Join(",", list));
				else if (value != null && extra != Intent.ExtraIntent)
					parts.Add(value.ToString());
			}
			return string.Join(" ", parts);
		}

		/// <summary>What a map shows once its service has it ready: its pins (with their place) and shapes, by name; null for no map or an empty one.</summary>
		static string Drawn(iWidget widget)
		{
			var map = widget as MapViewer;
			if (map == null || map.Annotations.Count == 0)
				return null;
			var culture = System.Globalization.CultureInfo.InvariantCulture;
			return string.Join(", ", map.Annotations.Cast<MapViewerAnnotation>().Select(a => a is MapViewerPushpinAnnotation pin ? a.Name + " " + pin.Latitude.ToString("0.####", culture) + "," + pin.Longitude.ToString("0.####", culture) : a.Name));
		}

		/// <summary>The user goes to the phone's home screen: the front activity pauses and stops, and the app is in the background; false when the home screen shows already.</summary>
		public bool Home()
		{
			Activity front = Front;
			if (front == null)
				return false;
			front.PerformPause();
			front.PerformStop();
			away = true;
			return true;
		}

		/// <summary>The user taps the app's icon on the home screen: the system sends the app the launcher intent (a running app's task comes back to the front); false while the app is in front.</summary>
		public bool Open()
		{
			if (Front != null)
				return false;
			Launch(null, Application.PackageManager.GetLaunchIntentForPackage(Application.PackageName).AddFlags(ActivityFlags.NewTask | ActivityFlags.ResetTaskIfNeeded), -1);
			return true;
		}

		/// <summary>A push message arrives with that data (the JSON the backend sends, under "default"), delivered as the push service does to the app's messaging service.</summary>
		public void Push(string json)
		{
			Type type = typeof(MainActivity).Assembly.GetTypes().First(t => typeof(FirebaseMessagingService).IsAssignableFrom(t) && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains("com.google.firebase.MESSAGING_EVENT")));
			var service = (FirebaseMessagingService)Activator.CreateInstance(type);
			service.OnCreate();
			service.OnMessageReceived(new RemoteMessage(new Dictionary<string, string> { ["default"] = json }, null));
		}

		/// <summary>The user taps the notification the app last posted (its intent is sent as the system does); its title and text, or null when none shows.</summary>
		public string TapNotification()
		{
			Notification n = ((NotificationManager)Application.GetSystemService(Context.NotificationService)).TapLast();
			return n == null ? null : n.Extras.GetString(Notification.ExtraTitle) + ": " + n.Extras.GetString(Notification.ExtraText);
		}

		/// <summary>The user sets the date on the platform's date picker the app opened (tap positive then confirms it); false when none shows.</summary>
		public bool SetDate(DateTime date)
		{
			var picker = Dialog as DatePickerDialog;
			if (picker == null)
				return false;
			picker.UpdateDate(date.Year, date.Month - 1, date.Day);
			return true;
		}

		/// <summary>The user switches Bluetooth on or off in the phone's settings.</summary>
		public void SwitchBluetooth(bool on)
		{
			if (on)
				BluetoothAdapter.DefaultAdapter.Enable();
			else
				BluetoothAdapter.DefaultAdapter.Disable();
		}

		/// <summary>The user answers the system's "turn Bluetooth on?" prompt the app asked for; false when no prompt shows.</summary>
		public bool AnswerBluetoothPrompt(bool allow)
		{
			if (!bluetoothAsked)
				return false;
			bluetoothAsked = false;
			if (allow)
				BluetoothAdapter.DefaultAdapter.Enable();
			return true;
		}

		/// <summary>The phone joins the Wi-Fi network with that name and access point address, or leaves Wi-Fi (null).</summary>
		public void Wifi(string ssid, string bssid)
		{
			if (ssid == null)
				Android.Net.Wifi.WifiManager.Disconnect();
			else
				Android.Net.Wifi.WifiManager.Connect(ssid, bssid);
		}

		/// <summary>The phone is carried to that place.</summary>
		public void MovePhone(double lat, double lng) { Android.Locations.LocationManager.MoveTo(lat, lng); }

		/// <summary>The user picks that file in the system's file picker the app opened, or names the file to save to, which the picker makes (null: backs out of it); false when no picker shows. A file to open that is not there, or a folder, cannot be picked: the picker stays.</summary>
		public bool Pick(string path)
		{
			if (picking == null)
				return false;
			if (path != null && (!pickingCreates && !File.Exists(path) || Directory.Exists(path)))
			{
				Out.WriteLine((Directory.Exists(path) ? "a folder, not a file: " : "no file ") + path);
				return true;
			}
			Activity from = picking;
			picking = null;
			if (path == null)
			{
				from.PerformActivityResult(pickingCode, Result.Canceled, null);
				return true;
			}
			path = Path.GetFullPath(path);
			if (pickingCreates && !File.Exists(path))
				File.Create(path).Dispose();
			from.PerformActivityResult(pickingCode, Result.Ok, new Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(path))));
			return true;
		}
	}
}
