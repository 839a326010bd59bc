/*
 * Edits one Wi-Fi safe place on a map screen, working on the shared static SafePlaceSelected and
 * ActualWiFi objects, which a caller must set before the view starts because OnStart and the
 * handlers dereference them. OnCreate wires every button and the client's location event. OnStart
 * fills the form and icon selection. The first map-ready event draws the user pin and the
 * draggable safe-place pin. Saving copies the pin position, name, network identifiers and icon
 * into SafePlaceSelected and sends it through an HTTP task whose completion handler shows the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Services;

namespace com.torverio.mobile
{
    public partial class vcSafePlaceWiFiEdit : BaseView
    {
        public static SafePlaceWiFi SafePlaceSelected;
        public static WiFiInfo ActualWiFi;
        /// <summary>
        /// Icon currently highlighted; it is copied into SafePlaceSelected only on save, and
        /// DrawSafePlaceWiFi uses it to pick the pin image.
        /// </summary>
        public SafePlaceWiFiIcons pSelectedIcon;

        private KMClient pKMClient;
        private httpSafePlaceWiFiEdit HTTPSafePlaceWiFiEdit;
        private List<int> PetsInMap;
        /// <summary>
        /// Guards MapPoints_OnMapReady so its setup runs once even if the map raises the event
        /// again.
        /// </summary>
        private bool mapReady = false;
        /// <summary>
        /// Index into PetsInMap of the last pin focused by the cycle button; -1 means no pin has
        /// been focused yet.
        /// </summary>
        int lastPetFocussed = -1;

        public override void OnCreate()
        {
            // The client must be assigned before AttachEvents, which subscribes to its
            // UserLocationChanged event.
            this.pKMClient = KMCore.GetClient();
            this.AttachEvents();
        }

        private void AttachEvents()
        {
            this.btnBack.Click += new EventHandler(this.BtnBack_Click);
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            this.mapPoints.OnMapReady += MapPoints_OnMapReady;
            this.btnCreate.Click += new EventHandler(this.BtnCreate_Click);
            this.btnDelete.Click += new EventHandler(this.BtnDelete_Click);
            this.btnFocusMe.Click += new EventHandler(this.BtnFocusMe_Click);
            this.btnFocusRenronix.Click += new EventHandler(this.BtnFocusRenronix_Click);
            this.btnMapView.Click += new EventHandler(this.BtnMapView_Click);
            this.iconHome.Click += IconHome_Click;
            this.iconMountain.Click += IconMountain_Click;
            this.iconSea.Click += IconSea_Click;
            this.iconOffice.Click += IconOffice_Click;
            // This is the only subscription that outlives the view's own controls, so OnDestroy
            // removes it.
            pKMClient.UserLocationChanged += PKMClient_UserLocationChanged;
        }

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
        /// Removes only the map pin, leaving SafePlaceSelected's coordinates untouched; a later
        /// save then fails the location check until a pin is placed again.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if(this.mapPoints.Annotations.Contains("_SafePlaceWiFi"))
            {
                this.mapPoints.Annotations.RemoveByName("_SafePlaceWiFi");
            }
        }

        /// <summary>
        /// Checks run in a fixed order: demo lock, then pin present, then non-empty name. The pin's
        /// coordinates are written into SafePlaceSelected before the name check, so a save rejected
        /// for a missing name has still updated the shared object's position.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if(this.pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            ViewHelper.ForceCloseKeyboard(this, this.tbSafePlaceName);

            // The pin is draggable, so its current annotation position, not the stored
            // coordinates, is what gets saved.
            if(this.mapPoints.Annotations.Contains("_SafePlaceWiFi"))
            {
                MapViewerPushpinAnnotation point = (MapViewerPushpinAnnotation)this.mapPoints.Annotations["_SafePlaceWiFi"];
                vcSafePlaceWiFiEdit.SafePlaceSelected.Latitude = point.Latitude;
                vcSafePlaceWiFiEdit.SafePlaceSelected.Longitude = point.Longitude;
            }
            else
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", this.CommonGetTText("error"), this.CommonGetTText("safe_place_wifi_error_location"), "OK", null);
                return;
            }

            if(string.IsNullOrEmpty(this.tbSafePlaceName.Text))
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", this.CommonGetTText("error"), this.CommonGetTText("safe_place_wifi_error_name"), "OK", null);
                return;
            }

            vcSafePlaceWiFiEdit.SafePlaceSelected.Name = this.tbSafePlaceName.Text;
            // SSID and BSSID always come from ActualWiFi, which OnStart rebuilt from the stored
            // values when editing an existing place.
            vcSafePlaceWiFiEdit.SafePlaceSelected.SSID = vcSafePlaceWiFiEdit.ActualWiFi.SSID;
            vcSafePlaceWiFiEdit.SafePlaceSelected.BSSID = vcSafePlaceWiFiEdit.ActualWiFi.BSSID;
            vcSafePlaceWiFiEdit.SafePlaceSelected.Icon = this.pSelectedIcon;
            this.StartHTTPSafePlaceWiFiEdit();
        }

        private void BtnMapView_Click(object sender, EventArgs e)
        {
            // Toggles between normal and satellite styles; the button shows selected exactly while
            // the map is in satellite style.
            if(this.mapPoints.MapStyle == enumMapStyle.msNormal)
            {
                this.btnMapView.State = enumCurrentState.csSelected;
                this.mapPoints.SetMapStyle(enumMapStyle.msSatellite);
            }
            else
            {
                this.btnMapView.State = enumCurrentState.csNormal;
                this.mapPoints.SetMapStyle(enumMapStyle.msNormal);
            }
        }

        /// <summary>
        /// Cycles focus through the pins whose names are the ids in PetsInMap. With three ids and
        /// lastPetFocussed = 2, the index wraps to 0; from -1 it starts at 0. An id whose pin is
        /// missing still advances the index but focuses nothing.
        /// </summary>
        private void BtnFocusRenronix_Click(object sender, EventArgs e)
        {
            if(this.PetsInMap != null && this.PetsInMap.Count > 0)
            {
                int petIdToFocus = 0;

                if(this.lastPetFocussed == -1)
                {
                    petIdToFocus = 0;
                }
                else
                {
                    petIdToFocus = this.lastPetFocussed;

                    if(petIdToFocus < this.PetsInMap.Count - 1)
                    {
                        petIdToFocus = petIdToFocus + 1;
                    }
                    else
                    {
                        petIdToFocus = 0;
                    }
                }

                this.lastPetFocussed = petIdToFocus;

                if(this.mapPoints.Annotations.Contains(this.PetsInMap[petIdToFocus].ToString()))
                {
                    this.mapPoints.Annotations[this.PetsInMap[petIdToFocus].ToString()].Focus(true);
                }
            }
        }

        private void BtnFocusMe_Click(object sender, EventArgs e)
        {
            if(this.mapPoints.Annotations.Contains("!ME"))
            {
                this.mapPoints.Annotations["!ME"].Focus(true, false, 25);
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Leaving asks for confirmation; only the yes button calls GoBack, and no dismisses
            // the dialog without navigating.
            DialogManager.Instance.ShowDialogDoubleButton(this, "", this.CommonGetTText("warning"), this.CommonGetTText("exit"), this.CommonGetTText("yes_uppercase"), this.GoBack, this.CommonGetTText("no_uppercase"), null);
        }

        /// <summary>
        /// With a pin already on the map this only re-focuses it. Otherwise it places a new pin at
        /// the current map centre by storing that centre in SafePlaceSelected and redrawing.
        /// </summary>
        private void BtnCreate_Click(object sender, EventArgs e)
        {
            if(this.mapPoints.Annotations.Contains("_SafePlaceWiFi"))
            {
                this.mapPoints.Annotations["_SafePlaceWiFi"].Focus(true, false, 25);
            }
            else
            {
                MapViewerCoordinate mapCenter = this.mapPoints.GetCenter();
                vcSafePlaceWiFiEdit.SafePlaceSelected.Latitude = mapCenter.Latitude;
                vcSafePlaceWiFiEdit.SafePlaceSelected.Longitude = mapCenter.Longitude;
                this.DrawSafePlaceWiFi();
            }
        }

        public override void OnStart()
        {
            this.PetsInMap = new List<int>();

            // A place with an ID is an existing record, so the network shown comes from its stored
            // SSID and BSSID. A new place keeps the ActualWiFi supplied by the caller.
            if(vcSafePlaceWiFiEdit.SafePlaceSelected.ID.HasValue)
            {
                vcSafePlaceWiFiEdit.ActualWiFi = new WiFiInfo(vcSafePlaceWiFiEdit.SafePlaceSelected.SSID, vcSafePlaceWiFiEdit.SafePlaceSelected.BSSID);
                this.tbSafePlaceName.Text = vcSafePlaceWiFiEdit.SafePlaceSelected.Name;
                this.tvSafePlaceSSID.Text = vcSafePlaceWiFiEdit.ActualWiFi.SSID;
            }
            else
            {
                vcSafePlaceWiFiEdit.ActualWiFi.BSSID = FormatBSSID(vcSafePlaceWiFiEdit.ActualWiFi.BSSID);
                this.tvSafePlaceSSID.Text = vcSafePlaceWiFiEdit.ActualWiFi.SSID;
            }

            // UpdateSelectedIcon also calls DrawSafePlaceWiFi, so the pin can be drawn here as
            // well as on map ready.
            this.pSelectedIcon = vcSafePlaceWiFiEdit.SafePlaceSelected.Icon;
            this.UpdateSelectedIcon();
        }

        public override void OnResume()
        {

        }

        public override void OnPause()
        {

        }

        /// <summary>
        /// Detaches the client event added in AttachEvents so the client no longer calls back into
        /// this view.
        /// </summary>
        public override void OnDestroy()
        {
            pKMClient.UserLocationChanged -= PKMClient_UserLocationChanged;
        }

        private void MapPoints_OnMapReady(object sender, EventArgs e)
        {
            if(this.mapReady)
            {
                return;
            }

            this.mapReady = true;

            // When no valid fix exists, location updates are started and the user pin arrives
            // later through UserLocationChanged. Otherwise the handler is called directly so the
            // pin exists before the checks below.
            if(!pKMClient.UserLocationIsValid())
            {
                this.Context.Services.LocationService.StartUpdate(pKMClient, true, true, false);
            }
            else
            {
                PKMClient_UserLocationChanged(null, null);
            }

            // A new place starts at the user's position only if the user pin was drawn
            // synchronously above. Otherwise its coordinates stay as they were, and a 0,0 pair
            // draws nothing.
            if(!vcSafePlaceWiFiEdit.SafePlaceSelected.ID.HasValue && this.mapPoints.Annotations.Contains("!ME"))
            {
                vcSafePlaceWiFiEdit.SafePlaceSelected.Latitude = pKMClient.UserLocationLatitude;
                vcSafePlaceWiFiEdit.SafePlaceSelected.Longitude = pKMClient.UserLocationLongitude;
            }

            this.DrawSafePlaceWiFi();

            if(this.mapPoints.Annotations.Contains("_SafePlaceWiFi"))
            {
                // Focusing is deferred by 200 ms after the pin is added.
                this.RunDeferer(() =>
                {
                    this.mapPoints.Annotations["_SafePlaceWiFi"].Focus(true, false, 25);

                }, 200);
            }
        }

        /// <summary>
        /// Rebuilds the "!ME" pin at every valid fix, removing the old one first because
        /// annotations are looked up by name. Invalid fixes leave the previous pin in place.
        /// </summary>
        private void PKMClient_UserLocationChanged(object sender, EventArgs e)
        {
            if(pKMClient.UserLocationIsValid())
            {
                object resUser = GetResource(IconsHelper.user_pin);
                var pushpin_me = new MapViewerPushpinAnnotation("!ME", pKMClient.UserLocationLatitude, pKMClient.UserLocationLongitude, resUser);
                pushpin_me.IconWidth = 40;
                pushpin_me.IconHeight = 40;
                pushpin_me.ShowArea = true;
                pushpin_me.ShowPin = true;
                // A zero radius keeps the area circle drawn with no extent around the user.
                pushpin_me.Radius = 0;
                pushpin_me.StrokeColor = ColorsUtils.LocationUserArea;
                pushpin_me.FillColor = ColorsUtils.LocationUserArea;
                pushpin_me.Draggable = false;
                pushpin_me.Direction = pKMClient.UserLocationDirection;

                if(this.mapPoints.Annotations.Contains("!ME"))
                {
                    mapPoints.Annotations.RemoveByName("!ME");
                }
                mapPoints.Annotations.Add(pushpin_me);
            }
        }

        /// <summary>
        /// Rebuilds the safe-place pin from SafePlaceSelected's stored coordinates, not from the
        /// current pin. Redrawing after a drag, for example when an icon is tapped, therefore
        /// returns the pin to the last stored position.
        /// </summary>
        private void DrawSafePlaceWiFi()
        {
            // A coordinate of exactly latitude 0 and longitude 0 is treated as no location, so
            // nothing is drawn and any existing pin stays.
            if(vcSafePlaceWiFiEdit.SafePlaceSelected.Latitude == 0 && vcSafePlaceWiFiEdit.SafePlaceSelected.Longitude == 0)
            {
                return;
            }

            object resColor = GetResource(SafePlaceWiFi.GetIconPath(pSelectedIcon));

            MapViewerPushpinAnnotation pushpin_sp = new MapViewerPushpinAnnotation("_SafePlaceWiFi", vcSafePlaceWiFiEdit.SafePlaceSelected.Latitude, vcSafePlaceWiFiEdit.SafePlaceSelected.Longitude);
            pushpin_sp.Draggable = true;
            pushpin_sp.CanDeselect = true;
            pushpin_sp.Icon = resColor;
            // The cache key differs for each icon value, so switching icons loads a different
            // image rather than reusing the previous one.
            pushpin_sp.IconCacheID = "icon_" + pSelectedIcon.ToString();
            pushpin_sp.AnchorU = 0.5f;
            pushpin_sp.AnchorV = 0.5f;
            pushpin_sp.ShowArea = true;
            pushpin_sp.Radius = 10;
            pushpin_sp.InfoActive = false;
            pushpin_sp.StrokeColor = ColorsUtils.LocationUserArea;
            pushpin_sp.FillColor = ColorsUtils.LocationUserArea;

            // Names act as keys in the annotation collection, so the old pin is removed before the
            // replacement is added.
            if(this.mapPoints.Annotations.Contains("_SafePlaceWiFi"))
            {
                this.mapPoints.Annotations.RemoveByName("_SafePlaceWiFi");
            }

            this.mapPoints.Annotations.Add(pushpin_sp);
        }

        private void StartHTTPSafePlaceWiFiEdit()
        {
            // The task and its completion handler are created once and reused, so repeated saves
            // do not attach extra OnComplete handlers.
            if(this.HTTPSafePlaceWiFiEdit == null)
            {
                this.HTTPSafePlaceWiFiEdit = new httpSafePlaceWiFiEdit();
                this.HTTPSafePlaceWiFiEdit.OnComplete += new OnCompleteEventHandler(HTTPSafePlaceWiFiEdit_OnComplete);
            }

            // The task receives the shared SafePlaceSelected object itself, already filled in by
            // BtnSave_Click.
            this.HTTPSafePlaceWiFiEdit.SafePlace = vcSafePlaceWiFiEdit.SafePlaceSelected;

            this.StartTask(this.HTTPSafePlaceWiFiEdit, DialogManager.Instance.UIOption_Fullpage_Loader(false));
        }

        private void HTTPSafePlaceWiFiEdit_OnComplete(object sender)
        {
            // Dialogs are raised through RunOnUIThread. A failed request state and any other
            // result value show nothing here.
            if(this.HTTPSafePlaceWiFiEdit.Result.State == EXAHTTPResultState.Success)
            {
                if((enumSafePlaceWiFiEdit)this.HTTPSafePlaceWiFiEdit.Result.Data == enumSafePlaceWiFiEdit.RETURN_SUCCESS)
                {
                    this.RunOnUIThread(() =>
                    {
                        // Pressing OK on the success dialog calls GoBack, closing the editor.
                        DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, this.CommonGetTText("safe_place_wifi_add"), this.CommonGetTText("safe_place_wifi_saved"), "OK", this.GoBack);
                    });
                }

                if(this.HTTPSafePlaceWiFiEdit.Result.Data == enumSafePlaceWiFiEdit.RETURN_SAFEPLACEWIFI_LIMIT_REACHED)
                {
                    this.RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "", this.CommonGetTText("safe_place_wifi_add"), this.CommonGetTText("safe_place_wifi_limit"), "OK", null);
                    });
                }
            }
        }

        private void UpdateSelectedIcon()
        {
            // Turns on the image for the selected icon and turns off the other three. A value
            // outside the four cases leaves the images unchanged, but the pin is still redrawn
            // below.
            switch(this.pSelectedIcon)
            {
                case SafePlaceWiFiIcons.Home:
                    this.iconHome.SourceID = "energy_saving_area_home_on";
                    this.iconMountain.SourceID = "energy_saving_area_mountain_off";
                    this.iconSea.SourceID = "energy_saving_area_sea_off";
                    this.iconOffice.SourceID = "energy_saving_area_office_off";
                    break;
                case SafePlaceWiFiIcons.Mountain:
                    this.iconHome.SourceID = "energy_saving_area_home_off";
                    this.iconMountain.SourceID = "energy_saving_area_mountain_on";
                    this.iconSea.SourceID = "energy_saving_area_sea_off";
                    this.iconOffice.SourceID = "energy_saving_area_office_off";
                    break;
                case SafePlaceWiFiIcons.Sea:
                    this.iconHome.SourceID = "energy_saving_area_home_off";
                    this.iconMountain.SourceID = "energy_saving_area_mountain_off";
                    this.iconSea.SourceID = "energy_saving_area_sea_on";
                    this.iconOffice.SourceID = "energy_saving_area_office_off";
                    break;
                case SafePlaceWiFiIcons.Office:
                    this.iconHome.SourceID = "energy_saving_area_home_off";
                    this.iconMountain.SourceID = "energy_saving_area_mountain_off";
                    this.iconSea.SourceID = "energy_saving_area_sea_off";
                    this.iconOffice.SourceID = "energy_saving_area_office_on";
                    break;
            }

            DrawSafePlaceWiFi();
        }

        private string FormatBSSID(string BSSID)
        {
            return BSSID;
        }
    }
}
