/*
 * Runs the firmware update screen for the selected device. On Start it downloads the firmware
 * package over HTTP into a local folder, scans over Bluetooth LE for a device whose advertised
 * name carries the device's serial, and hands the package and the found device to NordicSecureDFU.
 * pStep records how far the flow has got and decides whether back closes the screen or shows a
 * warning, while a percentage drives tvProgress and arcPerc. Permission, radio, scan and DFU
 * events arrive through handlers attached in OnCreate and InitializeBLE, and they change the UI
 * through RunOnUIThread. OnDestroy undoes the setup: it deletes the package, cancels the download,
 * detaches handlers, stops the DFU and restarts scanning through KMRenronixBLE.
 */
using System;
using System.Threading;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.networks.personalareanetwork;
using com.zalvono.nordic.securedfu;
using Android.Content.Res;

namespace com.torverio.mobile
{
	/// <summary>
	/// The constructor only builds widgets and looks them up. pKMClient and pNordicSecureDFU are
	/// set in OnCreate and selectedPetRenronix in OnStart, so handlers that use them depend on
	/// those lifecycle calls having run first.
	/// </summary>
	public class vcDeviceFWUpdate : BaseView
	{
		/// <summary>
		/// Steps of the update flow. BackAction lets the screen close only in Start, NotFound or
		/// Completed. BtnStart_Click starts a download only in Start.
		/// </summary>
		private enum DeviceFWUpdateSteps
		{
			Start = 0,
			FWDowloaded,
			Searching,
			NotFound,
			Founded,
			Updating,
			Completed
		}

		/// <summary>
		/// Static, so it is computed once from the application context when the type is first used.
		/// OnStart creates the folder before any download writes into it.
		/// </summary>
		public static string DOWNLOAD_FOLDER = Android.App.Application.Context.FilesDir.AbsolutePath + "/firmwares";



		/// <summary>
		/// Set in OnCreate; AttachEvents subscribes to its OnLifeCycleElapsed right after.
		/// </summary>
		private KMClient pKMClient;
		/// <summary>
		/// Taken from the workspace in OnStart. Its serial, update flag and update URL feed the
		/// download, the scan filter and the discovery check.
		/// </summary>
		private PetRenronix selectedPetRenronix;

		/// <summary>
		/// Set to true only at the end of CheckPermissions, after Location and BLE are granted and
		/// the radio check passes. BtnStart_Click does nothing while it is false.
		/// </summary>
		private bool pPermissionsOk = false;

		/// <summary>
		/// The shared BLEManager instance, or null when InitializeBLE skipped setup because the
		/// workspace has no matching device. SearchDevice and CheckPermissions both test for null.
		/// </summary>
		private BLEManager pBLEManager;
		/// <summary>
		/// Guards InitializeBLE against subscribing the BLE handlers twice. ReleaseBLEManager uses
		/// it to decide whether there is anything to detach.
		/// </summary>
		private bool pBLEInitialized;
		/// <summary>
		/// The first matching device seen during a scan; non-null here is what
		/// PBLEManager_ScanCompleted treats as found.
		/// </summary>
		private BLEDevice pBLEDevice;
		private NordicSecureDFU pNordicSecureDFU;


		/// <summary>
		/// One source per screen instance, cancelled in OnDestroy and never replaced. A download
		/// started after cancellation would therefore stop at its first token check.
		/// </summary>
		private CancellationTokenSource pDownloadCancellationToken = new CancellationTokenSource();
		/// <summary>
		/// Null until DownloadNewFirmware runs; OnDestroy deletes whatever file it names.
		/// </summary>
		private string pLocalFilePath;

		/// <summary>
		/// Written from the click handler, the download continuation and the BLE and DFU callbacks.
		/// UpdateUIProgressPerc and BackAction read it.
		/// </summary>
		private DeviceFWUpdateSteps pStep = DeviceFWUpdateSteps.Start;

		int fakeUpdater = 0;

		/// <summary>
		/// Last percentage shown. UpdateUIProgressPerc raises it, and lowers it only when forced,
		/// so stray lower DFU reports do not move the display backwards.
		/// </summary>
		int pLastProgressPerc = 0;


		#region UI
		/// <summary>
		/// Filled in the constructor by InstanceName lookup. Each name must match an InstanceName
		/// set in CreateViewComponents, or the field stays unresolved.
		/// </summary>
		protected TextView tvTitle;
		protected Button btnBack;
		protected Panel panelStart;
		protected Button btnStart;
		protected GridView panelUpdate;
		protected TextView tvText;
		protected TextView tvProgress;
		protected ImageView ivRenronix;
		protected Arc arcPerc;
		protected Circle circleProgress1;
		protected Circle circleProgress2;
		protected Circle circleProgress3;
		protected ImageView ivPhone;
		protected Button btnEnd;
		#endregion


		public vcDeviceFWUpdate()
		{
			// Must run before the lookups below, because it creates the widgets and sets the
			// InstanceName values they search for.
			CreateViewComponents();

			tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			btnBack = this.FindViewByInstanceName<Button>("btnBack");
			panelStart = this.FindViewByInstanceName<Panel>("panelStart");
			btnStart = this.FindViewByInstanceName<Button>("btnStart");
			panelUpdate = this.FindViewByInstanceName<GridView>("panelUpdate");
			tvText = this.FindViewByInstanceName<TextView>("tvText");
			tvProgress = this.FindViewByInstanceName<TextView>("tvProgress");
			ivRenronix = this.FindViewByInstanceName<ImageView>("ivRenronix");
			arcPerc = this.FindViewByInstanceName<Arc>("arcPerc");
			circleProgress1 = this.FindViewByInstanceName<Circle>("circleProgress1");
			circleProgress2 = this.FindViewByInstanceName<Circle>("circleProgress2");
			circleProgress3 = this.FindViewByInstanceName<Circle>("circleProgress3");
			ivPhone = this.FindViewByInstanceName<ImageView>("ivPhone");
			btnEnd = this.FindViewByInstanceName<Button>("btnEnd");
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();

			// Created before AttachEvents, which subscribes to its three events.
			pNordicSecureDFU = new NordicSecureDFU();

			// Needs pKMClient and pNordicSecureDFU from the lines above, because it attaches
			// handlers to both.
			AttachEvents();
		}


		private void AttachEvents()
		{
			// Each handler added here is removed in OnDestroy, except the button clicks and
			// OnLifeCycleElapsed.
			Window.PermissionsManager.OnPermissionsResult += PermissionsManager_OnPermissionsResult;
			pNordicSecureDFU.OnFirmwareUpdateStarted += SecureDFU_OnFirmwareUpdateStarted;
			pNordicSecureDFU.OnFirmwareUpdateProgress += SecureDFU_OnFirmwareUpdateProgress;
			pNordicSecureDFU.OnFirmwareUpdateCompleted += SecureDFU_OnFirmwareUpdateCompleted;
			btnBack.Click += BtnBack_Click;
			btnStart.Click += BtnStart_Click;
			btnEnd.Click += BtnEnd_Click;
			pKMClient.OnLifeCycleElapsed += PKMClient_OnLifeCycleElapsed;
		}

        private void PKMClient_OnLifeCycleElapsed(object sender, EventArgs e)
        {
		}

        /// <summary>
        /// btnEnd becomes visible only in the completed branch of UpdateUIProgressPerc. It closes
        /// the window directly, so unlike BackAction it does not clear the update flags on
        /// selectedPetRenronix.
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
		{
			CloseWindow();
		}

		/// <summary>
		/// Gated twice: by an update being offered with a non-empty URL, and by pPermissionsOk. A
		/// tap that fails either check changes nothing on screen.
		/// </summary>
		private void BtnStart_Click(object sender, EventArgs e)
		{
			// Need update available
			if (!selectedPetRenronix.FWUpdateAvailable || string.IsNullOrEmpty(selectedPetRenronix.FWUpdateURL))
				return;

			// Need permissions accepted
			if (!pPermissionsOk)
				return;

			// The two panels share row 1 of the main grid, so switching visibility swaps which one
			// covers the content area.
			panelStart.Layout.Visibility = Visibility.Invisible;
			panelUpdate.Layout.Visibility = Visibility.Visible;

			// Only Start begins a download. In any other step the tap just shows the update panel
			// again, with no second download or scan.
			if (pStep == DeviceFWUpdateSteps.Start)
			{
				fakeUpdater = 0;

				// Fire-and-forget: the async void method returns at its first await. Progress and
				// errors come back through UpdateUIProgressPerc and ShowDownloadError.
				DownloadNewFirmware(pDownloadCancellationToken.Token);
			}
		}


		/// <summary>
		/// async void, so exceptions here, including the cancellation thrown from the loop, are
		/// caught below because no caller observes them. The forced 1% resets the display even if an earlier attempt left
		/// it higher.
		/// </summary>
		private async void DownloadNewFirmware(CancellationToken token)
		{
			// Forced, so the display resets to 1% even if an earlier attempt left it higher.
			UpdateUIProgressPerc(1, true);

			// The stored update URL is relative and gets appended to the common API base.
			string localUrl = ServiceUrl.ApiUrlCommon + selectedPetRenronix.FWUpdateURL;

			// The local name is the last segment of the update URL. For example, an update URL of
			// "fw/pkg.zip" gives DOWNLOAD_FOLDER + "/pkg.zip". FileMode.Create below overwrites a
			// file left by an earlier attempt.
			pLocalFilePath = Path.Combine(DOWNLOAD_FOLDER, Path.GetFileName(selectedPetRenronix.FWUpdateURL));

			try
			{
			using (var client = new HttpClient())
            {
				HttpResponseMessage localResponse = await client.GetAsync(localUrl);

				if (localResponse.IsSuccessStatusCode)
				{
					// The response body is read in a loop of 4096-byte chunks. A read of 0 bytes
					// marks the end of the stream.
					using (Stream responseStream = localResponse.Content.ReadAsStreamAsync().Result)
					{
						byte[] buffer = new byte[4096];
						bool isMoreToRead = true;

						using (FileStream fileStream = new FileStream(pLocalFilePath, FileMode.Create, FileAccess.Write))
						{
							do
							{
								// Checked before every read, and the token is also passed to
								// ReadAsync. OnDestroy's Cancel therefore stops the loop at the
								// next chunk, and the catch below swallows it.
								token.ThrowIfCancellationRequested();

								int bytesRead = responseStream.ReadAsync(buffer, 0, buffer.Length, token).Result;

								if (bytesRead == 0)
								{
									isMoreToRead = false;
								}
								else
								{
									// Copies exactly bytesRead bytes into a right-sized array. For
									// example, a final read of 1000 bytes writes 1000 bytes, not
									// the whole 4096-byte buffer.
									var data = new byte[bytesRead];
									buffer.ToList().CopyTo(0, data, 0, bytesRead);

									fileStream.Write(data, 0, data.Length);
								}
							} while (isMoreToRead);

							fileStream.Flush();
							fileStream.Close();
						}
					}

					// Set only after the file is complete and closed. SearchDevice therefore
					// always scans with a finished package on disk, and StartUpdate later reads it
					// from pLocalFilePath.
					pStep = DeviceFWUpdateSteps.FWDowloaded;
					SearchDevice();
				}
				else
				{
					// Popup "file not found"

					// The step stays Start on this path, so tapping Start again retries the
					// download.
					ShowDownloadError();
				}
			}
			}
			catch (Exception)
			{
				// Nothing to show once the screen has been closed.
				if (token.IsCancellationRequested)
					return;

				// Any other failure, such as a network error or a file write error, shows the
				// error and leaves pStep at Start so that Start can be tapped again.
				ShowDownloadError();
			}
		}

		/// <summary>
		/// Shows the start panel again with the download error. The dialog's button has no
		/// callback and only dismisses it.
		/// </summary>
		private void ShowDownloadError()
		{
			// Marshalled to the UI thread because the callers are the download's continuation and
			// its catch block.
			RunOnUIThread(() =>
			{
				// Reverses the panel swap done by BtnStart_Click, so the start panel and its
				// button are usable again.
				panelStart.Layout.Visibility = Visibility.Visible;
				panelUpdate.Layout.Visibility = Visibility.Invisible;

				DialogManager.Instance.ShowDialogSingleButton(
					this,
					"",
					"",
					CommonGetTText("renronix_fw_update_download_error"),
					CommonGetTText("retry"),
					null);
			});
		}

		/// <summary>
		/// Walks the permission chain one step at a time. A grant re-runs CheckPermissions so it
		/// can ask for the next missing permission, or set pPermissionsOk once all are granted.
		/// </summary>
		void PermissionsManager_OnPermissionsResult(object sender, enumZALVONOPermissions permission, bool granted)
		{
			// Storage results are ignored entirely; only Location and BLE take part in the chain.
			if (permission == enumZALVONOPermissions.ReadWriteStorage)
			{
				return;
			}

			if (granted)
			{
				CheckPermissions();
			}
			else
			{
				RunOnUIThread(() =>
				{
					// Any refusal of a requested permission leaves the screen.
					GoBack();
				});
			}
		}

		private void BtnBack_Click(object sender, EventArgs e)
		{
			// Shares BackAction with the hardware back key, so both follow the same step rules.
			BackAction();
		}

		public override void OnStart()
		{
			// Set here and cleared in OnDestroy, bracketing the screen's lifetime. After clearing
			// it, OnDestroy restarts the KMRenronixBLE scan.
			pKMClient.KMRenronixBLE.LockStartForDeviceFWUpdate = true;

			selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;

			// Picks the device image shown inside the progress arc. Any type other than CAT or DOG
			// uses the default image that CreateViewComponents also sets.
			switch (selectedPetRenronix.RenronixType)
			{
				case enumRenronixType.ktCAT:
					ivRenronix.Source.Path = "Resources\\Images\\renronix_cat.png";
					break;
				case enumRenronixType.ktDOG:
					ivRenronix.Source.Path = "Resources\\Images\\renronix_dog.png";
					break;
				default:
					ivRenronix.Source.Path = "Resources\\Images\\renronix_evo.png";
					break;
			}

			// Click start or resume current update
			Directory.CreateDirectory(DOWNLOAD_FOLDER);

			// Must run before any Start tap, because SearchDevice needs pBLEManager and the
			// discovery handlers this attaches.
			InitializeBLE();

			// Keeps the screen on for the whole update; OnDestroy re-enables auto turn-off.
			ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(false);

			arcPerc.Style.ForeColor = ColorsUtils.Secondary;
		}

		public override void OnResume()
		{
			// Runs on every resume, so permissions granted or the radio switched on in system
			// settings are picked up when the user returns.
			CheckPermissions();
		}

		/// <summary>
		/// Checks Location, then BLE, then the radio. It stops at the first missing permission and
		/// asks for it, and PermissionsManager_OnPermissionsResult calls back here when the user
		/// answers. pPermissionsOk is set only when every check passes.
		/// </summary>
		private void CheckPermissions()
		{
			#region Location
			if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) != enumZALVONOPermissionStatus.Granted)
			{
				Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location);
				return;
			}
            #endregion

            #region BLE
            if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) != enumZALVONOPermissionStatus.Granted)
			{
				Window.PermissionsManager.AskPermission(enumZALVONOPermissions.BLE);
				return;
			}
			#endregion

			// Bluetooth
			// Check if bluetooth available here, not in OnCreate
			if (pBLEManager != null)
			{
				if (!pBLEManager.IsBluetoothRadioOn)
				{
					RunOnUIThread(() =>
					{
						// The dialog's only button leads back out of the screen, and
						// pPermissionsOk stays unchanged.
						DialogManager.Instance.ShowDialogSingleButton(
							this,
							"",
							"",
							CommonGetTText("renronix_fw_update_not_found"),
							"OK",
							GoBack);
					});

					return;
				}
			}

			pPermissionsOk = true;
		}

        public override void OnPause()
        {
			
        }
        /// <summary>
        /// Tear-down order: delete the package, stop event delivery, cancel the download, stop the
        /// DFU, drop the BLE references, then give scanning back to KMRenronixBLE.
        /// </summary>
        public override void OnDestroy()
		{
			// File.Exists returns false for a null path, so this is skipped when no download ever
			// started.
			if (File.Exists(pLocalFilePath))
			{
				File.Delete(pLocalFilePath);
			}

			Window.PermissionsManager.OnPermissionsResult -= PermissionsManager_OnPermissionsResult;
			// Makes a download still running stop at its next token check. Its catch returns
			// quietly because cancellation was requested.
			pDownloadCancellationToken.Cancel();
			pNordicSecureDFU.OnFirmwareUpdateStarted -= SecureDFU_OnFirmwareUpdateStarted;
			pNordicSecureDFU.OnFirmwareUpdateProgress -= SecureDFU_OnFirmwareUpdateProgress;
			pNordicSecureDFU.OnFirmwareUpdateCompleted -= SecureDFU_OnFirmwareUpdateCompleted;

			// The DFU handlers are detached first, so StopUpdate cannot call back into this
			// closing screen.
			pNordicSecureDFU.StopUpdate();

			ReleaseDevice();
			ReleaseBLEManager();

			ZALVONOApplication.GetInstance().ScreenCanAutoTurnOff(true);

			pKMClient.KMRenronixBLE.LockStartForDeviceFWUpdate = false;
			// Runs after the lock is cleared, so KMRenronixBLE can scan again.
			pKMClient.KMRenronixBLE.StartBLEScan();
		}

		/// <summary>
		/// Runs at most once per instance because of pBLEInitialized. It does nothing when the
		/// workspace has no EVO, CAT or DOG device, which leaves pBLEManager null.
		/// </summary>
		public void InitializeBLE()
		{
			if (!pBLEInitialized)
			{
				// Is this Renronix and have EVO or CAT or DOG
				if (pKMClient.KMPetRenronix.HaveRenronixEVOorCATorDOG)
				{
					// Creates the shared manager only if none exists. The next line takes the
					// shared instance either way, so pBLEManager ends up as the same object in
					// both cases.
					if (!BLEManager.ExistInstance())
					{
						pBLEManager = BLEManager.CreateInstance();
					}

					pBLEManager = BLEManager.GetInstance();
					pBLEManager.RadioStateChanged += PBLEManager_RadioStateChanged;

					// Discovery and scan completion handlers are attached only when the radio is
					// on at this moment. RadioStateChanged is attached regardless.
					if (pBLEManager.IsBluetoothRadioOn)
					{
						pBLEManager.DeviceDiscovered2 += PBLEManager_DeviceDiscovered2;
						pBLEManager.ScanCompleted += PBLEManager_ScanCompleted;
					}

					pBLEInitialized = true;
				}
			}
		}


		#region BLE

		/// <summary>
		/// Reacts only to the radio turning off, with a dialog whose button leaves the screen.
		/// Turning the radio on again triggers nothing here.
		/// </summary>
		private void PBLEManager_RadioStateChanged(object sender, EventArgs e)
		{
			if (!pBLEManager.IsBluetoothRadioOn)
			{
				RunOnUIThread(() =>
				{
					DialogManager.Instance.ShowDialogSingleButton(
						this,
						"",
						"",
						CommonGetTText("renronix_remote_log_not_found"),
						"OK",
						GoBack);
				});

				return;
			}
		}

		/// <summary>
		/// Forced to 2% so a retry from the not-found dialog resets the display. Without a BLE
		/// manager no scan starts and pStep stays FWDowloaded.
		/// </summary>
		private void SearchDevice()
		{
			UpdateUIProgressPerc(2, true);

			if (pBLEManager != null)
            {
				// Time-limited scan with the limit given as 31 * 1000. It ends in
				// PBLEManager_ScanCompleted.
				var lOptions = BLEScanOptions.FlowTimeLimitedLowLatencyMode(31 * 1000);
				// One filter per accepted prefix, each using the uppercased serial. For example,
				// serial "ab12" gives the filters "K4_AB12", "C4_AB12" and "KB_AB12".
				lOptions.FilterDevicesNames.Add("K4_" + selectedPetRenronix.RenronixSerial.ToUpper());
				lOptions.FilterDevicesNames.Add("C4_" + selectedPetRenronix.RenronixSerial.ToUpper());
				lOptions.FilterDevicesNames.Add("KB_" + selectedPetRenronix.RenronixSerial.ToUpper());

				pStep = DeviceFWUpdateSteps.Searching;
				pBLEManager.StartScan(lOptions);
			}
		}

		/// <summary>
		/// The checks repeat the scan filter. The name match ignores case, like the uppercased
		/// scan filter. The pBLEDevice null check keeps the first
		/// match even if more results arrive before the scan stops.
		/// </summary>
		private void PBLEManager_DeviceDiscovered2(BLEDevice device, int rssi, byte[] scanRecord)
		{
			// Take first fond device only
            if (!string.IsNullOrEmpty(device.Name) && StartWithValidPrefix(device.Name) && device.Name.IndexOf(selectedPetRenronix.RenronixSerial, StringComparison.OrdinalIgnoreCase) >= 0 && pBLEDevice == null)
            {
				// Kept until OnDestroy's ReleaseDevice. Later results are ignored because the
				// check above requires pBLEDevice to be null.
				pBLEDevice = device;
				// Set at once, so BackAction warns instead of closing from the moment a device is
				// seen.
				pStep = DeviceFWUpdateSteps.Founded;
				// Ends the scan early. The update itself starts from PBLEManager_ScanCompleted,
				// not from here.
				pBLEManager.StopScan();
			}
		}

		/// <summary>
		/// Decides what happens after a scan based only on whether the discovery handler stored a
		/// device.
		/// </summary>
		private void PBLEManager_ScanCompleted(object sender, BLEScanResult result)
		{
			if (pBLEDevice != null)
            {
				UpdateUIProgressPerc(3, true);

				pStep = DeviceFWUpdateSteps.Founded;

				// Hands over the owning Window, the downloaded package path and the device. From
				// here, progress arrives through the SecureDFU handlers.
				pNordicSecureDFU.StartUpdate(Window, pLocalFilePath, pBLEDevice);
			}
            else
            {
				// NotFound lets back close the screen. Retry calls SearchDevice again with
				// pBLEDevice still null, and cancel closes the window.
				pStep = DeviceFWUpdateSteps.NotFound;
				RunOnUIThread(() =>
				{
					DialogManager.Instance.ShowDialogDoubleButton(
						this,
						"",
						"",
						CommonGetTText("renronix_remote_log_not_found"),
						CommonGetTText("retry"),
						SearchDevice,
						CommonGetTText("evo_cancel"),
						CloseWindow);
				});
			}
		}

        #endregion


        #region SecureDFU

        /// <summary>
        /// Sets pStep before the UI update, because the UI callback reads pStep and switches to the
        /// completed view only when it is Completed.
        /// </summary>
        private void SecureDFU_OnFirmwareUpdateCompleted(object sender, EventArgs e)
        {
			pStep = DeviceFWUpdateSteps.Completed;

			UpdateUIProgressPerc(100, false);
		}

        private void SecureDFU_OnFirmwareUpdateProgress(object sender, EventArgs e)
        {
			// ZERO can pass from Android --> .CrossUnified -->  NordicSecureDFU
			// Progess is read two time, the second read is ZERO by Android/Nordic --> .CrossUnified -->  NordicSecureDFU
			// UI Fast reset !
			if (this.pNordicSecureDFU.Progres != 0)
            {
				// Not forced, so a report lower than the current value leaves the display
				// unchanged. For example, with 57 shown, a report of 55 keeps 57.
				UpdateUIProgressPerc((int)this.pNordicSecureDFU.Progres, false);
			}
		}

        /// <summary>
        /// Forced to 5 when the DFU starts, overriding any higher leftover value.
        /// </summary>
        private void SecureDFU_OnFirmwareUpdateStarted(object sender, EventArgs e)
        {
			UpdateUIProgressPerc(5, true);
		}

        /// <summary>
        /// Only drops the reference; no disconnect call is made on the device.
        /// </summary>
        private void ReleaseDevice()
		{
			if (pBLEDevice != null)
			{
				pBLEDevice = null;
			}
		}

		/// <summary>
		/// Detaches all three handlers even when only RadioStateChanged was attached. In C#,
		/// removing a handler that was never added does nothing.
		/// </summary>
		private void ReleaseBLEManager()
		{
			if (pBLEInitialized)
			{
				pBLEInitialized = false;
				pBLEManager.RadioStateChanged -= PBLEManager_RadioStateChanged;
				pBLEManager.DeviceDiscovered2 -= PBLEManager_DeviceDiscovered2;
				pBLEManager.ScanCompleted -= PBLEManager_ScanCompleted;
				pBLEManager = null;
			}
		}

        #endregion

        /// <summary>
        /// Case-sensitive match on the three advertised-name prefixes also used as scan filters. A
        /// name such as "k4_AB12" fails this check, while the serial match in the discovery handler
        /// ignores case.
        /// </summary>
        public static bool StartWithValidPrefix(string value)
        {
			return value.StartsWith("K4_")
				|| value.StartsWith("C4_")
				|| value.StartsWith("KB_");

		}

		/// <summary>
		/// Removes every occurrence of each prefix anywhere in the string, not only at the start,
		/// then trims. For example, "K4_AB12 " gives "AB12".
		/// </summary>
		public static string ReplacePrefix(string value)
		{
			return value.Replace("K4_", "")
				.Replace("C4_", "")
				.Replace("KB_", "").Trim();
		}

		public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
		{
			// Marks the key as handled so the platform does not close the screen itself;
			// BackAction decides instead.
			args.Handled = true;
			BackAction();
		}

		/// <summary>
		/// Closes the screen only in Start, NotFound or Completed. In any other step, such as
		/// during a search or after a device is found, it shows the stay-near warning and leaves
		/// the screen open.
		/// </summary>
		private void BackAction()
		{
			if (pStep == DeviceFWUpdateSteps.Start || pStep == DeviceFWUpdateSteps.NotFound || pStep == DeviceFWUpdateSteps.Completed)
			{
				if (pStep == DeviceFWUpdateSteps.Completed)
				{
					// After a finished update, the device's update offer is cleared, so the stored
					// state no longer reports an update available.
					selectedPetRenronix.FWUpdateShowPopup = false;
					selectedPetRenronix.FWUpdateAvailable = false;
					selectedPetRenronix.FWUpdateURL = "";
				}

				CloseWindow();
			}
			else
			{
				// Popup "update in progress, please stay near your Renronix"
				
				DialogManager.Instance.ShowDialogSingleButton(
					this,
					"",
					CommonGetTText("warning"),
					CommonGetTText("renronix_fw_update_back"),
					"OK",
					null);
			}
		}

		/// <summary>
		/// Shared progress sink for the download, search, DFU and completion steps. The stored
		/// value only rises unless force is set. The UI callback reads pLastProgressPerc and pStep
		/// when it runs, so a queued callback shows the latest values rather than those at call
		/// time.
		/// </summary>
		private void UpdateUIProgressPerc(int newPerc, bool force = false)
		{
			if (newPerc > pLastProgressPerc || force)
            {
				pLastProgressPerc = newPerc;
			}

			RunOnUIThread(() =>
			{
				// Below 100 the text and arc follow the percentage. At 100 the completed branch
				// hides the text instead.
				if (pLastProgressPerc < 100)
                {
					tvProgress.Text = pLastProgressPerc.ToString() + "%";

					// 3.6 degrees per percent maps 0–100 onto the circle. For example, 50% gives
					// an angle of 180, and Math.Min caps the result at 360.
					arcPerc.Angle = Math.Min(360, (int)(3.6f * pLastProgressPerc));
				}

				// Completion swaps the view into its end state: success text, a full arc, progress
				// dots and phone hidden, and btnEnd shown and retitled.
				if (pStep == DeviceFWUpdateSteps.Completed)
				{
					tvText.Text = CommonGetTText("renronix_fw_update_success");
					tvProgress.Layout.Visibility = Visibility.Invisible;
					arcPerc.Angle = 360;

					circleProgress1.Layout.Visibility = Visibility.Invisible;
					circleProgress2.Layout.Visibility = Visibility.Invisible;
					circleProgress3.Layout.Visibility = Visibility.Invisible;

					ivPhone.Layout.Visibility = Visibility.Invisible;

					btnEnd.NormalState.Title = CommonGetTText("close");
					btnEnd.Layout.Visibility = Visibility.Visible;

					// The dialog's button runs BackAction. Because pStep is Completed, that clears
					// the update flags and closes the window.
					DialogManager.Instance.ShowDialogSingleButton(
						this,
						IconsHelper.confirm,
						"",
						CommonGetTText("renronix_fw_update_success"),
						"OK",
						BackAction);
				}
			});
		}

		#region Layout

		/// <summary>
		/// Builds the whole widget tree in code. Each named widget gets the InstanceName that the
		/// constructor looks up. Layout is suspended while children are added and resumed at the
		/// end of each container.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			DesignOptions = new iViewDesignOptions();
			// Design size 320 by 568 in portrait.
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			IsOnMeasureRunning = false;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;

			// Main grid: header + content
			var mainGrid = new GridView();
			mainGrid.SuspendLayout();
			// Row 0 is a 45-unit header holding the title and back button; row 1 takes the rest
			// and holds both the start and update panels.
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45, GridLengthType.DependantPixel) });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridLengthType.Star) });
			mainGrid.ShowCellGrid = false;
			mainGrid.ClipChildren = true;
			mainGrid.IsLoading = false;
			mainGrid.CloseKeyboardOnTap = true;
			mainGrid.LoadingPerc = 0;

			// Title
			var titleText = new TextView();
			titleText.SuspendLayout();
			titleText.Text = "renronix_fw_update";
			titleText.TextCase = enumTextCase.tcUpper;
			titleText.AutoSize = false;
			titleText.MultiLanguage = true;
			titleText.InstanceName = "tvTitle";
			// The title sits in column 1 and the back button, with no column set, sits
			// left-aligned in the same header row.
			titleText.Layout.Col = 1;
			titleText.Style.ForeColor2 = null;
			titleText.Style.HintColor = null;
			titleText.Style.Opacity = 1;
			titleText.Style.TextAlignment = TextAlignment.Center;
			titleText.Style.ClassName = "page_title_text";
			titleText.ResumeLayout(true);
			mainGrid.Children.Add(titleText);

			// Back button
			var backButton = new Button();
			backButton.SuspendLayout();
			backButton.Title = "Button";
			backButton.IconMargin.Top = 4;
			backButton.IconMargin.Right = 4;
			backButton.IconMargin.Bottom = 4;
			backButton.IconMargin.Left = 4;
			backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			backButton.State = enumCurrentState.csNormal;
			backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			backButton.NormalState.Title = "Button";
			backButton.NormalState.Icon = new FileReference();
			backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			backButton.NormalState.SourceID = "";
			backButton.NormalState.Style.ForeColor2 = null;
			backButton.NormalState.Style.HintColor = null;
			backButton.NormalState.Style.Opacity = 1;
			backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			backButton.DisabledState.Icon = null;
			backButton.DisabledState.Style.ForeColor2 = null;
			backButton.DisabledState.Style.HintColor = null;
			backButton.DisabledState.Style.Opacity = 1;
			backButton.HighlightedState.Icon = null;
			backButton.HighlightedState.Style.ForeColor2 = null;
			backButton.HighlightedState.Style.HintColor = null;
			backButton.HighlightedState.Style.Opacity = 1;
			backButton.SelectedState.Icon = null;
			backButton.SelectedState.Style.ForeColor2 = null;
			backButton.SelectedState.Style.HintColor = null;
			backButton.SelectedState.Style.Opacity = 1;
			backButton.ImagePosition = enumImagePosition.ipTop;
			backButton.IconScale = enumScaleMode.smScale;
			backButton.ImageSize = 20;
			backButton.ButtonStyle = enumButtonStyle.bsImage;
			backButton.CloseKeyboardOnTap = true;
			backButton.IsLoading = false;
			backButton.LoadingPerc = 0;
			backButton.InstanceName = "btnBack";
			backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			backButton.ResumeLayout(true);
			mainGrid.Children.Add(backButton);

			// Start panel
			var startPanel = new Panel();
			startPanel.SuspendLayout();
			startPanel.ClipChildren = true;
			startPanel.IsLoading = false;
			startPanel.CloseKeyboardOnTap = true;
			startPanel.LoadingPerc = 0;

			var startLayout = new LinearLayout();
			startLayout.SuspendLayout();
			startLayout.ClipChildren = true;
			startLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
			startLayout.IsLoading = false;
			startLayout.CloseKeyboardOnTap = true;
			startLayout.LoadingPerc = 0;

			var introText = new TextView();
			introText.SuspendLayout();
			introText.Text = "fw_update_text_1";
			introText.NoWrap = false;
			introText.AutoSize = false;
			introText.MultiLanguage = true;
			introText.InstanceName = "";
			introText.Layout.Row = 1;
			introText.Layout.Margin.Bottom = 20;
			introText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			introText.Style.ForeColor2 = null;
			introText.Style.HintColor = null;
			introText.Style.Opacity = 1;
			introText.Style.FontSize = 7;
			introText.ResumeLayout(true);
			startLayout.Children.Add(introText);

			// Instruction steps
			var stepsGrid = new GridView();
			stepsGrid.SuspendLayout();
			// Three 40-unit rows, one per icon-and-text instruction; the icons go in the 40-unit
			// column 0 and the texts in the star column 1.
			stepsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridLengthType.DependantPixel) });
			stepsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridLengthType.DependantPixel) });
			stepsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridLengthType.DependantPixel) });
			stepsGrid.ShowCellGrid = false;
			stepsGrid.ColDefinitions.Add(new ColDefinition { Width = new GridLength(40, GridLengthType.DependantPixel) });
			stepsGrid.ColDefinitions.Add(new ColDefinition { Width = new GridLength(1, GridLengthType.Star) });
			stepsGrid.ClipChildren = true;
			stepsGrid.IsLoading = false;
			stepsGrid.CloseKeyboardOnTap = true;
			stepsGrid.LoadingPerc = 0;

			var phoneIcon = new ImageView();
			phoneIcon.SuspendLayout();
			phoneIcon.Source = null;
			phoneIcon.RenderBackColor = null;
			phoneIcon.SourceID = "phone";
			phoneIcon.ScaleMode = enumScaleMode.smScale;
			phoneIcon.Layout.Width = 28;
			phoneIcon.Layout.Height = 28;
			phoneIcon.ResumeLayout(true);
			stepsGrid.Children.Add(phoneIcon);

			var phoneText = new TextView();
			phoneText.SuspendLayout();
			phoneText.Text = "fw_update_text_2";
			phoneText.NoWrap = false;
			phoneText.AutoSize = false;
			phoneText.MultiLanguage = true;
			phoneText.Layout.Col = 1;
			phoneText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			phoneText.Style.ForeColor2 = null;
			phoneText.Style.HintColor = null;
			phoneText.Style.Opacity = 1;
			phoneText.Style.FontSize = 8;
			phoneText.Style.FontWeight = enumFontWeights.fwBold;
			phoneText.ResumeLayout(true);
			stepsGrid.Children.Add(phoneText);

			var logoIcon = new ImageView();
			logoIcon.SuspendLayout();
			logoIcon.Source = null;
			logoIcon.RenderBackColor = null;
			logoIcon.SourceID = "logo_rounded";
			logoIcon.ScaleMode = enumScaleMode.smScale;
			logoIcon.Layout.Row = 1;
			logoIcon.Layout.Width = 28;
			logoIcon.Layout.Height = 28;
			logoIcon.ResumeLayout(true);
			stepsGrid.Children.Add(logoIcon);

			var logoText = new TextView();
			logoText.SuspendLayout();
			logoText.Text = "fw_update_text_3";
			logoText.NoWrap = false;
			logoText.AutoSize = false;
			logoText.MultiLanguage = true;
			logoText.Layout.Row = 1;
			logoText.Layout.Col = 1;
			logoText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			logoText.Style.ForeColor2 = null;
			logoText.Style.HintColor = null;
			logoText.Style.Opacity = 1;
			logoText.Style.FontSize = 8;
			logoText.Style.FontWeight = enumFontWeights.fwBold;
			logoText.ResumeLayout(true);
			stepsGrid.Children.Add(logoText);

			var bluetoothIcon = new ImageView();
			bluetoothIcon.SuspendLayout();
			bluetoothIcon.Source = null;
			bluetoothIcon.RenderBackColor = null;
			bluetoothIcon.SourceID = "bluetooth";
			bluetoothIcon.ScaleMode = enumScaleMode.smScale;
			bluetoothIcon.Layout.Row = 2;
			bluetoothIcon.Layout.Width = 28;
			bluetoothIcon.Layout.Height = 28;
			bluetoothIcon.ResumeLayout(true);
			stepsGrid.Children.Add(bluetoothIcon);

			var bluetoothText = new TextView();
			bluetoothText.SuspendLayout();
			bluetoothText.Text = "fw_update_text_4";
			bluetoothText.NoWrap = false;
			bluetoothText.AutoSize = false;
			bluetoothText.MultiLanguage = true;
			bluetoothText.Layout.Row = 2;
			bluetoothText.Layout.Col = 1;
			bluetoothText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			bluetoothText.Style.ForeColor2 = null;
			bluetoothText.Style.HintColor = null;
			bluetoothText.Style.Opacity = 1;
			bluetoothText.Style.FontSize = 8;
			bluetoothText.Style.FontWeight = enumFontWeights.fwBold;
			bluetoothText.ResumeLayout(true);
			stepsGrid.Children.Add(bluetoothText);

			// 120 matches the three 40-unit rows above.
			stepsGrid.Layout.Height = 120;
			stepsGrid.ResumeLayout(true);
			startLayout.Children.Add(stepsGrid);

			startLayout.Layout.Margin.Top = 20;
			startLayout.Layout.Margin.Right = 20;
			startLayout.Layout.Margin.Bottom = 20;
			startLayout.Layout.Margin.Left = 20;
			startLayout.ResumeLayout(true);
			startPanel.Children.Add(startLayout);

			// Start button
			var startButton = new Button();
			startButton.SuspendLayout();
			startButton.Title = "start";
			startButton.IconMargin.Top = 4;
			startButton.IconMargin.Right = 4;
			startButton.IconMargin.Bottom = 4;
			startButton.IconMargin.Left = 4;
			startButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			startButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			startButton.State = enumCurrentState.csNormal;
			startButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			startButton.NormalState.Title = "start";
			startButton.NormalState.MultiLanguage = true;
			startButton.NormalState.TextCase = enumTextCase.tcUpper;
			startButton.NormalState.Icon = null;
			startButton.NormalState.Style.ForeColor2 = null;
			startButton.NormalState.Style.HintColor = null;
			startButton.NormalState.Style.Opacity = 1;
			startButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			startButton.NormalState.Style.ClassName = "btn_save";
			startButton.DisabledState.Icon = null;
			startButton.DisabledState.Style.ForeColor2 = null;
			startButton.DisabledState.Style.HintColor = null;
			startButton.DisabledState.Style.Opacity = 1;
			startButton.HighlightedState.Icon = null;
			startButton.HighlightedState.Style.ForeColor2 = null;
			startButton.HighlightedState.Style.HintColor = null;
			startButton.HighlightedState.Style.Opacity = 1;
			startButton.SelectedState.Icon = null;
			startButton.SelectedState.Style.ForeColor2 = null;
			startButton.SelectedState.Style.HintColor = null;
			startButton.SelectedState.Style.Opacity = 1;
			startButton.ImagePosition = enumImagePosition.ipTop;
			startButton.IconScale = enumScaleMode.smScale;
			startButton.ImageSize = 32;
			startButton.ButtonStyle = enumButtonStyle.bsText;
			startButton.CloseKeyboardOnTap = true;
			startButton.IsLoading = false;
			startButton.LoadingPerc = 0;
			startButton.InstanceName = "btnStart";
			startButton.TrackAction = true;
			startButton.Layout.Height = 40;
			startButton.Layout.Margin.Right = 20;
			startButton.Layout.Margin.Bottom = 20;
			startButton.Layout.Margin.Left = 20;
			startButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			startButton.ResumeLayout(true);
			startPanel.Children.Add(startButton);

			startPanel.InstanceName = "panelStart";
			// Same row as panelUpdate. BtnStart_Click and ShowDownloadError toggle visibility to
			// choose which of the two shows.
			startPanel.Layout.Row = 1;
			startPanel.ResumeLayout(true);
			mainGrid.Children.Add(startPanel);

			// Update panel
			var updateGrid = new GridView();
			updateGrid.SuspendLayout();
			updateGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridLengthType.Star) });
			var footerRow = new RowDefinition();
			footerRow.Height = new GridLength(50, GridLengthType.DependantPixel);
			// The 50-unit footer row holding btnEnd is enlarged for the footer safe area.
			footerRow.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
			updateGrid.RowDefinitions.Add(footerRow);
			updateGrid.ShowCellGrid = false;
			updateGrid.ClipChildren = true;
			updateGrid.IsLoading = false;
			updateGrid.CloseKeyboardOnTap = true;
			updateGrid.LoadingPerc = 0;

			var updateLayout = new LinearLayout();
			updateLayout.SuspendLayout();
			updateLayout.ClipChildren = true;
			updateLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
			updateLayout.IsLoading = false;
			updateLayout.CloseKeyboardOnTap = true;
			updateLayout.LoadingPerc = 0;

			var statusText = new TextView();
			statusText.SuspendLayout();
			statusText.Text = "fw_update_text_5";
			statusText.NoWrap = false;
			statusText.AutoSize = false;
			statusText.MultiLanguage = true;
			statusText.InstanceName = "tvText";
			statusText.Layout.Col = 1;
			statusText.Layout.Margin.Top = 20;
			statusText.Layout.Margin.Right = 20;
			statusText.Layout.Margin.Bottom = 20;
			statusText.Layout.Margin.Left = 20;
			statusText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			statusText.Style.ForeColor2 = null;
			statusText.Style.HintColor = null;
			statusText.Style.Opacity = 1;
			statusText.Style.TextAlignment = TextAlignment.Center;
			statusText.Style.FontSize = 8;
			statusText.Style.FontWeight = enumFontWeights.fwBold;
			statusText.ResumeLayout(true);
			updateLayout.Children.Add(statusText);

			var progressText = new TextView();
			progressText.SuspendLayout();
			progressText.Text = "0%";
			progressText.NoWrap = false;
			progressText.AutoSize = false;
			progressText.MultiLanguage = true;
			progressText.InstanceName = "tvProgress";
			progressText.Layout.Col = 1;
			progressText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			progressText.Style.ForeColor2 = null;
			progressText.Style.HintColor = null;
			progressText.Style.Opacity = 1;
			progressText.Style.TextAlignment = TextAlignment.Center;
			progressText.Style.FontSize = 16;
			progressText.Style.FontWeight = enumFontWeights.fwBold;
			progressText.ResumeLayout(true);
			updateLayout.Children.Add(progressText);

			// Device image with progress arc
			var devicePanel = new Panel();
			devicePanel.SuspendLayout();
			devicePanel.ClipChildren = true;
			devicePanel.IsLoading = false;
			devicePanel.CloseKeyboardOnTap = true;
			devicePanel.LoadingPerc = 0;

			var deviceImage = new ImageView();
			deviceImage.SuspendLayout();
			deviceImage.Source = new FileReference();
			deviceImage.Source.Path = "Resources\\Images\\renronix_evo.png";
			deviceImage.RenderBackColor = null;
			deviceImage.ScaleMode = enumScaleMode.smScale;
			deviceImage.InstanceName = "ivRenronix";
			deviceImage.Layout.Width = 80;
			deviceImage.Layout.Height = 80;
			deviceImage.ResumeLayout(true);
			devicePanel.Children.Add(deviceImage);

			var backgroundArc = new Arc();
			backgroundArc.SuspendLayout();
			backgroundArc.CaptionAngle = 0;
			backgroundArc.CaptionWidth = 0;
			backgroundArc.LabelStyle = new com.zalvono.ui.Style();
			backgroundArc.LabelStyle.ForeColor2 = null;
			backgroundArc.LabelStyle.HintColor = null;
			backgroundArc.LabelStyle.Opacity = 1;
			backgroundArc.RoundedCap = true;
			backgroundArc.GradientSweepAngle = 0;
			backgroundArc.MiddleGradientColor = null;
			// Same radii and start angle as arcPerc below, so the faint full-circle track and the
			// progress arc overlap exactly.
			backgroundArc.InnerRay = 85;
			backgroundArc.OuterRay = 100;
			backgroundArc.StartAngle = 90;
			backgroundArc.RenderedAngle = 360;
			backgroundArc.Angle = 360;
			backgroundArc.Animated = false;
			backgroundArc.ShowShadow = false;
			backgroundArc.InstanceName = "";
			backgroundArc.Style.ForeColor = new ARGBColor(15, 57, 65, 55);
			backgroundArc.Style.ForeColor2 = null;
			backgroundArc.Style.HintColor = null;
			backgroundArc.Style.Opacity = 1;
			backgroundArc.ResumeLayout(true);
			devicePanel.Children.Add(backgroundArc);

			var progressArc = new Arc();
			progressArc.SuspendLayout();
			progressArc.CaptionAngle = 0;
			progressArc.CaptionWidth = 0;
			progressArc.LabelStyle = new com.zalvono.ui.Style();
			progressArc.LabelStyle.ForeColor2 = null;
			progressArc.LabelStyle.HintColor = null;
			progressArc.LabelStyle.Opacity = 1;
			progressArc.RoundedCap = true;
			progressArc.GradientSweepAngle = 0;
			progressArc.MiddleGradientColor = null;
			progressArc.InnerRay = 85;
			progressArc.OuterRay = 100;
			progressArc.StartAngle = 90;
			// Starts empty. UpdateUIProgressPerc sets Angle from the percentage, and Animated
			// makes changes animate.
			progressArc.RenderedAngle = 0;
			progressArc.Angle = 0;
			progressArc.Animated = true;
			progressArc.ShowShadow = false;
			progressArc.InstanceName = "arcPerc";
			progressArc.Style.ForeColor2 = null;
			progressArc.Style.HintColor = null;
			progressArc.Style.Opacity = 1;
			progressArc.Style.TextAlignment = TextAlignment.Left;
			progressArc.Style.ClassName = "secondary_255_fore";
			progressArc.ResumeLayout(true);
			devicePanel.Children.Add(progressArc);

			devicePanel.Layout.Width = 150;
			devicePanel.Layout.Height = 150;
			devicePanel.Layout.Margin.Top = 20;
			devicePanel.Layout.Margin.Bottom = 20;
			devicePanel.ResumeLayout(true);
			updateLayout.Children.Add(devicePanel);

			// Progress dots
			var progressCircle1 = new Circle();
			progressCircle1.SuspendLayout();
			progressCircle1.ShowShadow = false;
			progressCircle1.OuterRay = 100;
			progressCircle1.InnerRay = 0;
			progressCircle1.InstanceName = "circleProgress1";
			progressCircle1.Layout.Width = 20;
			progressCircle1.Layout.Height = 20;
			progressCircle1.Layout.Margin.Bottom = 20;
			progressCircle1.Style.ForeColor2 = null;
			progressCircle1.Style.HintColor = null;
			progressCircle1.Style.Opacity = 1;
			progressCircle1.Style.TextAlignment = TextAlignment.Left;
			progressCircle1.Style.ClassName = "secondary_255_fore";
			progressCircle1.ResumeLayout(true);
			updateLayout.Children.Add(progressCircle1);

			var progressCircle2 = new Circle();
			progressCircle2.SuspendLayout();
			progressCircle2.ShowShadow = false;
			progressCircle2.OuterRay = 100;
			progressCircle2.InnerRay = 0;
			progressCircle2.InstanceName = "circleProgress2";
			progressCircle2.Layout.Width = 20;
			progressCircle2.Layout.Height = 20;
			progressCircle2.Layout.Margin.Bottom = 20;
			progressCircle2.Style.ForeColor2 = null;
			progressCircle2.Style.HintColor = null;
			progressCircle2.Style.Opacity = 1;
			progressCircle2.Style.TextAlignment = TextAlignment.Left;
			progressCircle2.Style.ClassName = "secondary_160_fore";
			progressCircle2.ResumeLayout(true);
			updateLayout.Children.Add(progressCircle2);

			var progressCircle3 = new Circle();
			progressCircle3.SuspendLayout();
			progressCircle3.ShowShadow = false;
			progressCircle3.OuterRay = 100;
			progressCircle3.InnerRay = 0;
			progressCircle3.InstanceName = "circleProgress3";
			progressCircle3.Layout.Width = 20;
			progressCircle3.Layout.Height = 20;
			progressCircle3.Layout.Margin.Bottom = 20;
			progressCircle3.Style.ForeColor2 = null;
			progressCircle3.Style.HintColor = null;
			progressCircle3.Style.Opacity = 1;
			progressCircle3.Style.TextAlignment = TextAlignment.Left;
			progressCircle3.Style.ClassName = "secondary_80_fore";
			progressCircle3.ResumeLayout(true);
			updateLayout.Children.Add(progressCircle3);

			var phoneImage = new ImageView();
			phoneImage.SuspendLayout();
			phoneImage.Source = new FileReference();
			phoneImage.Source.Path = "Resources\\Images\\iphone_x_outline.png";
			phoneImage.RenderBackColor = null;
			phoneImage.ScaleMode = enumScaleMode.smScale;
			phoneImage.InstanceName = "ivPhone";
			phoneImage.Layout.Width = 80;
			phoneImage.Layout.Height = 80;
			phoneImage.ResumeLayout(true);
			updateLayout.Children.Add(phoneImage);

			updateLayout.ResumeLayout(true);
			updateGrid.Children.Add(updateLayout);

			// End button
			var endButton = new Button();
			endButton.SuspendLayout();
			endButton.Title = "start";
			endButton.IconMargin.Top = 4;
			endButton.IconMargin.Right = 4;
			endButton.IconMargin.Bottom = 4;
			endButton.IconMargin.Left = 4;
			endButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			endButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			endButton.State = enumCurrentState.csNormal;
			endButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			endButton.NormalState.Title = "start";
			endButton.NormalState.MultiLanguage = true;
			endButton.NormalState.TextCase = enumTextCase.tcUpper;
			endButton.NormalState.Icon = null;
			endButton.NormalState.Style.ForeColor2 = null;
			endButton.NormalState.Style.HintColor = null;
			endButton.NormalState.Style.Opacity = 1;
			endButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			endButton.NormalState.Style.ClassName = "btn_save";
			endButton.DisabledState.Icon = null;
			endButton.DisabledState.Style.ForeColor2 = null;
			endButton.DisabledState.Style.HintColor = null;
			endButton.DisabledState.Style.Opacity = 1;
			endButton.HighlightedState.Icon = null;
			endButton.HighlightedState.Style.ForeColor2 = null;
			endButton.HighlightedState.Style.HintColor = null;
			endButton.HighlightedState.Style.Opacity = 1;
			endButton.SelectedState.Icon = null;
			endButton.SelectedState.Style.ForeColor2 = null;
			endButton.SelectedState.Style.HintColor = null;
			endButton.SelectedState.Style.Opacity = 1;
			endButton.ImagePosition = enumImagePosition.ipTop;
			endButton.IconScale = enumScaleMode.smScale;
			endButton.ImageSize = 32;
			endButton.ButtonStyle = enumButtonStyle.bsText;
			endButton.CloseKeyboardOnTap = true;
			endButton.IsLoading = false;
			endButton.LoadingPerc = 0;
			endButton.InstanceName = "btnEnd";
			endButton.TrackAction = true;
			endButton.Layout.Row = 1;
			endButton.Layout.Height = 40;
			endButton.Layout.Margin.Right = 20;
			endButton.Layout.Margin.Bottom = 20;
			endButton.Layout.Margin.Left = 20;
			// Hidden until the completed branch of UpdateUIProgressPerc shows it and sets its
			// title.
			endButton.Layout.Visibility = Visibility.Invisible;
			endButton.ResumeLayout(true);
			updateGrid.Children.Add(endButton);

			updateGrid.InstanceName = "panelUpdate";
			updateGrid.Layout.Row = 1;
			// Starts hidden; BtnStart_Click makes it visible when an update begins.
			updateGrid.Layout.Visibility = Visibility.Invisible;
			updateGrid.Style.ForeColor2 = null;
			updateGrid.Style.HintColor = null;
			updateGrid.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			updateGrid.Style.Opacity = 1;
			updateGrid.ResumeLayout(true);
			mainGrid.Children.Add(updateGrid);

			mainGrid.ResumeLayout(true);
			RootView.Children.Add(mainGrid);

			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}

		#endregion
	}
}
