/*
 * Builds and runs a screen that lists the Wi-Fi safe places held in the client's workspace, with a
 * back button, an add icon, and a message shown when the list is empty. The constructor builds the
 * widget tree in code and then looks the widgets up by instance name. OnCreate fetches the client
 * and wires the handlers. OnStart and OnResume fill the list from the workspace and start an HTTP
 * load whose success refills it. Tapping add checks location permission, GPS and the Renronix
 * devices' firmware builds, then opens either a scan page or an edit page.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public class vcSafePlaceWiFi : BaseView
	{
		/// <summary>
		/// Set in OnCreate and read by every later handler and by UpdateUI, so those paths assume
		/// OnCreate has already run.
		/// </summary>
		private KMClient pKMClient;

		/// <summary>
		/// Created lazily by StartLoadTask and reused for every later load. OnDestroy unhooks its
		/// handler and drops it.
		/// </summary>
		private httpSafePlaceWiFiLoad HTTPSafePlaceWiFiLoad;

		protected TextView tvTitle;
		protected Button btnBack;
		protected ListView lvSafePlacesWiFi;
		protected ImageView ivSafePlaceWiFiAdd;
		protected TextView tvNoSafePlacesWiFi;

		#region Init
		public vcSafePlaceWiFi()
		{
			// The widgets must exist before the lookups below. Each lookup string must equal an
			// InstanceName set in CreateViewComponents, or the field it fills cannot find its
			// widget.
			this.CreateViewComponents();

			tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			btnBack = this.FindViewByInstanceName<Button>("btnBack");
			lvSafePlacesWiFi = this.FindViewByInstanceName<ListView>("lvSafePlacesWiFi");
			ivSafePlaceWiFiAdd = this.FindViewByInstanceName<ImageView>("ivSafePlaceWiFiAdd");
			tvNoSafePlacesWiFi = this.FindViewByInstanceName<TextView>("tvNoSafePlacesWiFi");
		}

		private void CreateViewComponents()
		{
			// Layout stays suspended while properties are set and resumes at the end. Each child
			// widget follows the same suspend/resume pattern.
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			DesignOptions = new iViewDesignOptions();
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
			RootView.LoadingPerc = 0d;

			GridView mainGrid = new GridView();
			mainGrid.SuspendLayout();
			RowDefinition headerRow = new RowDefinition();
			// The header row is fixed at 45; the content row takes all remaining height.
			headerRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
			mainGrid.RowDefinitions.Add(headerRow);
			RowDefinition contentRow = new RowDefinition();
			contentRow.Height = new GridLength(1d, GridLengthType.Star);
			mainGrid.RowDefinitions.Add(contentRow);
			mainGrid.ShowCellGrid = false;
			mainGrid.ClipChildren = true;
			mainGrid.IsLoading = false;
			mainGrid.CloseKeyboardOnTap = true;
			mainGrid.LoadingPerc = 0d;

			TextView titleText = new TextView();
			titleText.SuspendLayout();
			titleText.Text = "energy_saving_area";
			titleText.TextCase = enumTextCase.tcUpper;
			titleText.AutoSize = false;
			titleText.MultiLanguage = true;
			titleText.InstanceName = "tvTitle";
			titleText.LoadingAnimationBehavior = enumLoadingAnimationBehavior.ignore;
			titleText.Layout.Col = 1;
			titleText.Style.ForeColor2 = null;
			titleText.Style.HintColor = null;
			titleText.Style.Opacity = 1d;
			titleText.Style.TextAlignment = TextAlignment.Center;
			titleText.Style.ClassName = "page_title_text";
			titleText.ResumeLayout(true);
			mainGrid.Children.Add(titleText);

			Button backButton = new Button();
			backButton.SuspendLayout();
			backButton.Title = "Button";
			backButton.IconMargin.Top = 4d;
			backButton.IconMargin.Right = 4d;
			backButton.IconMargin.Bottom = 4d;
			backButton.IconMargin.Left = 4d;
			backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			backButton.State = enumCurrentState.csNormal;
			backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.ignore;
			backButton.NormalState.Title = "Button";
			backButton.NormalState.Icon = new FileReference();
			backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			backButton.NormalState.SourceID = "";
			backButton.NormalState.Style.ForeColor2 = null;
			backButton.NormalState.Style.HintColor = null;
			backButton.NormalState.Style.Opacity = 1d;
			backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			backButton.DisabledState.Icon = null;
			backButton.DisabledState.Style.ForeColor2 = null;
			backButton.DisabledState.Style.HintColor = null;
			backButton.DisabledState.Style.Opacity = 1d;
			backButton.HighlightedState.Icon = null;
			backButton.HighlightedState.Style.ForeColor2 = null;
			backButton.HighlightedState.Style.HintColor = null;
			backButton.HighlightedState.Style.Opacity = 1d;
			backButton.SelectedState.Icon = null;
			backButton.SelectedState.Style.ForeColor2 = null;
			backButton.SelectedState.Style.HintColor = null;
			backButton.SelectedState.Style.Opacity = 1d;
			backButton.ImagePosition = enumImagePosition.ipTop;
			backButton.IconScale = enumScaleMode.smScale;
			backButton.ImageSize = 20;
			backButton.ButtonStyle = enumButtonStyle.bsImage;
			backButton.CloseKeyboardOnTap = true;
			backButton.IsLoading = false;
			backButton.LoadingPerc = 0d;
			backButton.InstanceName = "btnBack";
			backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			backButton.ResumeLayout(true);
			mainGrid.Children.Add(backButton);

			ListView safePlacesList = new ListView();
			safePlacesList.SuspendLayout();
			safePlacesList.PlayAudioTickOnRowChange = false;
			safePlacesList.ViewType = enumListViewType.lvtList;
			safePlacesList.HideSelection = true;
			safePlacesList.LoadingItemsTemplates = null;
			safePlacesList.IsLoading = false;
			safePlacesList.LoadingPerc = 0d;
			safePlacesList.InstanceName = "lvSafePlacesWiFi";
			safePlacesList.Layout.Row = 1;
			safePlacesList.RowInteraction = true;
			safePlacesList.ResumeLayout(true);
			mainGrid.Children.Add(safePlacesList);

			// The add icon shares row 1 with the list. Its 45x45 size, right/bottom alignment and
			// 10 margins place it over the list's bottom-right corner.
			ImageView addImage = new ImageView();
			addImage.SuspendLayout();
			addImage.Source = null;
			addImage.RenderBackColor = null;
			addImage.SourceID = "add_icon";
			addImage.ScaleMode = enumScaleMode.smScale;
			addImage.InstanceName = "ivSafePlaceWiFiAdd";
			addImage.Layout.Row = 1;
			addImage.Layout.Width = 45d;
			addImage.Layout.Height = 45d;
			addImage.Layout.Margin.Top = 10d;
			addImage.Layout.Margin.Right = 10d;
			addImage.Layout.Margin.Bottom = 10d;
			addImage.Layout.Margin.Left = 10d;
			addImage.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			addImage.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			addImage.ResumeLayout(true);
			mainGrid.Children.Add(addImage);

			TextView emptyText = new TextView();
			emptyText.SuspendLayout();
			emptyText.Text = "safe_place_wifi_empty";
			emptyText.TextCase = enumTextCase.tcUpper;
			emptyText.NoWrap = false;
			emptyText.MultiLanguage = true;
			emptyText.InstanceName = "tvNoSafePlacesWiFi";
			emptyText.LoadingAnimationBehavior = enumLoadingAnimationBehavior.skipDraw;
			emptyText.Layout.Row = 1;
			emptyText.Layout.Margin.Right = 20d;
			emptyText.Layout.Margin.Left = 20d;
			// Starts collapsed; UpdateUI shows it only when the workspace has no safe places.
			emptyText.Layout.Visibility = Visibility.Collapse;
			emptyText.Layout.VerticalAlignment = VerticalAlignment.Center;
			emptyText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			emptyText.Style.ForeColor2 = null;
			emptyText.Style.HintColor = null;
			emptyText.Style.Opacity = 1d;
			emptyText.Style.TextAlignment = TextAlignment.Center;
			emptyText.Style.FontWeight = enumFontWeights.fwBold;
			emptyText.ResumeLayout(true);
			mainGrid.Children.Add(emptyText);

			mainGrid.LoadingAnimationBehavior = enumLoadingAnimationBehavior.ignore;
			mainGrid.Style.ForeColor2 = null;
			mainGrid.Style.HintColor = null;
			mainGrid.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			mainGrid.Style.Opacity = 1d;
			mainGrid.ResumeLayout(true);
			RootView.Children.Add(mainGrid);

			RootView.LoadingAnimationBehavior = enumLoadingAnimationBehavior.ignore;
			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			RootView.Style.Opacity = 1d;
			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			this.AttachEvents();
		}

		private void AttachEvents()
		{
			btnBack.Click += BtnBack_Click;
			ivSafePlaceWiFiAdd.Click += IvSafePlaceWiFiAdd_Click;

			// Three SafePlaceWiFi items built with true become the list's loading items.
			lvSafePlacesWiFi.LoadingItemsSource = new List<IListViewLoader>() { new SafePlaceWiFi(true), new SafePlaceWiFi(true), new SafePlaceWiFi(true) };
			// These three row types are the only ones the template selection below chooses from.
			lvSafePlacesWiFi.Register(typeof(rowSafePlaceWiFi));
			lvSafePlacesWiFi.Register(typeof(rowCategorySeparator));
			lvSafePlacesWiFi.Register(typeof(rowBlankSpace));

			lvSafePlacesWiFi.OnItemTemplateSelection += LvSafePlacesWiFi_OnItemTemplateSelection;

			// Unsubscribed again in OnDestroy.
			pKMClient.WorkSpace.SafePlacesWiFi.OnCompleteEdit += SafePlacesWiFi_OnCompleteEdit;
		}

		private void SafePlacesWiFi_OnCompleteEdit(int Added, int Merged, int Removed)
		{
			// Only removals refresh the list. For example, an edit reporting (Added 2, Merged 1,
			// Removed 0) leaves the list unchanged.
			if (Removed != 0)
				UpdateUI();
		}

		/// <summary>
		/// Maps each kind of item UpdateUI produces to a row type. A SafePlaceWiFi gets the
		/// safe-place row, "BLANK_SPACE" gets the blank row, and any other string, such as
		/// "CategorySeparator", gets the separator. For other item types ControlType stays unset,
		/// yet the event is still marked handled.
		/// </summary>
		private void LvSafePlacesWiFi_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
		{
			if (e.DataContext is SafePlaceWiFi)
				e.ControlType = typeof(rowSafePlaceWiFi);
			else if (e.DataContext is string)
			{
				if ((string)e.DataContext == "BLANK_SPACE")
					e.ControlType = typeof(rowBlankSpace);
				else
					e.ControlType = typeof(rowCategorySeparator);
			}
			e.Handled = true;
		}

		private void IvSafePlaceWiFiAdd_Click(object sender, EventArgs e)
		{
			// If location permission is not granted, the dialog's yes button asks for it. Either
			// way the method returns, so the user has to tap add again afterwards.
			if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) != enumZALVONOPermissionStatus.Granted)
			{
				DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("evo_permission_gps_required_title"), CommonGetTText("evo_permission_gps_required_text"), CommonGetTText("yes_uppercase"), () =>
				{
					Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location);
				}, CommonGetTText("no_uppercase"), null);

				return;
			}

			// When GPS is off, the dialog offers the GPS settings and the method stops.
			// EvaluateNewESAProcess runs only once both checks pass.
			if (!Services.LocationService.IsGPSEnabled)
			{
				DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("gps_settings"), CommonGetTText("evo_ble_without_location_gps_disable"), CommonGetTText("evo_ble_without_location_gps_disable_button"), () =>
				{
					Window.Services.LocationService.OpenGPSSettings();
				}, CommonGetTText("no_uppercase"), null);

				return;
			}

			EvaluateNewESAProcess();
		}

		private void BtnBack_Click(object sender, EventArgs e)
		{
			this.CloseWindow();
		}

		#endregion

		#region LifeCycle

		public override void OnStart()
		{
			UpdateUI();
		}

		/// <summary>
		/// With an empty workspace, the page shows a full-page loader and waits for the load to
		/// fill the list. Otherwise it shows the cached entries at once and refreshes them without
		/// a loader.
		/// </summary>
		public override void OnResume()
		{
			if (pKMClient.WorkSpace.SafePlacesWiFi.Count == 0)
				StartLoadTask(true);
			else
			{
				UpdateUI();
				StartLoadTask(false);
			}
		}

		public override void OnPause()
		{
		}

		public override void OnDestroy()
		{
			// The handler is removed so that a load finishing later no longer calls back into this
			// page.
			if (HTTPSafePlaceWiFiLoad != null)
			{
				HTTPSafePlaceWiFiLoad.OnComplete -= HTTPSafePlaceWiFiLoad_OnComplete;
				HTTPSafePlaceWiFiLoad = null;
			}

			pKMClient.WorkSpace.SafePlacesWiFi.OnCompleteEdit -= SafePlacesWiFi_OnCompleteEdit;
		}

		#endregion

		#region Logic

		private void UpdateUI()
		{
			// Widgets are changed only on the UI thread, because this runs from workspace and HTTP
			// completion events as well as lifecycle calls.
			RunOnUIThread(() =>
			{
				List<Object> Items = new List<Object>();
				if (pKMClient.WorkSpace.SafePlacesWiFi.Count == 0)
				{
					tvNoSafePlacesWiFi.Layout.Visibility = Visibility.Visible;
				}
				else
				{
					tvNoSafePlacesWiFi.Layout.Visibility = Visibility.Collapse;

					// The list holds a separator, then each place in workspace order, then a blank
					// space. With two places the items are "CategorySeparator", p0, p1,
					// "BLANK_SPACE", giving four rows.
					Items.Add("CategorySeparator");

					for (int i = 0; i < pKMClient.WorkSpace.SafePlacesWiFi.Count; i++)
					{
						Items.Add(pKMClient.WorkSpace.SafePlacesWiFi[i]);
					}

					Items.Add("BLANK_SPACE");
				}

				lvSafePlacesWiFi.ItemsSource = Items;
			});
		}

		private void StartLoadTask(bool ShowLoarder = false)
		{
			// Reusing the same object means the OnComplete handler is attached only once, however
			// many times loads start.
			if (HTTPSafePlaceWiFiLoad == null)
			{
				HTTPSafePlaceWiFiLoad = new httpSafePlaceWiFiLoad();
				HTTPSafePlaceWiFiLoad.OnComplete += HTTPSafePlaceWiFiLoad_OnComplete;
			}

			if (ShowLoarder)
				StartTask(HTTPSafePlaceWiFiLoad, DialogManager.Instance.UIOption_Fullpage_Loader(true));
			else
				StartTask(HTTPSafePlaceWiFiLoad, null);
		}

		private void HTTPSafePlaceWiFiLoad_OnComplete(object sender)
		{
			// A load that does not succeed leaves the list as it was and shows no message.
			if (HTTPSafePlaceWiFiLoad.Result.State == EXAHTTPResultState.Success)
				UpdateUI();
		}
		#endregion

		public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
		{
			// The event is marked handled and the window closed before the base call runs.
			args.Handled = true;
			this.CloseWindow();

			base.OnBackHardwarePressed(args);
		}

		/// <summary>
		/// Decides between a Bluetooth scan page and a current-Wi-Fi edit page. The choice rests on
		/// the firmware builds of the CAT and DOG type devices in the client's collection.
		/// </summary>
		public void EvaluateNewESAProcess()
		{
			bool UpdateRequired = false, ScanRequired = false;
			List<string> SerialsRequired = new List<string>();

			//Code to check if FW upgrade is required
			if (pKMClient.KMPetRenronix.HaveRenronixCAT || pKMClient.KMPetRenronix.HaveRenronixDOG)
			{
				// Walks the collection from the last index down, reading each device through the
				// [i, false] indexer.
				for (int i = pKMClient.KMPetRenronix.PetRenronixColl.Count - 1; i >= 0; i--)
				{
					string RenronixSerial = pKMClient.KMPetRenronix.PetRenronixColl[i, false].RenronixSerial;
					enumRenronixType RenronixType = pKMClient.KMPetRenronix.PetRenronixColl[i, false].RenronixType;
					bool FWUpdateAvailableForRenronix = pKMClient.KMPetRenronix.PetRenronixColl[i, false].FWUpdateAvailable;
					string[] RenronixFirmware = pKMClient.KMPetRenronix.PetRenronixColl[i, false].RenronixFirmware.Split('.');
					if (RenronixType == enumRenronixType.ktCAT || RenronixType == enumRenronixType.ktDOG)
					{
						// Only the last dot-separated part of the firmware string is compared;
						// "1.2.67" and "3.0.70" both qualify for the scan, "1.9.66" does not.
						// A non-numeric last part, or an empty firmware string, is treated as
						// below 67.
						int FirmwareBuild;
						if (int.TryParse(RenronixFirmware[RenronixFirmware.Length - 1], out FirmwareBuild) && FirmwareBuild >= 67)
						{
							ScanRequired = true;
							SerialsRequired.Add(RenronixSerial);
						}
						else if (FWUpdateAvailableForRenronix)
						{
							UpdateRequired = true;
						}
					}
				}
			}
			// A single device at build 67 or higher is enough to take the scan path.
			if (ScanRequired)
			{
				// With the Bluetooth radio off, a dialog is shown on the UI thread and no page
				// opens.
				if (!pKMClient.KMRenronixBLE.IsBLERadioON)
				{
					RunOnUIThread(() =>
					{
						DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Icons\\bluetooth_error.png", CommonGetTText("energy_saving_area_scan_alert_title"), CommonGetTText("energy_saving_area_scan_alert_text"), CommonGetTText("ok"), null); //Bluetooth issue	
					});
					return;
				}
				if (SerialsRequired.Count > 0)
				{
					// The target page receives its data through static fields: a new SafePlaceWiFi
					// and the qualifying serials. These must be set before OpenPageInNewWindow is
					// called.
					vcSafePlaceWiFiEditScan.SafePlaceSelected = new SafePlaceWiFi();
					vcSafePlaceWiFiEditScan.ValidSerials = SerialsRequired;
					OpenPageInNewWindow(typeof(vcSafePlaceWiFiEditScan));
					return;
				}
				if (UpdateRequired)
				{
					DialogManager.Instance.ShowDialogSingleButton(this, "", CommonGetTText("Update renronix_fw_update"), CommonGetTText("renronix_fw_popup_message"), CommonGetTText("renronix_fw_popup_button"), null);
					return;
				}
			}
			else
			{
				// A null result means there is no current network, so the user only sees a
				// message.
				WiFiInfo CurrentWiFiDetails = WiFiManager.GetInstance().GetActualNetworkInfo();
				if (CurrentWiFiDetails == null)
				{
					DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("safe_place_wifi_not_connected"), "OK", null); //Wifi not connected
					return;
				}
				// The same static handoff as the scan page, this time passing the current network
				// details.
				vcSafePlaceWiFiEdit.SafePlaceSelected = new SafePlaceWiFi();
				vcSafePlaceWiFiEdit.ActualWiFi = CurrentWiFiDetails;
				OpenPageInNewWindow(typeof(vcSafePlaceWiFiEdit));
			}
		}

	}
}
