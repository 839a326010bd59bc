/*
 * Runs as an Android foreground service of the connected-device type and raises an alarm when a
 * monitored BLE device has not been seen for more than 45 seconds. StartService stops the CPU from
 * auto turning off, creates the notification channel, gets or creates the shared BLEManager,
 * subscribes to its discovery event and calls DoWork, which starts scanning and launches the check
 * thread. The discovery handler stamps LastViewTime on list entries whose serial matches the
 * advertised name. Once a second the check loop compares those stamps with the clock, restarts the
 * scan every 15 passes and raises notifications and events on its own thread. StopService clears
 * pRunning and releases the manager under pBLELock, which ends the loop.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using System.Threading;
using com.zalvono.networks.personalareanetwork;
using AndroidX.Core.App;
using Android.OS;
using Android.Content;
using Android.App;

namespace com.torverio.mobile
{
	[Service(ForegroundServiceType = Android.Content.PM.ForegroundService.TypeConnectedDevice, Exported = false)]
	public class BSVirtualLeash : BackgroundService
	{
		/// <summary>
		/// Raised from the check thread, not the UI thread, so handlers that touch the UI have to
		/// switch threads themselves; OnBLEDisabled is raised the same way.
		/// </summary>
		public event RenronixIsOutEventHandler OnRenronixIsOut;
		public event EventHandler OnBLEDisabled;

		public delegate void RenronixIsOutEventHandler(VirtualLeashPetRenronix VLPetRenronix);

		public int VLPetRenronixList_Count
		{
			get { return pVLPetRenronixList.Count; }
		}

		/// <summary>
		/// The scan callback, the check thread and the Add and Remove methods all use this list,
		/// and each of them locks on it while using it.
		/// </summary>
		List<VirtualLeashPetRenronix> pVLPetRenronixList; //Lista dati dei RenronixEVO da visualizzare
		BLEManager pBLEManager;
		/// <summary>
		/// Guards pBLEManager, which StopService sets to null while the check thread reads it; the
		/// periodic scan restart also runs inside this lock so it cannot interleave with the
		/// unsubscribe in StopService.
		/// </summary>
		readonly object pBLELock = new object();
		Thread pMainCheckLoop;

		/// <summary>
		/// Loop condition of CheckLastViewTime: set true by StartService before the thread starts
		/// and false by StopService.
		/// </summary>
		bool pRunning = false;

		public string BLERadioOff_Title { get; set; }
		public string BLERadioOff_Text { get; set; }

		public string RenronixIsOut_Title { get; set; }
		public string RenronixIsOut_Text { get; set; }

		Android.App.NotificationChannel NotChannel;
		Android.App.NotificationManager NotManager;
		Android.OS.Vibrator VibratorManager;
		ZALVONOApplication pZALVONOApp;

		DateTime pLastCheckTime;

		public BSVirtualLeash() : base()
		{
			pZALVONOApp = ZALVONOApplication.GetInstance();
			pVLPetRenronixList = new List<VirtualLeashPetRenronix>();
		}
		public override void StartService()
		{
			pZALVONOApp.CPUCanAutoTurnOff(false);
			pRunning = true;
			CreateNotificationChannel();
			// Creates the shared manager only when none exists, then always takes it from
			// GetInstance, so the service works on the same instance as the rest of the app.
			if (!BLEManager.ExistInstance())
			{
				pBLEManager = BLEManager.CreateInstance();
			}
			pBLEManager = BLEManager.GetInstance();
			// Subscribed before DoWork so devices reported by the scan started there are already
			// counted.
			pBLEManager.DeviceDiscovered2 += PBLEManager_DeviceDiscovered2;
			DoWork();
		}

		

		private void PBLEManager_DeviceDiscovered2(BLEDevice device, int rssi, byte[] scanRecord)
		{
			// Unnamed devices cannot match any serial and are skipped; for serial 123 the names
			// K4_123 and C4_123 both count as a sighting.
			if (!String.IsNullOrEmpty(device.Name))
			{
				// Same lock as Add, Remove and the loop's snapshot; without it a concurrent Add or
				// Remove would make the foreach throw InvalidOperationException.
				lock (pVLPetRenronixList)
				foreach (VirtualLeashPetRenronix tpet in pVLPetRenronixList)
				{
					if (device.Name.Equals("K4_" + tpet.RenronixSerial) || device.Name.Equals("C4_" + tpet.RenronixSerial))
					{
						DateTime dttmp = DateTime.Now;
						tpet.LastViewTime = dttmp;
					}
				}
			}
		}

		public override void StopService()
		{
			pZALVONOApp.CPUCanAutoTurnOff(true);
			// The check loop exits at its next pass, within about one second, once it sees this
			// flag or the released manager.
			pRunning = false;
			lock (pBLELock)
			{
				// Once released the field is null, so a second StopService call skips the
				// unsubscribe.
				if (pBLEManager != null)
				{
					pBLEManager.DeviceDiscovered2 -= PBLEManager_DeviceDiscovered2;
					pBLEManager = null;
				}
			}
		}

		/// <summary>
		/// Requires pBLEManager to be set, as StartService does first. Each call starts a new check
		/// thread and pMainCheckLoop keeps only the latest one.
		/// </summary>
		public void DoWork()
		{
			//Avvio la scansione BLE se non è già avviata
			if (!pBLEManager.IsScanningContinuously)
			{
				pBLEManager.StartScan(KMRenronixBLE.GetBLEOptions());
			}

			//Avvio il thread nel quale verifico che tutti i RenronixEVO monitorati vengano visualizzati entro il tempo prestabilito.
			ThreadStart tscs = new ThreadStart(CheckLastViewTime);
			pMainCheckLoop = new Thread(tscs);
			pMainCheckLoop.Start();
		}
		/// <summary>
		/// Sets the text of the service's own notification, then registers the channel; its
		/// ChannelID is also used by ShowAllertNotification on Android O and later, so the channel
		/// must exist before any alert.
		/// </summary>
		protected override void CreateNotificationChannel()
		{
			NotificationTitle = "Renronix";
			NotificationText = "" +
				pZALVONOApp.GetTText("", "evo_virtual_leash") + " " + pZALVONOApp.GetTText("", "active_upcase").ToLower() + ".";

			NotificationChannel = new BaseNotificationChannel();
			NotificationChannel.ChannelID = "kippyevo.virtualleash";
			NotificationChannel.ChannelName = "Virtual Leash";
			NotificationChannel.ChannelDescription = "Tramite questo canale ti avviseremo se il tuo cane si allontana.";
			NotificationChannel.ChannelImportance = BaseNotificationChannelImportance.BNCIMax;
			NotificationChannel.Light = true;
			NotificationChannel.Vibrate = true;
			NotificationChannel.VibratePattern = new long[] { 0, 400, 800, 400, 800, 400, 800, 400, 800, 400 };
			pZALVONOApp.Services.CreateNotificationChannel(NotificationChannel);

			base.CreateNotificationChannel();
		}
		/// <summary>
		/// Pass counter starting at 1 and incremented before the test, so the first scan restart
		/// happens on the 14th pass (cnt 15), then every 15 passes, about every 15 s with the 1 s
		/// sleep.
		/// </summary>
		int cnt = 1;
		void CheckLastViewTime()
		{
			while (pRunning)
			{
				pLastCheckTime = DateTime.Now;

				BLEManager tBLEManager;
				// The reference is copied under the lock; a null manager means StopService has
				// run, so the loop ends here even before it sees pRunning false.
				lock (pBLELock)
				{
					tBLEManager = pBLEManager;
					if (tBLEManager == null) break;

					cnt++;
					if (cnt % 15 == 0)
					{
						// The handler is removed while the scan stops and starts, then added back
						// once, so it stays subscribed a single time.
						tBLEManager.StopScan();
						tBLEManager.DeviceDiscovered2 -= PBLEManager_DeviceDiscovered2;
						tBLEManager.StartScan(KMRenronixBLE.GetBLEOptions());
						tBLEManager.DeviceDiscovered2 += PBLEManager_DeviceDiscovered2;
					}
				}

				//Visualizzo messaggio se il Bluetooth del telefono è disattivato.
				if (tBLEManager.IsBluetoothRadioOn == false)
				{
					ShowAllertNotification(BLERadioOff_Title, BLERadioOff_Text);
					if (OnBLEDisabled != null)
					{
						OnBLEDisabled(this, EventArgs.Empty);
					}
				}

				//Verifico che ogni RenronixEVO monitorato sia entro il tempo massimo prestabilito.
				VirtualLeashPetRenronix[] TmpVLPetRenronixArray;
				// Works on a snapshot so the discovery handler and Add or Remove are not blocked
				// while notifications are sent; the array holds the same objects, so LastViewTime
				// written below changes the list entries.
				lock (pVLPetRenronixList) TmpVLPetRenronixArray = pVLPetRenronixList.ToArray();
				for (int i = TmpVLPetRenronixArray.Length - 1; i >= 0; i--)
				{
					VirtualLeashPetRenronix TmpVLPetRenronix = TmpVLPetRenronixArray[i];

					// A connected device counts as seen now, so it cannot trip the 45 s limit
					// while it stays connected.
					if (TmpVLPetRenronix.RenronixBLEDevice.IsConnected) TmpVLPetRenronix.LastViewTime = DateTime.Now;

					// For example, a device last seen 46 s ago gives 46 > 45 and raises the alarm;
					// nothing here resets LastViewTime, so the alarm repeats each pass until the
					// device is seen again.
					if (DateTime.Now - TmpVLPetRenronix.LastViewTime > TimeSpan.FromSeconds(45))
					{
						//Scatta allarme
						ShowAllertNotification(RenronixIsOut_Title, TmpVLPetRenronix.Name + " " + RenronixIsOut_Text);
						if (OnRenronixIsOut != null)
						{
							OnRenronixIsOut(TmpVLPetRenronix);
						}
					}
				}


				Thread.Sleep(1000);
			}
		}

		/// <summary>
		/// Every alert is posted with the same notification id, so a new alert replaces the one
		/// already shown instead of adding another. Android O and later need the channel id in the
		/// builder; older versions use the compat builder, which takes none.
		/// </summary>
		void ShowAllertNotification(string Title, string Message)
		{
			#pragma warning disable 618
			NotManager = (NotificationManager)GetSystemService(Context.NotificationService);
			#pragma warning restore 618
			

			Notification Notification;
			#pragma warning disable 618
			if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
			{
				Notification = new Android.App.Notification.Builder(this, NotificationChannel.ChannelID)
					.SetContentTitle(Title)
					.SetContentText(Message)
					.SetStyle(new Notification.BigTextStyle().BigText(Message))
					.SetSmallIcon(Resource.Drawable.stat_renronix)
					.SetCategory("alarm")
					.Build();
			}
			else
			{
				Notification = new AndroidX.Core.App.NotificationCompat.Builder(this)
									.SetStyle(new AndroidX.Core.App.NotificationCompat.BigTextStyle().SetBigContentTitle(Title).BigText(Message))
									.SetContentTitle(Title)
									.SetContentText(Message)
									.SetSmallIcon(Resource.Drawable.stat_renronix)
									.SetCategory("alarm")
									.Build();
			}
			#pragma warning restore 618

			NotManager.Notify(4656, Notification);
			

		}

		/// <summary>
		/// No duplicate check: the same serial can be added twice, and RemoveVLPetRenronix then
		/// removes both entries.
		/// </summary>
		public void AddVLPetRenronix(VirtualLeashPetRenronix VLPetRenronix)
		{
			lock (pVLPetRenronixList)
			pVLPetRenronixList.Add(VLPetRenronix);
		}

		/// <summary>
		/// Removes every entry with the given serial; going backward keeps RemoveAt from skipping
		/// the element after a removed one.
		/// </summary>
		public void RemoveVLPetRenronix(string RenronixSerial)
		{
			lock (pVLPetRenronixList)
			for (int i = pVLPetRenronixList.Count - 1; i >= 0; i--)
			{
				if (pVLPetRenronixList[i].RenronixSerial.Equals(RenronixSerial))
				{
					pVLPetRenronixList.RemoveAt(i);
				}
			}
		}

		public bool IsMonitoringRenronix(string RenronixSerial)
		{
			for (int i = pVLPetRenronixList.Count - 1; i >= 0; i--)
			{
				if (pVLPetRenronixList[i].RenronixSerial.Equals(RenronixSerial))
				{
					return true;
				}
			}
			return false;
		}

		public override System.Type GetMainActivity()
		{
			return typeof(MainActivity);
		}
	}

	/// <summary>
	/// One monitored device and its pet. LastViewTime starts at construction, so a new entry gets a
	/// full 45 s before it can raise an alarm.
	/// </summary>
	public class VirtualLeashPetRenronix
	{
		public int PetID { get; set; }
		public string Name { get; set; }
		public string RenronixSerial { get; set; }
		public DateTime LastViewTime { get; set; }
		public BLEDevice RenronixBLEDevice { get; set; }

		public VirtualLeashPetRenronix(int PetID, string Name, string RenronixSerial, BLEDevice RenronixBLEDevice)
		{
			this.PetID = PetID;
			this.Name = Name;
			this.RenronixSerial = RenronixSerial;
			LastViewTime = DateTime.Now;
			this.RenronixBLEDevice = RenronixBLEDevice;
		}

	}
}
