/*
 * Lets the user create or edit a Wi‑Fi based place. For a new place (SafePlaceSelected.ID null) it
 * asks for location and Bluetooth permissions, scans over BLE for a device whose name matches one
 * of ValidSerials, connects, writes a command on a log service and parses the notified reply into
 * a list of access points for the user to pick. An existing place skips all of that and opens
 * straight on the edit form. On the form the user names the place, picks one of four icons and
 * positions a draggable pin on a map; Save copies these values and the chosen SSID/BSSID into the
 * static SafePlaceSelected and sends it with httpSafePlaceWiFiEdit. The pStep field is written by
 * UI handlers, BLE callbacks and a one‑second timer, and it drives what UpdateUI and EndLogRead
 * show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.zalvono.networks.personalareanetwork;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// The constructor builds the control tree and binds the named controls. OnCreate wires events,
    /// OnStart chooses between scanning and editing, and OnDestroy undoes the external wiring,
    /// stops the timer and releases Bluetooth. The static SafePlaceSelected and ValidSerials must
    /// be set before OnStart runs.
    /// </summary>
    public class vcSafePlaceWiFiEditScan : BaseView
    {
        /// <summary>
        /// Ticks once a second from OnStart until OnDestroy. Its Elapsed handler runs on a
        /// thread-pool thread, not the UI thread, and enforces the 30-second limit on the device
        /// reply.
        /// </summary>
        private System.Timers.Timer pLogTimer;
        /// <summary>
        /// These three identifiers name one service and two of its characteristics: the write
        /// characteristic receives the command and the read characteristic notifies the reply text.
        /// </summary>
        private const string ServLogAddress = "6e400001-b5a3-f393-e0a9-e50e24dcca9e";
        private const string CharLogWriteAddress = "6e400002-b5a3-f393-e0a9-e50e24dcca9e";
        private const string CharLogReadAddress = "6e400003-b5a3-f393-e0a9-e50e24dcca9e";
        /// <summary>
        /// The place being edited, shared with whatever opens this view. A null ID means a new
        /// place and starts the Bluetooth flow in OnStart; otherwise its SSID, BSSID and Icon seed
        /// the form. Save writes into this same object before sending it.
        /// </summary>
        public static SafePlaceWiFi SafePlaceSelected;
        /// <summary>
        /// Serials a discovered device must match. StartSearchDevices builds the scan name filters
        /// from it, and PBLEManager_DeviceDiscovered2 checks each device against it again, so it
        /// must be non-null before a new place is scanned.
        /// </summary>
        public static List<string> ValidSerials;
        /// <summary>
        /// The access point the place will be bound to. It is set from the tapped list row, or from
        /// the stored SSID and BSSID when editing; BtnChooseWiFi_Click won't continue while it is
        /// null.
        /// </summary>
        private WiFiInfo pSelectedWiFi;
        // Bluetooth
        private BLEManager pBLEManager;
        /// <summary>
        /// Set once InitializeBLE has subscribed to the manager; ReleaseBLEManager only
        /// unsubscribes when it is true, and resets it so a later InitializeBLE would subscribe
        /// again.
        /// </summary>
        private bool pBLEInitialized;
        /// <summary>
        /// Matching devices found during the current scan, keyed by advertised name so a device
        /// reported twice is stored once. Recreated at each scan start.
        /// </summary>
        public Dictionary<string, BLEDevice> pFoundedDevices;
        /// <summary>
        /// Device taken from pFoundedDevices after the scan. ConnectToSelectedDevice subscribes to
        /// its events and ReleaseDevice unsubscribes and disconnects it.
        /// </summary>
        public BLEDevice pSelectedDevice;
        /// <summary>
        /// Becomes true only when CheckPermissions finds both location and BLE granted; nothing
        /// sets it back to false.
        /// </summary>
        private bool pPermissionsOk;
        /// <summary>
        /// Icon chosen on the form; UpdateSelectedIcon shows it, DrawSafePlaceWiFi uses it for the
        /// map pin and BtnSave_Click stores it.
        /// </summary>
        public SafePlaceWiFiIcons pSelectedIcon;
        private KMClient pKMClient;
        /// <summary>
        /// Created on the first save and reused for later saves, so its OnComplete handler is
        /// attached only once.
        /// </summary>
        private httpSafePlaceWiFiEdit HTTPSafePlaceWiFiEdit;
        /// <summary>
        /// IDs whose map annotations the pet focus button cycles through; each annotation is looked
        /// up by the ID converted to a string.
        /// </summary>
        private List<int> PetsInMap;
        /// <summary>
        /// Progress of the Bluetooth flow. The code only tests for equality, never ranges. Start
        /// allows a new search, CommandSent is the only step in which EndLogRead parses the log,
        /// ChooseAP shows the list and Finished shows the edit form.
        /// </summary>
        private enum OperationSteps
        {
            Start,
            Searching,
            DeviceChoosed,
            Connecting,
            Connected,
            Ready, // All Services Ready
            CommandSent,
            CommandFailed,
            APEndProcess,
            APError,
            APNotFound,
            ChooseAP,
            Finished
        }
        /// <summary>
        /// Written from UI handlers, BLE callbacks and the timer thread; UpdateUI and EndLogRead
        /// read it to decide what to show.
        /// </summary>
        private OperationSteps pStep;
        /// <summary>
        /// Guards MapPoints_OnMapReady so the initial location request, pin placement and focus run
        /// only once, even if the map reports ready again.
        /// </summary>
        bool mapReady;
        /// <summary>
        /// Start of the current connect attempt. Non-null means the timer is watching the 30-second
        /// limit; clearing it before EndLogRead keeps the timer from ending the same attempt a
        /// second time.
        /// </summary>
        private DateTime? pStartConnectTime;
        /// <summary>
        /// Holds the decoded text of every notification in the current attempt; EndLogRead splits
        /// it into lines. Each ConnectToSelectedDevice call starts a new one.
        /// </summary>
        private StringBuilder logText;
        /// <summary>
        /// Access points parsed from the log, sorted by SSID and bound as the list's ItemsSource at
        /// ChooseAP. Each attempt gets a new list, so a retry doesn't keep rows from the previous
        /// one.
        /// </summary>
        private List<DataContext_rowAccessPoint> pAccessPoints;
        /// <summary>
        /// Row currently flagged IsSelected, kept so that row can be unflagged when another is
        /// tapped.
        /// </summary>
        private DataContext_rowAccessPoint pSelectedWiFiDataContext;
        private int pElapsed;

        /// <summary>
        /// Controls found by instance name in the constructor; each name passed there must match an
        /// InstanceName set in CreateViewComponents.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvSafePlaceSSID;
        protected TextBox tbSafePlaceName;
        protected ImageView iconHome;
        protected ImageView iconMountain;
        protected ImageView iconSea;
        protected ImageView iconOffice;
        protected Button btnSave;
        protected MapViewer mapPoints;
        protected Button btnCreate;
        protected Button btnDelete;
        protected Button btnFocusRenronix;
        protected Button btnFocusMe;
        protected Button btnMapView;
        protected Panel panelChooseWiFi;
        protected ListView lvWiFi;
        protected LinearLayout llLoading;
        protected TextView tvLoading;
        protected Button btnCancel;
        protected Button btnChooseWiFi;

        /// <summary>
        /// Index into PetsInMap of the last focused annotation; -1 before the first press, so the
        /// first press focuses index 0.
        /// </summary>
        int lastPetFocussed = -1;
        /// <summary>
        /// The shared client is fetched before AttachEvents because that method subscribes to its
        /// location event.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        #region ControllerEvents

        /// <summary>
        /// Called once from OnCreate, after the constructor has bound every control field.
        /// OnDestroy removes the client location and permissions result subscriptions; the control
        /// subscriptions are left in place.
        /// </summary>
        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnSave.Click += BtnSave_Click;
            mapPoints.OnMapReady += MapPoints_OnMapReady;
            btnCreate.Click += BtnCreate_Click;
            btnDelete.Click += BtnDelete_Click;
            btnFocusMe.Click += BtnFocusMe_Click;
            btnFocusRenronix.Click += BtnFocusRenronix_Click;
            btnMapView.Click += BtnMapView_Click;
            iconHome.Click += IconHome_Click;
            iconMountain.Click += IconMountain_Click;
            iconSea.Click += IconSea_Click;
            iconOffice.Click += IconOffice_Click;
            pKMClient.UserLocationChanged += PKMClient_UserLocationChanged;
            // Registers the row control type so the template selector below can hand it out for
            // access point rows.
            lvWiFi.Register(typeof(rowAccessPoint));
            lvWiFi.OnItemTemplateSelection += LvWiFi_OnItemTemplateSelection;
            lvWiFi.SelectedItemChanged += LvWiFi_SelectedItemChanged;
            btnChooseWiFi.Click += BtnChooseWiFi_Click;
            btnCancel.Click += BtnCancel_Click;
            Window.PermissionsManager.OnPermissionsResult += PermissionsManager_OnPermissionsResult;
        }

        /// <summary>
        /// A granted permission restarts the search, which asks for the next permission or starts
        /// the scan.
        /// </summary>
        private void PermissionsManager_OnPermissionsResult(object sender, enumZALVONOPermissions permission, bool granted)
        {
            // A refusal is ignored: the step stays Start and the loading panel stays up until the
            // user cancels or leaves.
            if (granted)
                StartSearchDevices();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Leaves directly, without the confirmation that the header back button asks for.
            GoBack();
        }

        private void BtnChooseWiFi_Click(object sender, EventArgs e)
        {
            // Nothing happens until a row has been picked.
            if (pSelectedWiFi == null) return;
            // Finished hides the choice panel and fills the edit form with the stored name, the
            // chosen SSID and the icon images.
            pStep = OperationSteps.Finished;
            UpdateUI();
        }

        private void LvWiFi_SelectedItemChanged(object sender, EventArgs e)
        {
            // Only access point rows change the choice; the IsSelected flag on the data context,
            // not the list's own selection, marks the chosen row, and only one row carries it at a
            // time.
            if (lvWiFi.SelectedItem is DataContext_rowAccessPoint)
            {
                if (pSelectedWiFiDataContext != null)
                    pSelectedWiFiDataContext.IsSelected = false;
                pSelectedWiFiDataContext = (DataContext_rowAccessPoint)lvWiFi.SelectedItem;
                pSelectedWiFiDataContext.IsSelected = true;
                pSelectedWiFi = pSelectedWiFiDataContext.Info;
            }
            // If clearing the selection raises this event again, SelectedItem is null on that
            // pass, so neither branch runs and the handler doesn't loop.
            if (lvWiFi.SelectedItem != null)
                lvWiFi.SelectedItem = null;
        }

        /// <summary>
        /// Access point contexts get the registered row control; any other context keeps whatever
        /// ControlType the args already hold. The event is marked handled in every case.
        /// </summary>
        private void LvWiFi_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is DataContext_rowAccessPoint)
                e.ControlType = typeof(rowAccessPoint);
            e.Handled = true;
        }

        /// <summary>
        /// Each icon handler stores the choice and calls UpdateSelectedIcon, which swaps the on/off
        /// images and redraws the pin with the new icon.
        /// </summary>
        private void IconOffice_Click(object sender, EventArgs e)
        {
            pSelectedIcon = SafePlaceWiFiIcons.Office;
            UpdateSelectedIcon();
        }
        private void IconSea_Click(object sender, EventArgs e)
        {
            pSelectedIcon = SafePlaceWiFiIcons.Sea;
            UpdateSelectedIcon();
        }
        private void IconMountain_Click(object sender, EventArgs e)
        {
            pSelectedIcon = SafePlaceWiFiIcons.Mountain;
            UpdateSelectedIcon();
        }
        private void IconHome_Click(object sender, EventArgs e)
        {
            pSelectedIcon = SafePlaceWiFiIcons.Home;
            UpdateSelectedIcon();
        }
        /// <summary>
        /// Removes the pin if there is one; Save then stops with the location error until Create
        /// places a new pin.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (mapPoints.Annotations.Contains("_SafePlaceWiFi"))
                mapPoints.Annotations.RemoveByName("_SafePlaceWiFi");
        }
        /// <summary>
        /// Checks run in order: demo workspace, pin present, non-empty name, and the first failure
        /// shows its dialog and returns. The pin position is copied before the name check, so a
        /// failed name check still leaves SafePlaceSelected holding the new position while name,
        /// network and icon stay unchanged.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            // The keyboard is closed before any of the dialogs below can appear.
            ViewHelper.ForceCloseKeyboard(this, tbSafePlaceName);
            // Posizione
            if (mapPoints.Annotations.Contains("_SafePlaceWiFi"))
            {
                // The position is read back from the pin annotation, not from SafePlaceSelected,
                // because the pin is draggable on the map.
                MapViewerPushpinAnnotation temp = (MapViewerPushpinAnnotation)mapPoints.Annotations["_SafePlaceWiFi"];
                SafePlaceSelected.Latitude = temp.Latitude;
                SafePlaceSelected.Longitude = temp.Longitude;
            }
            else
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("error"), CommonGetTText("safe_place_wifi_error_location"), "OK", null);
                return;
            }
            //csNome
            if (string.IsNullOrEmpty(tbSafePlaceName.Text))
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("error"), CommonGetTText("safe_place_wifi_error_name"), "OK", null);
                return;
            }
            // Name, network and icon are copied only after both checks pass;
            // StartHTTPSafePlaceWiFiEdit then sends the whole object.
            SafePlaceSelected.Name = tbSafePlaceName.Text;
            SafePlaceSelected.SSID = pSelectedWiFi.SSID;
            SafePlaceSelected.BSSID = pSelectedWiFi.BSSID;
            SafePlaceSelected.Icon = pSelectedIcon;
            StartHTTPSafePlaceWiFiEdit();
        }
        private void BtnMapView_Click(object sender, EventArgs e)
        {
            // Toggles between normal and satellite styles; the button's selected state marks
            // satellite and its selected image comes from the SourceID set in
            // CreateViewComponents.
            if (mapPoints.MapStyle == enumMapStyle.msNormal)
            {
                btnMapView.State = enumCurrentState.csSelected;
                mapPoints.SetMapStyle(enumMapStyle.msSatellite);
            }
            else
            {
                btnMapView.State = enumCurrentState.csNormal;
                mapPoints.SetMapStyle(enumMapStyle.msNormal);
            }
        }
        /// <summary>
        /// Cycles focus through PetsInMap and wraps: with three IDs, presses move the index -1→0,
        /// 0→1, 1→2, 2→0. The index advances even when the annotation for that ID is absent, so
        /// such a press focuses nothing and the next press moves on.
        /// </summary>
        private void BtnFocusRenronix_Click(object sender, EventArgs e)
        {
            //Goto next pet
            if (PetsInMap != null && PetsInMap.Count > 0)
            {
                int index = 0;
                if (lastPetFocussed == -1)
                {
                    index = 0;
                }
                else
                {
                    index = lastPetFocussed;
                    if (index < PetsInMap.Count - 1)
                        index++;
                    else
                        index = 0;
                }
                lastPetFocussed = index;
                if (mapPoints.Annotations.Contains(PetsInMap[index].ToString()))
                {
                    mapPoints.Annotations[PetsInMap[index].ToString()].Focus(true);
                    return;
                }
            }
            return;
        }
        private void BtnFocusMe_Click(object sender, EventArgs e)
        {
            //Goto position
            if (mapPoints.Annotations.Contains("!ME"))
            {
                // The "!ME" annotation exists only after PKMClient_UserLocationChanged has drawn a
                // valid user location; before that the press does nothing.
                mapPoints.Annotations["!ME"].Focus(true, false, 25);
                return;
            }
        }
        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; only the yes action calls GoBack, the no action has no
            // callback.
            DialogManager.Instance.ShowDialogDoubleButton(this, "", CommonGetTText("warning"), CommonGetTText("exit"), CommonGetTText("yes_uppercase"), GoBack, CommonGetTText("no_uppercase"), null);
        }
        /// <summary>
        /// An existing pin is focused rather than moved. Otherwise the pin is placed at the current
        /// map centre, which also becomes SafePlaceSelected's position; Save later reads the
        /// position back from this pin.
        /// </summary>
        private void BtnCreate_Click(object sender, EventArgs e)
        {
            if (mapPoints.Annotations.Contains("_SafePlaceWiFi"))
            {
                mapPoints.Annotations["_SafePlaceWiFi"].Focus(true, false, 25);
                return;
            }
            MapViewerCoordinate center = mapPoints.GetCenter();
            SafePlaceSelected.Latitude = center.Latitude;
            SafePlaceSelected.Longitude = center.Longitude;
            DrawSafePlaceWiFi();
        }
        #endregion
        #region Life cycle events
        /// <summary>
        /// The shared client's flag is set before anything else and stays set until OnDestroy
        /// clears it and calls StartBLEScan. The timer starts for new and existing places alike.
        /// </summary>
        public override void OnStart()
        {
            pKMClient.KMRenronixBLE.LockStartForEnergySavingAreaCreation = true;
            StartTimer();
            PetsInMap = new List<int>();
            // A new place starts the permission and scan chain; an existing one goes straight to
            // Finished with a WiFiInfo rebuilt from its stored SSID and BSSID and with its stored
            // icon.
            if (SafePlaceSelected.ID == null)
            {
                StartSearchDevices();
            }
            else
            {
                pStep = OperationSteps.Finished;
                pSelectedWiFi = new WiFiInfo(SafePlaceSelected.SSID, SafePlaceSelected.BSSID);
                pSelectedIcon = SafePlaceSelected.Icon;
            }
            // For an existing place this fills the form. For a new one pStep is Searching (scan
            // started) or Start (waiting for a permission or Bluetooth), and UpdateUI handles
            // neither, so the choice panel and loading text stay as built.
            UpdateUI();
        }
        public override void OnResume()
        {

        }
        public override void OnPause()
        {

        }
        /// <summary>
        /// The timer is released first so no new ticks call EndLogRead during teardown; then
        /// subscriptions are removed, the device is disconnected and the manager reference dropped
        /// before Bluetooth scanning is handed back to the shared client.
        /// </summary>
        public override void OnDestroy()
        {
            ReleaseTimer();
            pKMClient.UserLocationChanged -= PKMClient_UserLocationChanged;
            Window.PermissionsManager.OnPermissionsResult -= PermissionsManager_OnPermissionsResult;
            ReleaseDevice();
            ReleaseBLEManager();
            // Cleared only after the device and manager have been released, then the shared
            // client's scan is restarted.
            pKMClient.KMRenronixBLE.LockStartForEnergySavingAreaCreation = false;
            pKMClient.KMRenronixBLE.StartBLEScan();
        }
        #endregion
        #region MAP
        /// <summary>
        /// With a valid location the user pin is drawn now; otherwise location updates are started
        /// and the pin appears when UserLocationChanged fires later.
        /// </summary>
        private void MapPoints_OnMapReady(object sender, EventArgs e)
        {
            if (mapReady) return;
            mapReady = true;
            // user position
            if (!pKMClient.UserLocationIsValid())
                Context.Services.LocationService.StartUpdate(pKMClient, true, true, false);
            else
                PKMClient_UserLocationChanged(null, null);

            // utente posizione ancore
            if (SafePlaceSelected.ID == null)
                if (mapPoints.Annotations.Contains("!ME"))
                {
                    // For a new place the pin starts at the user's position, but only when the
                    // user pin was drawn just above. Without a location the stored coordinates
                    // stay as they are, and if both are 0 DrawSafePlaceWiFi draws nothing until
                    // Create is pressed.
                    SafePlaceSelected.Latitude = pKMClient.UserLocationLatitude;
                    SafePlaceSelected.Longitude = pKMClient.UserLocationLongitude;
                }
            // The place pin is drawn first; its focus is deferred 200 ms through RunDeferer
            // instead of running straight after the annotation is added.
            DrawSafePlaceWiFi();
            if (mapPoints.Annotations.Contains("_SafePlaceWiFi"))
                RunDeferer(() => mapPoints.Annotations["_SafePlaceWiFi"].Focus(true, false, 25), 200);
        }
        /// <summary>
        /// Also called with null arguments from MapPoints_OnMapReady; the arguments aren't used.
        /// Each valid update removes the old "!ME" annotation by name and adds a new one, so at
        /// most one user pin is on the map. An invalid location leaves the existing pin in place.
        /// </summary>
        private void PKMClient_UserLocationChanged(object sender, EventArgs e)
        {
            if (pKMClient.UserLocationIsValid())
            {
                object icon = GetResource(IconsHelper.user_pin);
                MapViewerPushpinAnnotation temp = new MapViewerPushpinAnnotation("!ME", pKMClient.UserLocationLatitude, pKMClient.UserLocationLongitude, icon);
                temp.IconWidth = 40;
                temp.IconHeight = 40;
                temp.ShowArea = true;
                temp.ShowPin = true;
                temp.Radius = 0;
                temp.StrokeColor = ColorsUtils.LocationUserArea;
                temp.FillColor = ColorsUtils.LocationUserArea;
                temp.Draggable = false;
                temp.Direction = pKMClient.UserLocationDirection;
                if (mapPoints.Annotations.Contains("!ME"))
                    mapPoints.Annotations.RemoveByName("!ME");
                mapPoints.Annotations.Add(temp);
            }
        }
        /// <summary>
        /// Draws or replaces the draggable "_SafePlaceWiFi" pin at SafePlaceSelected's position
        /// with an area of radius 10. Latitude and longitude both 0 count as no position: nothing
        /// is drawn and an existing pin is left untouched.
        /// </summary>
        private void DrawSafePlaceWiFi()
        {
            if (SafePlaceSelected.Latitude == 0 && SafePlaceSelected.Longitude == 0)
                return;
            object icon = GetResource(SafePlaceWiFi.GetIconPath(pSelectedIcon));
            MapViewerPushpinAnnotation temp = new MapViewerPushpinAnnotation("_SafePlaceWiFi", SafePlaceSelected.Latitude, SafePlaceSelected.Longitude);
            temp.Draggable = true;
            temp.CanDeselect = true;
            temp.Icon = icon;
            // The cache ID changes with the icon value, so each of the four icons gets its own ID.
            temp.IconCacheID = "icon_" + pSelectedIcon.ToString();
            temp.AnchorU = 0.5f;
            temp.AnchorV = 0.5f;
            temp.ShowArea = true;
            temp.Radius = 10;
            temp.InfoActive = false;
            temp.StrokeColor = ColorsUtils.LocationUserArea;
            temp.FillColor = ColorsUtils.LocationUserArea;
            // Remove-then-add keeps a single pin under this name; UpdateSelectedIcon relies on
            // this to swap the pin's icon.
            if (mapPoints.Annotations.Contains("_SafePlaceWiFi"))
                mapPoints.Annotations.RemoveByName("_SafePlaceWiFi");
            mapPoints.Annotations.Add(temp);
        }
        #endregion
        #region HTTP Utils

        /// <summary>
        /// The request object and its handler are set up on first use only; each call assigns the
        /// current place and starts the task with a full-page loader.
        /// </summary>
        private void StartHTTPSafePlaceWiFiEdit()
        {
            if (HTTPSafePlaceWiFiEdit == null)
            {
                HTTPSafePlaceWiFiEdit = new httpSafePlaceWiFiEdit();
                HTTPSafePlaceWiFiEdit.OnComplete += HTTPSafePlaceWiFiEdit_OnComplete;
            }
            HTTPSafePlaceWiFiEdit.SafePlace = SafePlaceSelected;
            StartTask(HTTPSafePlaceWiFiEdit, DialogManager.Instance.UIOption_Fullpage_Loader(false));
        }
        /// <summary>
        /// Reacts only to a successful HTTP state. The success code shows a confirmation whose OK
        /// calls GoBack; the limit code shows a notice and leaves the form open. Any other state or
        /// code shows nothing. Both dialogs are marshalled through RunOnUIThread.
        /// </summary>
        private void HTTPSafePlaceWiFiEdit_OnComplete(object sender)
        {
            if (HTTPSafePlaceWiFiEdit.Result.State == EXAHTTPResultState.Success)
            {
                if ((enumSafePlaceWiFiEdit)HTTPSafePlaceWiFiEdit.Result.Data == enumSafePlaceWiFiEdit.RETURN_SUCCESS)
                {
                    RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("safe_place_wifi_add"), CommonGetTText("safe_place_wifi_saved"), "OK", GoBack);
                    });
                }
                if (HTTPSafePlaceWiFiEdit.Result.Data == enumSafePlaceWiFiEdit.RETURN_SAFEPLACEWIFI_LIMIT_REACHED)
                {
                    RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "", CommonGetTText("safe_place_wifi_add"), CommonGetTText("safe_place_wifi_limit"), "OK", null);
                    });
                }
            }
        }
        #endregion
        /// <summary>
        /// Sets each of the four images to its on or off resource so that only the chosen one is
        /// on, then redraws the pin with the matching icon. A value outside the four cases leaves
        /// the images as they are but still redraws the pin.
        /// </summary>
        private void UpdateSelectedIcon()
        {
            switch (pSelectedIcon)
            {
                case SafePlaceWiFiIcons.Home:
                    iconHome.SourceID = "energy_saving_area_home_on";
                    iconMountain.SourceID = "energy_saving_area_mountain_off";
                    iconSea.SourceID = "energy_saving_area_sea_off";
                    iconOffice.SourceID = "energy_saving_area_office_off";
                    break;
                case SafePlaceWiFiIcons.Mountain:
                    iconHome.SourceID = "energy_saving_area_home_off";
                    iconMountain.SourceID = "energy_saving_area_mountain_on";
                    iconSea.SourceID = "energy_saving_area_sea_off";
                    iconOffice.SourceID = "energy_saving_area_office_off";
                    break;
                case SafePlaceWiFiIcons.Sea:
                    iconHome.SourceID = "energy_saving_area_home_off";
                    iconMountain.SourceID = "energy_saving_area_mountain_off";
                    iconSea.SourceID = "energy_saving_area_sea_on";
                    iconOffice.SourceID = "energy_saving_area_office_off";
                    break;
                case SafePlaceWiFiIcons.Office:
                    iconHome.SourceID = "energy_saving_area_home_off";
                    iconMountain.SourceID = "energy_saving_area_mountain_off";
                    iconSea.SourceID = "energy_saving_area_sea_off";
                    iconOffice.SourceID = "energy_saving_area_office_on";
                    break;
            }
            DrawSafePlaceWiFi();
        }
        private string FormatBSSID(string BSSID)
        {
            return BSSID;
        }
        /// <summary>
        /// Applies pStep to the view on the UI thread. Steps from DeviceChoosed to Ready switch the
        /// loading text to the Wi-Fi scanning message, ChooseAP hides the loading overlay and binds
        /// pAccessPoints, Finished hides the choice panel and fills the form; other steps change
        /// nothing. pStep is read inside the lambda, so the value used is the one current when the
        /// UI thread runs it, not when UpdateUI was called.
        /// </summary>
        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                switch (pStep)
                {
                    case OperationSteps.DeviceChoosed:
                    case OperationSteps.Connecting:
                    case OperationSteps.Connected:
                    case OperationSteps.Ready:
                        tvLoading.Text = CommonGetTText("energy_saving_area_scan_scanning_wifi");
                        break;
                    case OperationSteps.ChooseAP:
                        llLoading.Layout.Visibility = Visibility.Invisible;
                        lvWiFi.ItemsSource = pAccessPoints;
                        break;
                    case OperationSteps.Finished:
                        panelChooseWiFi.Layout.Visibility = Visibility.Invisible;
                        tbSafePlaceName.Text = SafePlaceSelected.Name;
                        // pSelectedWiFi is set before Finished on both paths: from a list row in
                        // BtnChooseWiFi_Click or from stored values in OnStart.
                        tvSafePlaceSSID.Text = pSelectedWiFi.SSID;
                        UpdateSelectedIcon();
                        break;
                }
            });
        }
        /// <summary>
        /// Acts only in the Start step, so calls from permission results or the Retry button while
        /// a scan or connection is under way are ignored. PBLEManager_ScanCompleted sets Start
        /// again before offering Retry, which lets the retry through.
        /// </summary>
        private void StartSearchDevices()
        {
            switch (pStep)
            {
                case OperationSteps.Start:
                    CheckPermissions();
                    // A permission request that was only just shown leaves pPermissionsOk false,
                    // so this call stops. The permission result handler starts the search again
                    // once the permission is granted.
                    if (!pPermissionsOk)
                        return;
                    // InitializeBLE does nothing on later calls, so a retry reuses the manager and
                    // handlers from the first pass.
                    InitializeBLE();
                    // With the radio off the user gets an error dialog whose button calls GoBack;
                    // the step stays Start.
                    if (!pBLEManager.IsBluetoothRadioOn)
                    {
                        RunOnUIThread(() => { DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Icons/bluetooth_error.png", CommonGetTText("energy_saving_area_scan_alert_title"), CommonGetTText("energy_saving_area_scan_alert_text"), CommonGetTText("ok"), GoBack); });
                        return;
                    }
                    if (pBLEManager != null)
                    {
                        BLEScanOptions so = BLEScanOptions.FlowTimeLimitedLowLatencyMode(31000);
                        so.AllowDuplicates = false;
                        // Each serial adds three name filters, one per prefix: serial 1234 gives
                        // K4_1234, C4_1234 and KB_1234.
                        foreach (string id in ValidSerials)
                        {
                            so.FilterDevicesNames.Add($"K4_{id}");
                            so.FilterDevicesNames.Add($"C4_{id}");
                            so.FilterDevicesNames.Add($"KB_{id}");
                        }
                        // The step and an empty device dictionary are set before StartScan, so
                        // discovery callbacks find the dictionary ready.
                        pStep = OperationSteps.Searching;
                        pFoundedDevices = new Dictionary<string, BLEDevice>();
                        pBLEManager.StartScan(so);
                    }
                    break;
            }
        }
        /// <summary>
        /// Asks for at most one permission per call, location first, then BLE. Example: location
        /// granted but BLE not, so the BLE request is shown and pPermissionsOk stays false; when
        /// the result arrives granted, the handler calls StartSearchDevices, this method runs again
        /// and finds both granted.
        /// </summary>
        private void CheckPermissions()
        {
            if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) != enumZALVONOPermissionStatus.Granted)
            {
                Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location);
                return;
            }
            if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) != enumZALVONOPermissionStatus.Granted)
            {
                Window.PermissionsManager.AskPermission(enumZALVONOPermissions.BLE);
                return;
            }
            pPermissionsOk = true;
        }
        /// <summary>
        /// Runs once until ReleaseBLEManager resets pBLEInitialized. It creates the shared manager
        /// only when none exists, then always reads it back with GetInstance. Discovery and
        /// scan-completed handlers are attached only if the radio is on at this moment; the
        /// radio-state handler is attached either way.
        /// </summary>
        public void InitializeBLE()
        {
            if (!pBLEInitialized)
            {
                if (!BLEManager.ExistInstance())
                    pBLEManager = BLEManager.CreateInstance();
                pBLEManager = BLEManager.GetInstance();
                pBLEManager.RadioStateChanged += PBLEManager_RadioStateChanged;
                if (pBLEManager.IsBluetoothRadioOn)
                {
                    pBLEManager.DeviceDiscovered2 += PBLEManager_DeviceDiscovered2;
                    pBLEManager.ScanCompleted += PBLEManager_ScanCompleted;
                }
                pBLEInitialized = true;
            }
        }
        /// <summary>
        /// Only the radio turning off matters here: the dialog's button calls GoBack. Turning it
        /// back on does nothing.
        /// </summary>
        private void PBLEManager_RadioStateChanged(object sender, EventArgs e)
        {
            if (!pBLEManager.IsBluetoothRadioOn)
                RunOnUIThread(() => { DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Icons/bluetooth_error.png", CommonGetTText("energy_saving_area_scan_alert_title"), CommonGetTText("energy_saving_area_scan_alert_text"), "OK", GoBack); });
        }
        /// <summary>
        /// A device is accepted only if its name is non-empty, passes the shared prefix check and,
        /// after ReplacePrefix, is one of ValidSerials. The first time a name is accepted it is
        /// stored and the scan is stopped; the dictionary key keeps a repeated report of the same
        /// name from being added twice.
        /// </summary>
        private void PBLEManager_DeviceDiscovered2(BLEDevice device, int rssi, byte[] scanRecord)
        {
            string deviceName = "";
            if (!string.IsNullOrEmpty(device.Name) && KMRenronixBLE.StartWithValidPrefix(device.Name))
            {
                deviceName = device.Name;
                if (ValidSerials.Contains(KMRenronixBLE.ReplacePrefix(deviceName)))
                {
                    if (!pFoundedDevices.ContainsKey(deviceName))
                    {
                        pFoundedDevices.Add(deviceName, device);
                        pBLEManager.StopScan();
                    }
                }
            }
        }
        /// <summary>
        /// With no match the step goes back to Start and a Retry/Cancel dialog appears; Retry
        /// re-enters StartSearchDevices and Cancel calls GoBack. With matches, the first value the
        /// dictionary enumerates becomes the selected device and connecting begins.
        /// </summary>
        private void PBLEManager_ScanCompleted(object sender, BLEScanResult result)
        {
            if (pFoundedDevices.Count == 0)
            {
                pStep = OperationSteps.Start;
                UpdateUI();
                RunOnUIThread(() =>
                {
                    DialogManager.Instance.ShowDialogDoubleButton(this, "Resources/Icons/bluetooth_error.png", CommonGetTText("energy_saving_area_scan_alert_title"), CommonGetTText("energy_saving_area_scan_alert_text"), CommonGetTText("retry"), StartSearchDevices, CommonGetTText("cancel"), GoBack);
                });
            }
            else
            {
                pSelectedDevice = pFoundedDevices.Values.ToList()[0];
                pStep = OperationSteps.DeviceChoosed;
                UpdateUI();
                ConnectToSelectedDevice();
            }
        }
        /// <summary>
        /// Also the Retry action after an attempt ends without rows. It restarts the 30-second
        /// window and replaces the log and access-point list. An already connected device skips
        /// Connect and goes straight to the services-ready handler, which is passed the manager's
        /// CurrentDevice rather than pSelectedDevice.
        /// </summary>
        private void ConnectToSelectedDevice()
        {
            pStartConnectTime = DateTime.Now;
            logText = new StringBuilder();
            pAccessPoints = new List<DataContext_rowAccessPoint>();
            if (pSelectedDevice.IsConnected)
                PBLEDevice_AllPhysicalServicesReadyAsync(pBLEManager.CurrentDevice);
            else
            {
                // Handlers are attached before Connect so Connected and services-ready events that
                // fire quickly are not missed.
                pStep = OperationSteps.Connecting;
                pSelectedDevice.Connected += PBLEDevice_Connected;
                pSelectedDevice.AllPhysicalServicesReady += PBLEDevice_AllPhysicalServicesReadyAsync;
                pSelectedDevice.MTUChanged += PSelectedDevice_MTUChanged;
                pSelectedDevice.Connect();
            }
        }

        private void PSelectedDevice_MTUChanged(object sender, EventArgs e)
        {
            // Diagnostic output only; the MTU value isn't used anywhere in this view.
            Console.WriteLine("MESSAGE---> MTU " + ((BLEDevice)sender).MTU);
        }

        /// <summary>
        /// Only records progress; the real work starts when all services are reported ready.
        /// </summary>
        private void PBLEDevice_Connected(BLEDevice device)
        {
            pStep = OperationSteps.Connected;
        }
        /// <summary>
        /// Outcomes: without the log service only the MTU request is made and the step stays Ready,
        /// so after 30 seconds the timer calls EndLogRead, which skips parsing and offers Retry. If
        /// the write doesn't succeed or anything throws, the step becomes CommandFailed and
        /// EndLogRead shows a cancel-only dialog. On success the step becomes CommandSent and
        /// notifications fill logText.
        /// </summary>
        private async void PBLEDevice_AllPhysicalServicesReadyAsync(BLEDevice device)
        {
            pStep = OperationSteps.Ready;
            // Subscribing before the write means reply notifications that follow it right away
            // already reach the handler.
            if ((device.Services.Contains(ServLogAddress)) && (device.Services[ServLogAddress].Characteristics.Contains(CharLogReadAddress)))
            {
                device.Services[ServLogAddress].Characteristics[CharLogReadAddress].CharacteristicValueChanged += VcDeviceLog_CharacteristicValueChanged;
                device.Services[ServLogAddress].Characteristics[CharLogReadAddress].Subscribe();
            }
            BLECharacteristic FWLogWrite;

            if ((!device.Services.Contains(ServLogAddress)))
            {
                device.RequestMTU(200);
                return;
            }
            try
            {
                // Any exception in this block, from the characteristic lookup, the write or the
                // wait, is caught below and becomes CommandFailed.
                FWLogWrite = device.Services[ServLogAddress].Characteristics[CharLogWriteAddress];

                FWLogWrite.Write("D1705W");

                // WaitIOTask reports how the write ended; any state other than success ends the
                // attempt.
                if (await device.Services[ServLogAddress].Characteristics[CharLogWriteAddress].WaitIOTask() != enumWaitIOState.success)
                {
                    pStep = OperationSteps.CommandFailed;
                    EndLogRead();
                    return;
                }

                // From here the attempt is ended either by a terminal marker in the reply handler
                // or by the timer.
                pStep = OperationSteps.CommandSent;
            }
            catch (Exception)
            {
                pStep = OperationSteps.CommandFailed;
                EndLogRead();
                return;
            }
            finally
            {
                // Runs on every path through the try, including after the CommandFailed returns.
                device.RequestMTU(200);
            }
        }

        /// <summary>
        /// Decodes each notification as UTF-8 and appends it to logText. A chunk containing AP:OK,
        /// AP:ERROR or AP:BUSY ends the attempt, and the timer start is cleared first so the timer
        /// won't end it again.
        /// </summary>
        private void VcDeviceLog_CharacteristicValueChanged(BLEDevice dev, BLEService service, BLECharacteristic characteristic)
        {
            var byteArray = characteristic.Data as byte[];
            // Data that isn't a byte array is ignored.
            if (byteArray == null) return;

            string s = Encoding.UTF8.GetString(byteArray, 0, byteArray.Length);

            logText.Append(s);

            if (s.Contains("AP:OK") || s.Contains("AP:ERROR") || s.Contains("AP:BUSY"))
            {
                pStartConnectTime = null;
                EndLogRead();
            }
        }
        /// <summary>
        /// Ends one attempt and chooses what the user sees next. It is reached from the reply
        /// handler, from the timer thread and from the write-failure paths.
        /// </summary>
        public void EndLogRead()
        {
            // Unsubscribes first, so notifications that arrive late can't append to logText while
            // it is being parsed or after it has been reset for a retry. A device that never
            // connected, or has no log service, was never subscribed.
            BLEDevice device = pBLEManager.CurrentDevice;
            if ((device != null) && (device.Services.Contains(ServLogAddress)) && (device.Services[ServLogAddress].Characteristics.Contains(CharLogReadAddress)))
                device.Services[ServLogAddress].Characteristics[CharLogReadAddress].CharacteristicValueChanged -= VcDeviceLog_CharacteristicValueChanged;
            // Parse!
            if (pStep == OperationSteps.CommandSent)
            {
                // Each line starting with AP: is one entry. Example: AP:aa:bb:cc:dd:ee:ffHomeNet
                // gives BSSID aa:bb:cc:dd:ee:ff (the first 17 characters) and SSID HomeNet (the
                // rest, which may be empty).
                pStep = OperationSteps.APEndProcess;
                // Splitting on both CR and LF leaves empty strings between CRLF pairs; they don't
                // start with AP: and are skipped.
                string[] lines = logText.ToString().Split('\r', '\n');
                foreach (string line in lines)
                    if (line.StartsWith("AP:"))
                    {
                        string entry = line.Replace("AP:", "");
                        // ERROR or BUSY marks the attempt as failed but the loop goes on, so later
                        // entries are still added; OK stops parsing and ignores any lines after
                        // it.
                        if ((entry == "ERROR") || (entry == "BUSY"))
                        {
                            pStep = OperationSteps.APError;
                        }
                        else if (entry == "OK") break;
                        else
                        {
                            // An entry shorter than 17 characters can't hold a BSSID in this
                            // format, so it is logged and skipped.
                            if (entry.Length < 17)
                            {
                                AppLog.Write($"ESA creation WiFi scan, unknown line in log: {line}");
                                continue;
                            }
                            string BSSID = entry.Substring(0, 17);
                            string SSID = entry.Substring(17);
                            pAccessPoints.Add(new DataContext_rowAccessPoint(new WiFiInfo(SSID, BSSID)));
                        }
                    }
                // Sorted with culture-sensitive string.Compare on SSID, so the list shows networks
                // alphabetically.
                pAccessPoints.Sort((x, y) => { return string.Compare(x.Info.SSID, y.Info.SSID); });
            }
            // Runs on the UI thread because this method is also reached from the timer thread and
            // from BLE callbacks.
            RunOnUIThread(() =>
            {
                // CommandFailed offers only Cancel, which leaves the view.
                if (pStep == OperationSteps.CommandFailed)
                {
                    DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("energy_saving_area_scan_no_available"), CommonGetTText("cancel"), GoBack);
                    return;
                }
                // Rows are shown only when no ERROR or BUSY entry was seen and at least one access
                // point was parsed. Anything else, including an attempt that timed out before
                // CommandSent and so was never parsed, gets a Retry dialog that calls
                // ConnectToSelectedDevice.
                if ((pStep != OperationSteps.APError) && (pAccessPoints.Count > 0))
                {
                    pStep = OperationSteps.ChooseAP;
                    UpdateUI();
                }
                else
                {
                    pStep = OperationSteps.APNotFound;
                    DialogManager.Instance.ShowDialogDoubleButton(this, "", "", CommonGetTText("energy_saving_area_scan_no_available"), CommonGetTText("retry"), ConnectToSelectedDevice, CommonGetTText("cancel"), GoBack);
                }
            });
        }
        /// <summary>
        /// Handlers are detached before Disconnect and the reference is dropped; nothing happens
        /// when no device was selected.
        /// </summary>
        private void ReleaseDevice()
        {
            if (pSelectedDevice != null)
            {
                pSelectedDevice.Connected -= PBLEDevice_Connected;
                pSelectedDevice.AllPhysicalServicesReady -= PBLEDevice_AllPhysicalServicesReadyAsync;
                pSelectedDevice.MTUChanged -= PSelectedDevice_MTUChanged;
                pSelectedDevice.Disconnect();
                pSelectedDevice = null;
            }
        }

        /// <summary>
        /// Removing a handler that was never added does nothing in C#, so this also covers the case
        /// where the radio was off during InitializeBLE and only the radio handler was attached.
        /// Only this view's reference to the shared manager is dropped.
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
        /// <summary>
        /// Marks the hardware back press as handled before passing it on to the base
        /// implementation.
        /// </summary>
        public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
        {
            args.Handled = true;
            base.OnBackHardwarePressed(args);
        }
        /// <summary>
        /// Creates a new timer on each call; OnStart calls it once and ReleaseTimer stops and
        /// disposes it.
        /// </summary>
        public void StartTimer()
        {
            pLogTimer = new System.Timers.Timer();
            pLogTimer.Interval = 1000;
            pLogTimer.AutoReset = true;
            pLogTimer.Elapsed += Timer_Elapsed;
            pLogTimer.Start();
        }
        /// <summary>
        /// Each tick checks the connect window. Example: an attempt starts at t=0 s and no terminal
        /// marker arrives; the first tick at t≥30 s clears the start time and calls EndLogRead.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            pElapsed++;
            if (pStartConnectTime != null)
            {
                if ((DateTime.Now - pStartConnectTime.Value).TotalSeconds >= 30)
                {
                    pStartConnectTime = null;
                    EndLogRead();
                }
            }
        }
        /// <summary>
        /// Stops before disposing and clears the field, so a second call does nothing.
        /// </summary>
        private void ReleaseTimer()
        {
            if (pLogTimer != null)
            {
                pLogTimer.Stop();
                pLogTimer.Dispose();
                pLogTimer = null;
            }
        }

        #region View components

        /// <summary>
        /// Builds the whole control tree first and then binds the protected fields by instance
        /// name; OnCreate wires events to these fields, so it depends on this lookup having found
        /// them.
        /// </summary>
        public vcSafePlaceWiFiEditScan()
        {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvSafePlaceSSID = this.FindViewByInstanceName<TextView>("tvSafePlaceSSID");
            tbSafePlaceName = this.FindViewByInstanceName<TextBox>("tbSafePlaceName");
            iconHome = this.FindViewByInstanceName<ImageView>("iconHome");
            iconMountain = this.FindViewByInstanceName<ImageView>("iconMountain");
            iconSea = this.FindViewByInstanceName<ImageView>("iconSea");
            iconOffice = this.FindViewByInstanceName<ImageView>("iconOffice");
            btnSave = this.FindViewByInstanceName<Button>("btnSave");
            mapPoints = this.FindViewByInstanceName<MapViewer>("mapPoints");
            btnCreate = this.FindViewByInstanceName<Button>("btnCreate");
            btnDelete = this.FindViewByInstanceName<Button>("btnDelete");
            btnFocusRenronix = this.FindViewByInstanceName<Button>("btnFocusRenronix");
            btnFocusMe = this.FindViewByInstanceName<Button>("btnFocusMe");
            btnMapView = this.FindViewByInstanceName<Button>("btnMapView");
            panelChooseWiFi = this.FindViewByInstanceName<Panel>("panelChooseWiFi");
            lvWiFi = this.FindViewByInstanceName<ListView>("lvWiFi");
            llLoading = this.FindViewByInstanceName<LinearLayout>("llLoading");
            tvLoading = this.FindViewByInstanceName<TextView>("tvLoading");
            btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            btnChooseWiFi = this.FindViewByInstanceName<Button>("btnChooseWiFi");
        }

        /// <summary>
        /// Builds the layout in code: a root grid with a fixed header row and a star content row.
        /// The content row holds the edit panel (form above a map) and, added after it, the opaque
        /// Wi-Fi choice panel, which UpdateUI hides at Finished. Each container is wrapped in
        /// SuspendLayout and ResumeLayout(true), and children are added to their parent after their
        /// own ResumeLayout.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            // Design size 320×568 in portrait; the widths, heights and margins below are given for
            // this design size.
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

            GridView gridRoot = new GridView();
            gridRoot.SuspendLayout();
            RowDefinition rowHeader = new RowDefinition();
            // Header row fixed at 45 DependantPixel units; the content row takes the remaining
            // height.
            rowHeader.Height = new GridLength(45, GridLengthType.DependantPixel);
            gridRoot.RowDefinitions.Add(rowHeader);
            RowDefinition rowContent = new RowDefinition();
            rowContent.Height = new GridLength(1, GridLengthType.Star);
            gridRoot.RowDefinitions.Add(rowContent);
            gridRoot.ShowCellGrid = false;
            gridRoot.ClipChildren = true;
            gridRoot.IsLoading = false;
            gridRoot.CloseKeyboardOnTap = true;
            gridRoot.LoadingPerc = 0;

            // Header
            TextView titleText = new TextView();
            titleText.SuspendLayout();
            // Texts set with MultiLanguage true are keys of the same kind that CommonGetTText
            // takes elsewhere in this view.
            titleText.Text = "energy_saving_area";
            titleText.TextCase = enumTextCase.tcUpper;
            titleText.MultiLanguage = true;
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Col = 1;
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1;
            titleText.Style.TextAlignment = TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            gridRoot.Children.Add(titleText);

            // Left-aligned image-only back button in the header; its click opens the exit
            // confirmation.
            Button backButton = new Button();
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
            gridRoot.Children.Add(backButton);

            // Edit panel
            Panel panelEdit = new Panel();
            panelEdit.SuspendLayout();
            panelEdit.ClipChildren = true;
            panelEdit.IsLoading = false;
            panelEdit.CloseKeyboardOnTap = true;
            panelEdit.LoadingPerc = 0;

            GridView gridEdit = new GridView();
            gridEdit.SuspendLayout();
            RowDefinition rowForm = new RowDefinition();
            // Form row sized to its content; the map row takes the remaining height.
            rowForm.Height = new GridLength(1, GridLengthType.Auto);
            gridEdit.RowDefinitions.Add(rowForm);
            RowDefinition rowMap = new RowDefinition();
            rowMap.Height = new GridLength(1, GridLengthType.Star);
            gridEdit.RowDefinitions.Add(rowMap);
            gridEdit.ShowCellGrid = false;
            gridEdit.ClipChildren = true;
            gridEdit.IsLoading = false;
            gridEdit.CloseKeyboardOnTap = true;
            gridEdit.LoadingPerc = 0;

            LinearLayout formLayout = new LinearLayout();
            formLayout.SuspendLayout();
            formLayout.ClipChildren = true;
            formLayout.Orientation = Orientation.Vertical;
            formLayout.IsLoading = false;
            formLayout.CloseKeyboardOnTap = true;
            formLayout.LoadingPerc = 0;

            // Label column sized to its text; the star column holds the selected SSID, which
            // UpdateUI fills at Finished.
            GridView gridSSID = new GridView();
            gridSSID.SuspendLayout();
            gridSSID.ShowCellGrid = false;
            ColDefinition colSSIDLabel = new ColDefinition();
            colSSIDLabel.Width = new GridLength(1, GridLengthType.Auto);
            gridSSID.ColDefinitions.Add(colSSIDLabel);
            ColDefinition colSSIDValue = new ColDefinition();
            colSSIDValue.Width = new GridLength(1, GridLengthType.Star);
            gridSSID.ColDefinitions.Add(colSSIDValue);
            gridSSID.ClipChildren = true;
            gridSSID.IsLoading = false;
            gridSSID.CloseKeyboardOnTap = true;
            gridSSID.LoadingPerc = 0;

            TextView ssidLabel = new TextView();
            ssidLabel.SuspendLayout();
            ssidLabel.Text = "energy_saving_area_scan_wifi_selected";
            ssidLabel.TextCase = enumTextCase.tcUpper;
            ssidLabel.NoWrap = false;
            ssidLabel.MultiLanguage = true;
            ssidLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            ssidLabel.Style.ForeColor2 = null;
            ssidLabel.Style.HintColor = null;
            ssidLabel.Style.Opacity = 1;
            ssidLabel.Style.FontSize = 7;
            ssidLabel.ResumeLayout(true);
            gridSSID.Children.Add(ssidLabel);

            TextView ssidValue = new TextView();
            ssidValue.SuspendLayout();
            ssidValue.Text = "";
            ssidValue.InstanceName = "tvSafePlaceSSID";
            ssidValue.Layout.Col = 1;
            ssidValue.Layout.Height = 26;
            ssidValue.Style.ForeColor2 = null;
            ssidValue.Style.HintColor = null;
            ssidValue.Style.Opacity = 1;
            ssidValue.Style.TextAlignment = TextAlignment.Left;
            ssidValue.Style.ClassName = "secondary_255_fore";
            ssidValue.Style.FontSize = 7;
            ssidValue.Style.FontWeight = enumFontWeights.fwBold;
            ssidValue.ResumeLayout(true);
            gridSSID.Children.Add(ssidValue);
            gridSSID.Layout.Margin.Bottom = 10;
            gridSSID.ResumeLayout(true);
            formLayout.Children.Add(gridSSID);

            // Name box read by BtnSave_Click; an empty value blocks saving.
            TextBox nameBox = new TextBox();
            nameBox.SuspendLayout();
            nameBox.Text = "";
            nameBox.Hint = "safe_place_wifi_name";
            nameBox.IconVisible = true;
            nameBox.IconSource = null;
            nameBox.NoWrap = true;
            nameBox.IsPassword = false;
            nameBox.HideKeyboard = false;
            nameBox.MultiLine = false;
            nameBox.HintMultilanguage = true;
            nameBox.InputType = enumInputType.itText;
            nameBox.InstanceName = "tbSafePlaceName";
            nameBox.Layout.Height = 40;
            nameBox.Layout.Margin.Bottom = 10;
            nameBox.Style.ForeColor2 = null;
            nameBox.Style.HintColor = null;
            nameBox.Style.Opacity = 1;
            nameBox.Style.ClassName = "tb_text";
            nameBox.ResumeLayout(true);
            formLayout.Children.Add(nameBox);

            TextView iconLabel = new TextView();
            iconLabel.SuspendLayout();
            iconLabel.Text = "safe_place_wifi_icon";
            iconLabel.TextCase = enumTextCase.tcUpper;
            iconLabel.MultiLanguage = true;
            iconLabel.Layout.Row = 1;
            iconLabel.Layout.Margin.Bottom = 5;
            iconLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            iconLabel.Style.ForeColor2 = null;
            iconLabel.Style.HintColor = null;
            iconLabel.Style.Opacity = 1;
            iconLabel.Style.FontSize = 7;
            iconLabel.ResumeLayout(true);
            formLayout.Children.Add(iconLabel);

            // Four equal columns, one per icon, in the order home, mountain, sea, office; the
            // click handlers of these images set pSelectedIcon.
            GridView gridIcons = new GridView();
            gridIcons.SuspendLayout();
            gridIcons.ShowCellGrid = false;
            ColDefinition colIconHome = new ColDefinition();
            colIconHome.Width = new GridLength(1, GridLengthType.Star);
            gridIcons.ColDefinitions.Add(colIconHome);
            ColDefinition colIconMountain = new ColDefinition();
            colIconMountain.Width = new GridLength(1, GridLengthType.Star);
            gridIcons.ColDefinitions.Add(colIconMountain);
            ColDefinition colIconSea = new ColDefinition();
            colIconSea.Width = new GridLength(1, GridLengthType.Star);
            gridIcons.ColDefinitions.Add(colIconSea);
            ColDefinition colIconOffice = new ColDefinition();
            colIconOffice.Width = new GridLength(1, GridLengthType.Star);
            gridIcons.ColDefinitions.Add(colIconOffice);
            gridIcons.ClipChildren = true;
            gridIcons.IsLoading = false;
            gridIcons.CloseKeyboardOnTap = true;
            gridIcons.LoadingPerc = 0;

            ImageView homeImage = new ImageView();
            homeImage.SuspendLayout();
            homeImage.Source = null;
            homeImage.RenderBackColor = null;
            // Initial images show home on and the other three off; UpdateSelectedIcon overwrites
            // all four at Finished.
            homeImage.SourceID = "energy_saving_area_home_on";
            homeImage.ScaleMode = enumScaleMode.smScale;
            homeImage.InstanceName = "iconHome";
            homeImage.Layout.Width = 36;
            homeImage.Layout.Height = 36;
            homeImage.ResumeLayout(true);
            gridIcons.Children.Add(homeImage);

            ImageView mountainImage = new ImageView();
            mountainImage.SuspendLayout();
            mountainImage.Source = null;
            mountainImage.RenderBackColor = null;
            mountainImage.SourceID = "energy_saving_area_mountain_off";
            mountainImage.ScaleMode = enumScaleMode.smScale;
            mountainImage.InstanceName = "iconMountain";
            mountainImage.Layout.Col = 1;
            mountainImage.Layout.Width = 36;
            mountainImage.Layout.Height = 36;
            mountainImage.ResumeLayout(true);
            gridIcons.Children.Add(mountainImage);

            ImageView seaImage = new ImageView();
            seaImage.SuspendLayout();
            seaImage.Source = null;
            seaImage.RenderBackColor = null;
            seaImage.SourceID = "energy_saving_area_sea_off";
            seaImage.ScaleMode = enumScaleMode.smScale;
            seaImage.InstanceName = "iconSea";
            seaImage.Layout.Col = 2;
            seaImage.Layout.Width = 36;
            seaImage.Layout.Height = 36;
            seaImage.ResumeLayout(true);
            gridIcons.Children.Add(seaImage);

            ImageView officeImage = new ImageView();
            officeImage.SuspendLayout();
            officeImage.Source = null;
            officeImage.RenderBackColor = null;
            officeImage.SourceID = "energy_saving_area_office_off";
            officeImage.ScaleMode = enumScaleMode.smScale;
            officeImage.InstanceName = "iconOffice";
            officeImage.Layout.Col = 3;
            officeImage.Layout.Width = 36;
            officeImage.Layout.Height = 36;
            officeImage.ResumeLayout(true);
            gridIcons.Children.Add(officeImage);
            gridIcons.Layout.Margin.Bottom = 15;
            gridIcons.ResumeLayout(true);
            formLayout.Children.Add(gridIcons);

            // Save button handled by BtnSave_Click.
            Button saveButton = new Button();
            saveButton.SuspendLayout();
            saveButton.Title = "safe_place_wifi_save";
            saveButton.IconMargin.Top = 4;
            saveButton.IconMargin.Right = 4;
            saveButton.IconMargin.Bottom = 4;
            saveButton.IconMargin.Left = 4;
            saveButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            saveButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            saveButton.State = enumCurrentState.csNormal;
            saveButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            saveButton.NormalState.Title = "safe_place_wifi_save";
            saveButton.NormalState.MultiLanguage = true;
            saveButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            saveButton.NormalState.Icon = null;
            saveButton.NormalState.Style.ForeColor2 = null;
            saveButton.NormalState.Style.HintColor = null;
            saveButton.NormalState.Style.Opacity = 1;
            saveButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            saveButton.NormalState.Style.ClassName = "btn_save";
            saveButton.DisabledState.Icon = null;
            saveButton.DisabledState.Style.ForeColor2 = null;
            saveButton.DisabledState.Style.HintColor = null;
            saveButton.DisabledState.Style.Opacity = 1;
            saveButton.HighlightedState.Icon = null;
            saveButton.HighlightedState.Style.ForeColor2 = null;
            saveButton.HighlightedState.Style.HintColor = null;
            saveButton.HighlightedState.Style.Opacity = 1;
            saveButton.SelectedState.TextCase = enumTextCase.tcCapitalize;
            saveButton.SelectedState.Icon = null;
            saveButton.SelectedState.Style.ForeColor2 = null;
            saveButton.SelectedState.Style.HintColor = null;
            saveButton.SelectedState.Style.Opacity = 1;
            saveButton.ImagePosition = enumImagePosition.ipTop;
            saveButton.IconScale = enumScaleMode.smScale;
            saveButton.ImageSize = 32;
            saveButton.ButtonStyle = enumButtonStyle.bsText;
            saveButton.CloseKeyboardOnTap = true;
            saveButton.IsLoading = false;
            saveButton.LoadingPerc = 0;
            saveButton.InstanceName = "btnSave";
            saveButton.Layout.Row = 2;
            saveButton.Layout.Height = 40;
            saveButton.Layout.Margin.Right = 10;
            saveButton.Layout.Margin.Bottom = 10;
            saveButton.Layout.Margin.Left = 10;
            saveButton.ResumeLayout(true);
            formLayout.Children.Add(saveButton);
            formLayout.Layout.Margin.Top = 5;
            formLayout.Layout.Margin.Right = 20;
            formLayout.Layout.Margin.Bottom = 5;
            formLayout.Layout.Margin.Left = 20;
            formLayout.ResumeLayout(true);
            gridEdit.Children.Add(formLayout);

            // Map
            MapViewer map = new MapViewer();
            // Map bound to mapPoints; its OnMapReady event triggers the first pin placement and
            // the user location request.
            map.SuspendLayout();
            map.ManualyLoadMap = false;
            map.UseDefaultCompass = false;
            map.CompassWidth = 48;
            map.CompassHeight = 48;
            map.CompassMargin = new Thickness();
            map.CompassMargin.Top = 10;
            map.CompassMargin.Right = 10;
            map.CompassMargin.Bottom = 10;
            map.CompassMargin.Left = 10;
            map.OverlayColor = new ARGBColor(46, 64, 64, 64);
            map.InstanceName = "mapPoints";
            map.Layout.Row = 1;
            map.ResumeLayout(true);
            gridEdit.Children.Add(map);

            // Column holding the create and delete pin buttons, aligned to the top right over the
            // map.
            LinearLayout editButtonsLayout = new LinearLayout();
            editButtonsLayout.SuspendLayout();
            editButtonsLayout.ClipChildren = true;
            editButtonsLayout.Orientation = Orientation.Vertical;
            editButtonsLayout.IsLoading = false;
            editButtonsLayout.CloseKeyboardOnTap = true;
            editButtonsLayout.LoadingPerc = 0;

            Button createButton = new Button();
            createButton.SuspendLayout();
            createButton.Title = "Button";
            createButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            createButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            createButton.State = enumCurrentState.csNormal;
            createButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            createButton.NormalState.Title = "Button";
            createButton.NormalState.Icon = new FileReference();
            createButton.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\edit_off.png";
            createButton.NormalState.SourceID = "";
            createButton.NormalState.Style.ForeColor2 = null;
            createButton.NormalState.Style.HintColor = null;
            createButton.NormalState.Style.Opacity = 1;
            createButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            createButton.DisabledState.Icon = null;
            createButton.DisabledState.Style.ForeColor2 = null;
            createButton.DisabledState.Style.HintColor = null;
            createButton.DisabledState.Style.Opacity = 1;
            createButton.HighlightedState.Icon = null;
            createButton.HighlightedState.Style.ForeColor2 = null;
            createButton.HighlightedState.Style.HintColor = null;
            createButton.HighlightedState.Style.Opacity = 1;
            createButton.SelectedState.Icon = null;
            createButton.SelectedState.Style.ForeColor2 = null;
            createButton.SelectedState.Style.HintColor = null;
            createButton.SelectedState.Style.Opacity = 1;
            createButton.ImagePosition = enumImagePosition.ipTop;
            createButton.IconScale = enumScaleMode.smScale;
            createButton.ImageSize = 60;
            createButton.ButtonStyle = enumButtonStyle.bsImage;
            createButton.CloseKeyboardOnTap = true;
            createButton.IsLoading = false;
            createButton.LoadingPerc = 0;
            createButton.InstanceName = "btnCreate";
            createButton.Layout.Width = 60;
            createButton.Layout.Height = 60;
            createButton.ResumeLayout(true);
            editButtonsLayout.Children.Add(createButton);

            Button deleteButton = new Button();
            deleteButton.SuspendLayout();
            deleteButton.Title = "Button";
            deleteButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            deleteButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            deleteButton.State = enumCurrentState.csNormal;
            deleteButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            deleteButton.NormalState.Title = "Button";
            deleteButton.NormalState.Icon = new FileReference();
            deleteButton.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\trash_off.png";
            deleteButton.NormalState.SourceID = "";
            deleteButton.NormalState.Style.ForeColor2 = null;
            deleteButton.NormalState.Style.HintColor = null;
            deleteButton.NormalState.Style.Opacity = 1;
            deleteButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            deleteButton.DisabledState.Icon = null;
            deleteButton.DisabledState.Style.ForeColor2 = null;
            deleteButton.DisabledState.Style.HintColor = null;
            deleteButton.DisabledState.Style.Opacity = 1;
            deleteButton.HighlightedState.Icon = null;
            deleteButton.HighlightedState.Style.ForeColor2 = null;
            deleteButton.HighlightedState.Style.HintColor = null;
            deleteButton.HighlightedState.Style.Opacity = 1;
            deleteButton.SelectedState.Icon = null;
            deleteButton.SelectedState.Style.ForeColor2 = null;
            deleteButton.SelectedState.Style.HintColor = null;
            deleteButton.SelectedState.Style.Opacity = 1;
            deleteButton.ImagePosition = enumImagePosition.ipTop;
            deleteButton.IconScale = enumScaleMode.smScale;
            deleteButton.ImageSize = 60;
            deleteButton.ButtonStyle = enumButtonStyle.bsImage;
            deleteButton.CloseKeyboardOnTap = true;
            deleteButton.IsLoading = false;
            deleteButton.LoadingPerc = 0;
            deleteButton.InstanceName = "btnDelete";
            deleteButton.Layout.Width = 60;
            deleteButton.Layout.Height = 60;
            deleteButton.ResumeLayout(true);
            editButtonsLayout.Children.Add(deleteButton);
            editButtonsLayout.Layout.Row = 2;
            editButtonsLayout.Layout.Margin.Top = 5;
            editButtonsLayout.Layout.Margin.Right = 5;
            editButtonsLayout.Layout.Margin.Bottom = 5;
            editButtonsLayout.Layout.Margin.Left = 5;
            editButtonsLayout.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            editButtonsLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            editButtonsLayout.ResumeLayout(true);
            gridEdit.Children.Add(editButtonsLayout);

            LinearLayout mapButtonsLayout = new LinearLayout();
            mapButtonsLayout.SuspendLayout();
            mapButtonsLayout.ClipChildren = true;
            mapButtonsLayout.Orientation = Orientation.Vertical;
            mapButtonsLayout.IsLoading = false;
            mapButtonsLayout.CloseKeyboardOnTap = true;
            mapButtonsLayout.LoadingPerc = 0;

            // Pet focus button; it starts collapsed and no code in this view makes it visible.
            Button focusPetButton = new Button();
            focusPetButton.SuspendLayout();
            focusPetButton.Title = "Button";
            focusPetButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            focusPetButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            focusPetButton.State = enumCurrentState.csNormal;
            focusPetButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            focusPetButton.NormalState.Title = "Button";
            focusPetButton.NormalState.Icon = new FileReference();
            focusPetButton.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\dog_off.png";
            focusPetButton.NormalState.SourceID = "";
            focusPetButton.NormalState.Style.ForeColor2 = null;
            focusPetButton.NormalState.Style.HintColor = null;
            focusPetButton.NormalState.Style.Opacity = 1;
            focusPetButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            focusPetButton.DisabledState.Icon = null;
            focusPetButton.DisabledState.Style.ForeColor2 = null;
            focusPetButton.DisabledState.Style.HintColor = null;
            focusPetButton.DisabledState.Style.Opacity = 1;
            focusPetButton.HighlightedState.Icon = null;
            focusPetButton.HighlightedState.Style.ForeColor2 = null;
            focusPetButton.HighlightedState.Style.HintColor = null;
            focusPetButton.HighlightedState.Style.Opacity = 1;
            focusPetButton.SelectedState.Icon = new FileReference();
            focusPetButton.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\dog_on.png";
            focusPetButton.SelectedState.SourceID = "";
            focusPetButton.SelectedState.Style.ForeColor2 = null;
            focusPetButton.SelectedState.Style.HintColor = null;
            focusPetButton.SelectedState.Style.Opacity = 1;
            focusPetButton.ImagePosition = enumImagePosition.ipTop;
            focusPetButton.IconScale = enumScaleMode.smScale;
            focusPetButton.ImageSize = 60;
            focusPetButton.ButtonStyle = enumButtonStyle.bsImage;
            focusPetButton.CloseKeyboardOnTap = true;
            focusPetButton.IsLoading = false;
            focusPetButton.LoadingPerc = 0;
            focusPetButton.InstanceName = "btnFocusRenronix";
            focusPetButton.Layout.Width = 60;
            focusPetButton.Layout.Height = 60;
            focusPetButton.Layout.Visibility = Visibility.Collapse;
            focusPetButton.ResumeLayout(true);
            mapButtonsLayout.Children.Add(focusPetButton);

            Button focusMeButton = new Button();
            focusMeButton.SuspendLayout();
            focusMeButton.Title = "Button";
            focusMeButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            focusMeButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            focusMeButton.State = enumCurrentState.csNormal;
            focusMeButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            focusMeButton.NormalState.Title = "Button";
            focusMeButton.NormalState.Icon = new FileReference();
            focusMeButton.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\man_off.png";
            focusMeButton.NormalState.SourceID = "";
            focusMeButton.NormalState.Style.ForeColor2 = null;
            focusMeButton.NormalState.Style.HintColor = null;
            focusMeButton.NormalState.Style.Opacity = 1;
            focusMeButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            focusMeButton.DisabledState.Icon = null;
            focusMeButton.DisabledState.Style.ForeColor2 = null;
            focusMeButton.DisabledState.Style.HintColor = null;
            focusMeButton.DisabledState.Style.Opacity = 1;
            focusMeButton.HighlightedState.Icon = null;
            focusMeButton.HighlightedState.Style.ForeColor2 = null;
            focusMeButton.HighlightedState.Style.HintColor = null;
            focusMeButton.HighlightedState.Style.Opacity = 1;
            focusMeButton.SelectedState.Icon = new FileReference();
            focusMeButton.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\man_on.png";
            focusMeButton.SelectedState.SourceID = "";
            focusMeButton.SelectedState.Style.ForeColor2 = null;
            focusMeButton.SelectedState.Style.HintColor = null;
            focusMeButton.SelectedState.Style.Opacity = 1;
            focusMeButton.ImagePosition = enumImagePosition.ipTop;
            focusMeButton.IconScale = enumScaleMode.smScale;
            focusMeButton.ImageSize = 60;
            focusMeButton.ButtonStyle = enumButtonStyle.bsImage;
            focusMeButton.CloseKeyboardOnTap = true;
            focusMeButton.IsLoading = false;
            focusMeButton.LoadingPerc = 0;
            focusMeButton.InstanceName = "btnFocusMe";
            focusMeButton.Layout.Width = 60;
            focusMeButton.Layout.Height = 60;
            focusMeButton.ResumeLayout(true);
            mapButtonsLayout.Children.Add(focusMeButton);

            // Map style toggle; its selected-state image is shown while satellite style is on, as
            // set by BtnMapView_Click.
            Button mapViewButton = new Button();
            mapViewButton.SuspendLayout();
            mapViewButton.Title = "Button";
            mapViewButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            mapViewButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            mapViewButton.State = enumCurrentState.csNormal;
            mapViewButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            mapViewButton.NormalState.Title = "Button";
            mapViewButton.NormalState.Icon = null;
            mapViewButton.NormalState.SourceID = "map_map_off";
            mapViewButton.NormalState.Style.ForeColor2 = null;
            mapViewButton.NormalState.Style.HintColor = null;
            mapViewButton.NormalState.Style.Opacity = 1;
            mapViewButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            mapViewButton.DisabledState.Icon = null;
            mapViewButton.DisabledState.Style.ForeColor2 = null;
            mapViewButton.DisabledState.Style.HintColor = null;
            mapViewButton.DisabledState.Style.Opacity = 1;
            mapViewButton.HighlightedState.Icon = null;
            mapViewButton.HighlightedState.Style.ForeColor2 = null;
            mapViewButton.HighlightedState.Style.HintColor = null;
            mapViewButton.HighlightedState.Style.Opacity = 1;
            mapViewButton.SelectedState.Icon = null;
            mapViewButton.SelectedState.SourceID = "map_map_on";
            mapViewButton.SelectedState.Style.ForeColor2 = null;
            mapViewButton.SelectedState.Style.HintColor = null;
            mapViewButton.SelectedState.Style.Opacity = 1;
            mapViewButton.ImagePosition = enumImagePosition.ipTop;
            mapViewButton.IconScale = enumScaleMode.smScale;
            mapViewButton.ImageSize = 60;
            mapViewButton.ButtonStyle = enumButtonStyle.bsImage;
            mapViewButton.CloseKeyboardOnTap = true;
            mapViewButton.IsLoading = false;
            mapViewButton.LoadingPerc = 0;
            mapViewButton.InstanceName = "btnMapView";
            mapViewButton.TrackAction = true;
            mapViewButton.Layout.Width = 60;
            mapViewButton.Layout.Height = 60;
            mapViewButton.ResumeLayout(true);
            mapButtonsLayout.Children.Add(mapViewButton);
            // Column holding the pet focus, user focus and map style buttons, aligned to the
            // bottom right.
            mapButtonsLayout.Layout.Row = 2;
            mapButtonsLayout.Layout.Col = 3;
            mapButtonsLayout.Layout.Margin.Top = 5;
            mapButtonsLayout.Layout.Margin.Right = 5;
            mapButtonsLayout.Layout.Margin.Bottom = 5;
            mapButtonsLayout.Layout.Margin.Left = 5;
            mapButtonsLayout.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            mapButtonsLayout.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            mapButtonsLayout.ResumeLayout(true);
            gridEdit.Children.Add(mapButtonsLayout);
            gridEdit.ResumeLayout(true);
            panelEdit.Children.Add(gridEdit);
            panelEdit.Layout.Row = 1;
            panelEdit.ResumeLayout(true);
            gridRoot.Children.Add(panelEdit);

            // Wi-Fi choice panel
            Panel chooseWiFiPanel = new Panel();
            // Wi-Fi choice panel, shown first for a new place: an info banner, the list with a
            // loading overlay, and the Cancel and Next buttons.
            chooseWiFiPanel.SuspendLayout();
            chooseWiFiPanel.ClipChildren = true;
            chooseWiFiPanel.IsLoading = false;
            chooseWiFiPanel.CloseKeyboardOnTap = true;
            chooseWiFiPanel.LoadingPerc = 0;

            GridView gridChooseWiFi = new GridView();
            gridChooseWiFi.SuspendLayout();
            // Rows: info sized to its content, the list taking the rest, and a 60-unit button row;
            // the last two grow for the footer safe area.
            RowDefinition rowInfo = new RowDefinition();
            rowInfo.Height = new GridLength(1, GridLengthType.Auto);
            gridChooseWiFi.RowDefinitions.Add(rowInfo);
            RowDefinition rowList = new RowDefinition();
            rowList.Height = new GridLength(1, GridLengthType.Star);
            rowList.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
            gridChooseWiFi.RowDefinitions.Add(rowList);
            RowDefinition rowButtons = new RowDefinition();
            rowButtons.Height = new GridLength(60, GridLengthType.DependantPixel);
            rowButtons.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
            gridChooseWiFi.RowDefinitions.Add(rowButtons);
            gridChooseWiFi.ShowCellGrid = false;
            gridChooseWiFi.ClipChildren = true;
            gridChooseWiFi.IsLoading = false;
            gridChooseWiFi.CloseKeyboardOnTap = true;
            gridChooseWiFi.LoadingPerc = 0;

            LinearLayout infoLayout = new LinearLayout();
            infoLayout.SuspendLayout();
            infoLayout.ClipChildren = true;
            infoLayout.Orientation = Orientation.Vertical;
            infoLayout.IsLoading = false;
            infoLayout.CloseKeyboardOnTap = true;
            infoLayout.LoadingPerc = 0;

            GridView gridInfo = new GridView();
            gridInfo.SuspendLayout();
            gridInfo.ShowCellGrid = false;
            ColDefinition colInfoIcon = new ColDefinition();
            colInfoIcon.Width = new GridLength(40, GridLengthType.DependantPixel);
            gridInfo.ColDefinitions.Add(colInfoIcon);
            ColDefinition colInfoText = new ColDefinition();
            colInfoText.Width = new GridLength(1, GridLengthType.Star);
            gridInfo.ColDefinitions.Add(colInfoText);
            gridInfo.ClipChildren = true;
            gridInfo.IsLoading = false;
            gridInfo.CloseKeyboardOnTap = true;
            gridInfo.LoadingPerc = 0;

            ImageView infoIcon = new ImageView();
            infoIcon.SuspendLayout();
            infoIcon.Source = new FileReference();
            infoIcon.Source.Path = "Resources\\Icons\\exclamation_mark.png";
            infoIcon.RenderBackColor = null;
            infoIcon.ScaleMode = enumScaleMode.smScale;
            infoIcon.Layout.Width = 22;
            infoIcon.Layout.Height = 22;
            infoIcon.ResumeLayout(true);
            gridInfo.Children.Add(infoIcon);

            TextView infoText = new TextView();
            infoText.SuspendLayout();
            infoText.Text = "energy_saving_area_scan_info";
            infoText.Underline = true;
            infoText.NoWrap = false;
            infoText.AutoSize = false;
            infoText.MultiLanguage = true;
            infoText.InstanceName = "";
            infoText.Layout.Col = 1;
            infoText.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            infoText.Style.ForeColor2 = null;
            infoText.Style.HintColor = null;
            infoText.Style.Opacity = 1;
            infoText.Style.FontSize = 7;
            infoText.Style.FontWeight = enumFontWeights.fwBold;
            infoText.ResumeLayout(true);
            gridInfo.Children.Add(infoText);
            gridInfo.Layout.Height = 50;
            gridInfo.Style.ForeColor2 = null;
            gridInfo.Style.HintColor = null;
            gridInfo.Style.BackColor = new ARGBColor(100, 255, 213, 66);
            gridInfo.Style.Opacity = 1;
            gridInfo.Style.CornerRadius = 12;
            gridInfo.ResumeLayout(true);
            infoLayout.Children.Add(gridInfo);

            TextView selectText = new TextView();
            selectText.SuspendLayout();
            selectText.Text = "energy_saving_area_scan_select";
            selectText.NoWrap = false;
            selectText.AutoSize = false;
            selectText.MultiLanguage = true;
            selectText.Layout.Margin.Top = 20;
            selectText.Layout.Margin.Bottom = 10;
            selectText.Style.ForeColor2 = null;
            selectText.Style.HintColor = null;
            selectText.Style.Opacity = 1;
            selectText.Style.FontSize = 7;
            selectText.ResumeLayout(true);
            infoLayout.Children.Add(selectText);
            infoLayout.Layout.Margin.Top = 20;
            infoLayout.Layout.Margin.Right = 20;
            infoLayout.Layout.Margin.Bottom = 10;
            infoLayout.Layout.Margin.Left = 20;
            infoLayout.ResumeLayout(true);
            gridChooseWiFi.Children.Add(infoLayout);

            Panel listPanel = new Panel();
            listPanel.SuspendLayout();
            listPanel.ClipChildren = true;
            listPanel.IsLoading = false;
            listPanel.CloseKeyboardOnTap = true;
            listPanel.LoadingPerc = 0;

            // Access point list bound to pAccessPoints at ChooseAP; the chosen row is marked
            // through the IsSelected flag that LvWiFi_SelectedItemChanged sets on its data
            // context.
            ListView wifiList = new ListView();
            wifiList.SuspendLayout();
            wifiList.PlayAudioTickOnRowChange = false;
            wifiList.ViewType = enumListViewType.lvtList;
            wifiList.HideSelection = true;
            wifiList.LoadingItemsTemplates = null;
            wifiList.IsLoading = false;
            wifiList.LoadingPerc = 0;
            wifiList.InstanceName = "lvWiFi";
            wifiList.Layout.Row = 2;
            wifiList.Layout.Margin.Top = 1;
            wifiList.Layout.Margin.Right = 1;
            wifiList.Layout.Margin.Bottom = 1;
            wifiList.Layout.Margin.Left = 1;
            wifiList.Style.ForeColor2 = null;
            wifiList.Style.HintColor = null;
            wifiList.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            wifiList.Style.Opacity = 1;
            wifiList.ResumeLayout(true);
            listPanel.Children.Add(wifiList);

            // Loading overlay in the same panel as the list; UpdateUI changes its text while
            // connecting and hides it at ChooseAP.
            LinearLayout loadingLayout = new LinearLayout();
            loadingLayout.SuspendLayout();
            loadingLayout.ClipChildren = true;
            loadingLayout.Orientation = Orientation.Vertical;
            loadingLayout.IsLoading = false;
            loadingLayout.CloseKeyboardOnTap = true;
            loadingLayout.LoadingPerc = 0;

            ActivityIndicator activityIndicator = new ActivityIndicator();
            activityIndicator.SuspendLayout();
            activityIndicator.InstanceName = "";
            activityIndicator.Layout.Width = 100;
            activityIndicator.Layout.Height = 100;
            activityIndicator.Layout.Margin.Bottom = 10;
            activityIndicator.ResumeLayout(true);
            loadingLayout.Children.Add(activityIndicator);

            TextView loadingText = new TextView();
            loadingText.SuspendLayout();
            loadingText.Text = "energy_saving_area_scan_scanning_device";
            loadingText.NoWrap = false;
            loadingText.MultiLanguage = true;
            loadingText.InstanceName = "tvLoading";
            loadingText.Style.ForeColor2 = null;
            loadingText.Style.HintColor = null;
            loadingText.Style.Opacity = 1;
            loadingText.Style.TextAlignment = TextAlignment.Center;
            loadingText.Style.FontSize = 7;
            loadingText.ResumeLayout(true);
            loadingLayout.Children.Add(loadingText);
            loadingLayout.InstanceName = "llLoading";
            loadingLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
            loadingLayout.ResumeLayout(true);
            listPanel.Children.Add(loadingLayout);
            listPanel.Layout.Row = 1;
            listPanel.Layout.Margin.Right = 20;
            listPanel.Layout.Margin.Bottom = 10;
            listPanel.Layout.Margin.Left = 20;
            listPanel.Style.BorderColor = new ARGBColor(30, 57, 65, 55);
            listPanel.Style.ForeColor2 = null;
            listPanel.Style.HintColor = null;
            listPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            listPanel.Style.Opacity = 1;
            listPanel.Style.BorderWidth = new Thickness();
            listPanel.Style.BorderWidth.Top = 1;
            listPanel.Style.BorderWidth.Right = 1;
            listPanel.Style.BorderWidth.Bottom = 1;
            listPanel.Style.BorderWidth.Left = 1;
            listPanel.Style.CornerRadius = 8;
            listPanel.ResumeLayout(true);
            gridChooseWiFi.Children.Add(listPanel);

            // Two star columns around a 20-unit spacer: Cancel in column 0 and Next in column 2.
            GridView gridButtons = new GridView();
            gridButtons.SuspendLayout();
            gridButtons.ShowCellGrid = false;
            ColDefinition colCancel = new ColDefinition();
            colCancel.Width = new GridLength(1, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colCancel);
            ColDefinition colSpacer = new ColDefinition();
            colSpacer.Width = new GridLength(20, GridLengthType.DependantPixel);
            gridButtons.ColDefinitions.Add(colSpacer);
            ColDefinition colNext = new ColDefinition();
            colNext.Width = new GridLength(1, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colNext);
            gridButtons.ClipChildren = true;
            gridButtons.IsLoading = false;
            gridButtons.CloseKeyboardOnTap = true;
            gridButtons.LoadingPerc = 0;

            Button cancelButton = new Button();
            cancelButton.SuspendLayout();
            cancelButton.Title = "cancel";
            cancelButton.IconMargin.Top = 4;
            cancelButton.IconMargin.Right = 4;
            cancelButton.IconMargin.Bottom = 4;
            cancelButton.IconMargin.Left = 4;
            cancelButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            cancelButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            cancelButton.State = enumCurrentState.csNormal;
            cancelButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            cancelButton.NormalState.Title = "cancel";
            cancelButton.NormalState.MultiLanguage = true;
            cancelButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            cancelButton.NormalState.Icon = null;
            cancelButton.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            cancelButton.NormalState.Style.ForeColor2 = null;
            cancelButton.NormalState.Style.HintColor = null;
            cancelButton.NormalState.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            cancelButton.NormalState.Style.Opacity = 1;
            cancelButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            cancelButton.NormalState.Style.FontSize = 9;
            cancelButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            cancelButton.NormalState.Style.CornerRadius = 20;
            cancelButton.DisabledState.Icon = null;
            cancelButton.DisabledState.Style.ForeColor2 = null;
            cancelButton.DisabledState.Style.HintColor = null;
            cancelButton.DisabledState.Style.Opacity = 1;
            cancelButton.HighlightedState.Icon = null;
            cancelButton.HighlightedState.Style.ForeColor2 = null;
            cancelButton.HighlightedState.Style.HintColor = null;
            cancelButton.HighlightedState.Style.Opacity = 1;
            cancelButton.SelectedState.Icon = null;
            cancelButton.SelectedState.Style.ForeColor2 = null;
            cancelButton.SelectedState.Style.HintColor = null;
            cancelButton.SelectedState.Style.Opacity = 1;
            cancelButton.ImagePosition = enumImagePosition.ipTop;
            cancelButton.IconScale = enumScaleMode.smScale;
            cancelButton.ImageSize = 32;
            cancelButton.ButtonStyle = enumButtonStyle.bsText;
            cancelButton.CloseKeyboardOnTap = true;
            cancelButton.IsLoading = false;
            cancelButton.LoadingPerc = 0;
            cancelButton.InstanceName = "btnCancel";
            cancelButton.Layout.Height = 40;
            cancelButton.ResumeLayout(true);
            gridButtons.Children.Add(cancelButton);

            // Next button, handled by BtnChooseWiFi_Click, which needs a chosen row before moving
            // to the edit form.
            Button nextButton = new Button();
            nextButton.SuspendLayout();
            nextButton.Title = "next";
            nextButton.IconMargin.Top = 4;
            nextButton.IconMargin.Right = 4;
            nextButton.IconMargin.Bottom = 4;
            nextButton.IconMargin.Left = 4;
            nextButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            nextButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            nextButton.State = enumCurrentState.csNormal;
            nextButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            nextButton.NormalState.Title = "next";
            nextButton.NormalState.MultiLanguage = true;
            nextButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            nextButton.NormalState.Icon = null;
            nextButton.NormalState.Style.ForeColor2 = null;
            nextButton.NormalState.Style.HintColor = null;
            nextButton.NormalState.Style.Opacity = 1;
            nextButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            nextButton.NormalState.Style.ClassName = "btn_save";
            nextButton.DisabledState.Icon = null;
            nextButton.DisabledState.Style.ForeColor2 = null;
            nextButton.DisabledState.Style.HintColor = null;
            nextButton.DisabledState.Style.Opacity = 1;
            nextButton.HighlightedState.Icon = null;
            nextButton.HighlightedState.Style.ForeColor2 = null;
            nextButton.HighlightedState.Style.HintColor = null;
            nextButton.HighlightedState.Style.Opacity = 1;
            nextButton.SelectedState.Icon = null;
            nextButton.SelectedState.Style.ForeColor2 = null;
            nextButton.SelectedState.Style.HintColor = null;
            nextButton.SelectedState.Style.Opacity = 1;
            nextButton.ImagePosition = enumImagePosition.ipTop;
            nextButton.IconScale = enumScaleMode.smScale;
            nextButton.ImageSize = 32;
            nextButton.ButtonStyle = enumButtonStyle.bsText;
            nextButton.CloseKeyboardOnTap = true;
            nextButton.IsLoading = false;
            nextButton.LoadingPerc = 0;
            nextButton.InstanceName = "btnChooseWiFi";
            nextButton.Layout.Col = 2;
            nextButton.Layout.Height = 40;
            nextButton.ResumeLayout(true);
            gridButtons.Children.Add(nextButton);
            gridButtons.Layout.Row = 2;
            gridButtons.Layout.Margin.Right = 20;
            gridButtons.Layout.Margin.Left = 20;
            gridButtons.ResumeLayout(true);
            gridChooseWiFi.Children.Add(gridButtons);
            gridChooseWiFi.ResumeLayout(true);
            chooseWiFiPanel.Children.Add(gridChooseWiFi);
            chooseWiFiPanel.InstanceName = "panelChooseWiFi";
            chooseWiFiPanel.Layout.Row = 1;
            chooseWiFiPanel.Style.ForeColor2 = null;
            chooseWiFiPanel.Style.HintColor = null;
            chooseWiFiPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            chooseWiFiPanel.Style.Opacity = 1;
            chooseWiFiPanel.ResumeLayout(true);
            gridRoot.Children.Add(chooseWiFiPanel);
            gridRoot.ResumeLayout(true);
            RootView.Children.Add(gridRoot);
            // View-level flags are set after the tree has been attached to RootView and before its
            // layout is resumed.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        #endregion
    }
}
