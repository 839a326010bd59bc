/*
 * Drives the location-history screen for the selected pet. It loads one day of positions over HTTP
 * and draws them on the map, either as per-trip lines with lettered start and end pins or as a
 * heatmap, and keeps a focus marker and a travel-info panel in step with the bottom menu.
 * Lifecycle hooks and the pet flip view set the day and time zone and then call
 * StartHTTPLoadHistory. Its completion stores pLocationsHistory and calls UpdateUI on the UI
 * thread, which in turn calls RefreshMap. RefreshMap removes the previous pet's annotation groups,
 * rebuilds them under the new pet ID and fills pFocusableMapPointList, which UpdatePetFocusedPoint
 * indexes with the menu's FocusedPoint. Clicks on line pins and polylines read the group index
 * from the text after '@' in the annotation name, so the names built in RenderLines and the
 * parsing in the click handlers must stay matched.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui.Widgets;
using System.Linq;
using com.zalvono.ui;
using System.Runtime.CompilerServices;
using Android.OS;

namespace com.torverio.mobile
{
    public partial class vcHistory : BaseView
    {
        /// <summary>
        /// Suffixes for the per-pet annotation groups. Every group name is the pet ID followed by
        /// one of these suffixes, for example pet 12 gives "12_HISTORYLBS". RefreshMap depends on
        /// this to remove the previous pet's groups by name.
        /// </summary>
        private static String ANNOTATION_GROUP_LBS = "_HISTORYLBS";
        private static String ANNOTATION_GROUP_WIFI = "_HISTORYWIFI";
        private static String ANNOTATION_GROUP_GPS = "_HISTORYGPS";

        private static String ANNOTATION_GROUP_LINES = "_HISTORYLINES";
        private static String ANNOTATION_GROUP_HEATMAP = "_HISTORYHEATMAP";

        /// <summary>
        /// Prefixes for single annotations inside the lines group. The full name is pet ID, then
        /// prefix, then group index, for example "12_TRAVEL_PATH@3". The click handlers take the
        /// text after the first '@' as the index into pLocationsHistory.Groups, so the '@' must
        /// stay the last separator before the index.
        /// </summary>
        private static String ANNOTATION_LINES_PUSHPIN_START = "_HISTORYLINES_START@";
        private static String ANNOTATION_LINES_PUSHPIN_END = "_HISTORYLINES_END@";
        private static String ANNOTATION_LINES_POLYLINE = "_TRAVEL_PATH@";
        /// <summary>
        /// Map display mode. The field MapViewType starts at its default, viewLines, which matches
        /// btnViewLines being laid out in the selected state.
        /// </summary>
        enum enumMapViewTypes
        {
            viewLines, viewHeatmap
        }

        KMClient pKMClient;
        httpLoadHistory HTTPLoadHistory;
        iZALVONOWindowDialog pDateDialog;
        /// <summary>
        /// The pet ID whose annotation groups are currently on the map. It can differ from
        /// pRenronixToShow until RefreshMap removes the old groups and copies the new ID across.
        /// </summary>
        Int32? pLastRenronixIDOnMap;
        /// <summary>
        /// Set only when a history load succeeds, so it always names the pet that pLocationsHistory
        /// belongs to.
        /// </summary>
        Int32? pRenronixToShow;
        History pLocationsHistory;
        enumMapViewTypes MapViewType;
        String pPatternDate;
        String pPatternTime;
        /// <summary>
        /// Start of the displayed day in the pet's time zone, kept at 00:00 by
        /// UpdateSelectedDayAndTimeZone. It is converted to UTC when a load is requested.
        /// </summary>
        DateTime? pSelectedDay;
        TimeZoneItem pTimeZoneItem;
        Object pMapIconBlue;
        Object pMapIconGreen;
        Object pMapPetFocusedLocation;
        /// <summary>
        /// Limits the one-time page selection and UI setup in OnResume to the first resume.
        /// </summary>
        Boolean firstOnMade = false;
        /// <summary>
        /// Every point drawn by the last RefreshMap, sorted by Date. The menu's FocusedPoint is an
        /// index into this list. It is null until the first refresh.
        /// </summary>
        List<MapPoint> pFocusableMapPointList;

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            // The client must be fetched before AttachEvents, because AttachEvents subscribes to a
            // collection event on it.
            interactivePanel.SetScrollDownOffset(111, false);
            AttachEvents();
        }

        private void AttachEvents()
        {
            bottomMenu.OnMoverClicked += BottomMenu_OnMoverClicked;
            bottomMenu.OnSelectedDayChanged += BottomMenu_OnSelectedDayChanged;
            bottomMenu.OnPointToFocusChanged += BottomMenu_OnPointToFocusChanged;
            bottomMenu.OnPointsToShowChanged += BottomMenu_OnPointsToShowChanged;

            btnBack.Click += BtnBack_Click;
            btnViewLines.Click += BtnViewLines_Click;
            btnViewHeatmap.Click += BtnViewHeatmap_Click;
            btnFollowPoints.Click += BtnFollowPoints_Click;
            btnMapView.Click += BtnMapView_Click;

            flipviewPets.SelectedIndexChanged += FlipviewPets_SelectedIndexChanged;
            // This is the only subscription on an object outside this view, and OnDestroy removes
            // it. Any new subscription on the client needs a matching removal there.
            pKMClient.KMPetRenronix.PetRenronixCollElementsChanged += KMPetRenronix_PetRenronixCollElementsChanged;

            btnCalendar.Click += BtnCalendar_Click;
            mapMain.OnPinSelected += MapMain_OnPinSelected;
            mapMain.OnPolylineClick += MapMain_OnPolylineClick;
        }

        /// <summary>
        /// Only the travel polylines carry ANNOTATION_LINES_POLYLINE in their names, so clicks on
        /// any other polyline are ignored.
        /// </summary>
        private void MapMain_OnPolylineClick(object sender, MapViewerAnnotation annotation)
        {
            if (annotation.Name.Contains(ANNOTATION_LINES_POLYLINE))
            {
                // The substring after '@' is the group index. For "12_TRAVEL_PATH@3" it is "3",
                // which selects Groups[3].
                String i = annotation.Name.Substring(annotation.Name.IndexOf('@') + 1);
                Int32 GroupIndex = Int32.Parse(i);
                UpdateMapForLineSelection(GroupIndex);
            }
        }

        /// <summary>
        /// A start or end pin of a trip selects that trip, in the same way as clicking its
        /// polyline. Any other pin only resets the info panel, which brings back the "select route"
        /// prompt in lines view.
        /// </summary>
        private void MapMain_OnPinSelected(object sender, OnPinSelectedEventArgs e)
        {
            if (e.annotation.Name.Contains(ANNOTATION_LINES_PUSHPIN_START) || e.annotation.Name.Contains(ANNOTATION_LINES_PUSHPIN_END))
            {
                String i = e.annotation.Name.Substring(e.annotation.Name.IndexOf('@') + 1);
                Int32 GroupIndex = Int32.Parse(i);
                UpdateMapForLineSelection(GroupIndex);
            }
            else
                UpdateInfoPanel();
        }

        /// <summary>
        /// Shows the distance, duration and average speed of one trip and highlights it. The trip's
        /// start and end pins turn green and its polyline takes the Secondary color, while every
        /// other pin turns blue and every other line takes Primary_160. RenderLines draws every
        /// line in Secondary, so all lines look selected until the first selection.
        /// </summary>
        private void UpdateMapForLineSelection(Int32 groupIndex)
        {
            // GetInfo may return null. In that case the panel falls back to the prompt when groups
            // exist, or hides when there are none.
            var History = pLocationsHistory.Groups[groupIndex].GetInfo();
            if (History != null)
            {
                panelTravelInfo.Layout.Visibility = Visibility.Visible;
                tvSelectForInfo.Layout.Visibility = Visibility.Invisible;
                gvTravelInfo.Layout.Visibility = Visibility.Visible;
                tvTravelDistance.Text = ViewHelper.DistanceToDescription(History.DistanceMeters, 0, 0, pKMClient.KMSession.AppSettings.LengthUnit);
                tvTravelTime.Text = ViewHelper.ElapseFixTime(History.Duration, false);
                tvTravelAverageSpeed.Text = ViewHelper.SpeedToDescription(History.AverageSpeed, pKMClient.KMSession.AppSettings.LengthUnit);


                // The lines group is looked up under the pet ID that was used to build it, so
                // names must be formed from pLastRenronixIDOnMap exactly as RenderLines formed
                // them.
                MapViewerGroupAnnotations groupLines = (MapViewerGroupAnnotations)mapMain.Annotations[pLastRenronixIDOnMap + ANNOTATION_GROUP_LINES];
                String startName = pLastRenronixIDOnMap + ANNOTATION_LINES_PUSHPIN_START + groupIndex;
                String endName = pLastRenronixIDOnMap + ANNOTATION_LINES_PUSHPIN_END + groupIndex;
                String polylineName = pLastRenronixIDOnMap + ANNOTATION_LINES_POLYLINE + groupIndex;
                // The lines group mixes pushpins and polylines, so each item is checked by type
                // before it is recolored.
                for (Int32 i = 0; i < groupLines.AnnotationsCount; i++)
                {
                    MapViewerAnnotation a = groupLines[i];
                    if (a is MapViewerPushpinAnnotation)
                    {
                        if (a.Name.Equals(startName) || a.Name.Equals(endName))
                            ((MapViewerPushpinAnnotation)a).SetIcon(pMapIconGreen, nameof(pMapIconGreen));
                        else
                            ((MapViewerPushpinAnnotation)a).SetIcon(pMapIconBlue, nameof(pMapIconBlue));
                    }
                    if (a is MapViewerPolylineAnnotation)
                    {
                        if (a.Name.Equals(polylineName))
                            a.StrokeColor = ColorsUtils.Secondary;
                        else
                            a.StrokeColor = ColorsUtils.Primary_160; 
                    }
                }
            }
            else
            {
                if (pLocationsHistory.Groups.Count > 0)
                {
                    panelTravelInfo.Layout.Visibility = Visibility.Visible;
                    tvSelectForInfo.Layout.Visibility = Visibility.Visible;
                    gvTravelInfo.Layout.Visibility = Visibility.Invisible;
                }
                else
                {
                    panelTravelInfo.Layout.Visibility = Visibility.Invisible;
                }
            }
        }

        /// <summary>
        /// Does nothing until a history has loaded. GroupCurrentIndex is reset so that the follow
        /// button starts again from the first trip after the mode changes.
        /// </summary>
        private void BtnViewHeatmap_Click(object sender, EventArgs e)
        {
            if (pLocationsHistory != null)
            {
                pLocationsHistory.GroupCurrentIndex = 0;
                // Passes the button being chosen, followed by both view-mode buttons as the set it
                // belongs to.
                Button.SetSelected(btnViewHeatmap, btnViewLines, btnViewHeatmap);
                MapViewType = enumMapViewTypes.viewHeatmap;
                UpdateUI(true);
            }
        }

        private void BtnViewLines_Click(object sender, EventArgs e)
        {
            if (pLocationsHistory != null)
            {
                pLocationsHistory.GroupCurrentIndex = 0;
                Button.SetSelected(btnViewLines, btnViewLines, btnViewHeatmap);
                MapViewType = enumMapViewTypes.viewLines;
                UpdateUI(true);
            }
        }

        private void BottomMenu_OnPointToFocusChanged(object sender, EventArgs e)
        {
            UpdatePetFocusedPoint();
        }
        /// <summary>
        /// The points to show changed, so the map is redrawn from the history already loaded. No
        /// new request is made.
        /// </summary>
        private void BottomMenu_OnPointsToShowChanged(object sender, EventArgs e)
        {
            UpdateUI(true);
        }
        /// <summary>
        /// Changing the day always triggers a new load, even when the same pet is shown.
        /// </summary>
        private void BottomMenu_OnSelectedDayChanged(object sender, EventArgs e)
        {
            pSelectedDay = bottomMenu.SelectedDay;
            StartHTTPLoadHistory();
        }

        private void BottomMenu_OnMoverClicked(object sender, EventArgs e)
        {
            interactivePanel.TooglePanel(true);
        }

        /// <summary>
        /// Opens a date picker that starts at the current day in the pet's time zone. pTimeZoneItem
        /// must already be set, which OnStart does through UpdateSelectedDayAndTimeZone. The dialog
        /// handle is kept so the picker can be closed from the value callback.
        /// </summary>
        private void BtnCalendar_Click(object sender, EventArgs e)
        {
            var VS = new ValueSelectorDT(CommonGetTText("data"), pSelectedDay, enumValueSelectorType.typeDate, pTimeZoneItem.Info);
            VS.OnValueChanged += ValueDayDT_OnValueChanged;
            pDateDialog = ShowDialog(typeof(dialogValueSelector), VS);
        }

        /// <summary>
        /// Closes the picker and hands the date to the bottom menu. No load is started here
        /// directly.
        /// </summary>
        private void ValueDayDT_OnValueChanged(object Value)
        {
            if (pDateDialog != null)
            {
                pDateDialog.Dismiss();
                pDateDialog = null;
            }
            bottomMenu.SelectedDay = (DateTime)Value;
        }

        /// <summary>
        /// The collection event is marshalled to the UI thread before the flip view is touched. A
        /// fresh list copy is bound, and the page of the currently selected pet is reselected by
        /// matching ID.
        /// </summary>
        private void KMPetRenronix_PetRenronixCollElementsChanged(object sender, int Added, int Removed, bool Reorder)
        {
            RunOnUIThread(() =>
            {
                List<PetRenronix> PetKippys = new List<PetRenronix>();
                PetKippys.AddRange(pKMClient.KMPetRenronix.PetRenronixColl.ToList<PetRenronix>());
                flipviewPets.ItemsSource = PetKippys;
                for (Int32 i = 0; i < PetKippys.Count; i++)
                {
                    if (pKMClient.WorkSpace.SelectedPetRenronix.ID == PetKippys[i].ID)
                        flipviewPets.SelectPage(i, false);
                }
            });
        }

        /// <summary>
        /// The index is used on PetRenronixColl directly. This works because the flip view's items
        /// are built from that same collection in the same order. The time zone is refreshed before
        /// loading because the new pet may be in a different zone.
        /// </summary>
        private void FlipviewPets_SelectedIndexChanged(object sender, int index)
        {
            pKMClient.WorkSpace.SelectedPetRenronix = pKMClient.KMPetRenronix.PetRenronixColl[index];
            UpdateSelectedDayAndTimeZone();
            StartHTTPLoadHistory();
        }

        /// <summary>
        /// Toggles between normal and satellite map styles. The button shows as selected while
        /// satellite is active.
        /// </summary>
        private void BtnMapView_Click(object sender, EventArgs e)
        {
            if (mapMain.MapStyle == enumMapStyle.msNormal)
            {
                btnMapView.State = enumCurrentState.csSelected;
                mapMain.SetMapStyle(enumMapStyle.msSatellite);
            }
            else
            {
                btnMapView.State = enumCurrentState.csNormal;
                mapMain.SetMapStyle(enumMapStyle.msNormal);
            }
        }

        /// <summary>
        /// Exceptions from stepping the camera are written to the console instead of propagating
        /// out of the click handler.
        /// </summary>
        private void BtnFollowPoints_Click(object sender, EventArgs e)
        {
            try
            {
                MoveOnMap();
            }
            catch (Exception EX)
            {
                Console.WriteLine(EX.ToString());
            }
        }

        /// <summary>
        /// Each tap moves the camera to the next point. In lines view the trips are walked from the
        /// last group to the first, and each trip takes two taps: its last point, then its first
        /// point. For a 5-point trip with PointNumber 0, the first tap shows Points[4] and sets
        /// PointNumber to 4. The next tap shows Points[0], then advances GroupCurrentIndex and
        /// wraps it to 0 after the final trip. A 1-point trip takes a single tap. In heatmap view
        /// the GPS list is stepped from its end backwards.
        /// </summary>
        private void MoveOnMap()
        {
            if (MapViewType == enumMapViewTypes.viewLines)
            {
                if (pLocationsHistory != null)
                {
                    HistoryPointsGroup NextHistoryPointsGroup = null;
                    // A throwaway polyline used only to carry the target coordinates to
                    // SetCameraOn. It is never added to the map.
                    MapViewerPolylineAnnotation path = new MapViewerPolylineAnnotation("dummy");


                    if (pLocationsHistory.GroupCurrentIndex < pLocationsHistory.Groups.Count)
                    {
                        // The index is mirrored, so GroupCurrentIndex 0 refers to the last group
                        // in the list.
                        NextHistoryPointsGroup = pLocationsHistory.Groups[pLocationsHistory.Groups.Count - 1 - pLocationsHistory.GroupCurrentIndex];
                        if (pLocationsHistory.GroupCurrentIndexPointNumber < NextHistoryPointsGroup.Points.Count - 1)
                        {
                            MapPoint point = NextHistoryPointsGroup.Points[NextHistoryPointsGroup.Points.Count - 1];
                            path.AddPoint(point.Latitude, point.Longitude);
                        }
                        else
                        {
                            MapPoint point = NextHistoryPointsGroup.Points[0];
                            path.AddPoint(point.Latitude, point.Longitude);
                        }
                    }
                    mapMain.SetCameraOn(true, path);

                    if (pLocationsHistory.GroupCurrentIndexPointNumber == NextHistoryPointsGroup.Points.Count - 1)
                    {
                        pLocationsHistory.GroupCurrentIndex += 1;
                        pLocationsHistory.GroupCurrentIndexPointNumber = 0;
                        if (pLocationsHistory.GroupCurrentIndex >= pLocationsHistory.Groups.Count)
                            pLocationsHistory.GroupCurrentIndex = 0;
                    }
                    else
                        pLocationsHistory.GroupCurrentIndexPointNumber = NextHistoryPointsGroup.Points.Count - 1;

                }
            }
            else
            {
                if (pLocationsHistory != null)
                {
                    MapViewerPolylineAnnotation pathgps = new MapViewerPolylineAnnotation("dummy");

                    if (pLocationsHistory.GPS.Count > 0)
                    {
                        // Wraps back to the newest GPS point once every point has been visited.
                        // With 3 points, GPSCurrentIndex runs 0, 1, 2, and at 3 it resets to 0.
                        if (pLocationsHistory.GPSCurrentIndex > pLocationsHistory.GPS.Count - 1)
                            pLocationsHistory.GPSCurrentIndex = 0;

                        try
                        {
                            MapPoint Point = pLocationsHistory.GPS[pLocationsHistory.GPS.Count - 1 - pLocationsHistory.GPSCurrentIndex];
                            pathgps.AddPoint(Point.Latitude, Point.Longitude);

                            pLocationsHistory.GPSCurrentIndex += 1;
                            mapMain.SetCameraOn(true, pathgps);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }
        /// <summary>
        /// Prepares the flip view, the culture-based date and time patterns, the day and time zone,
        /// and the pin icons. RefreshMap needs the patterns and icons, and RefreshMap runs only
        /// after a load that OnResume starts.
        /// </summary>
        public override void OnStart()
        {
            interactivePanel.ClosePanel(true);
            flipviewPets.ItemTemplate = typeof(viewPetRenronixSelection);
            List<PetRenronix> PetKippys = new List<PetRenronix>();
            PetKippys.AddRange(pKMClient.KMPetRenronix.PetRenronixColl.ToList<PetRenronix>());
            flipviewPets.ItemsSource = PetKippys;
            var Culture = ViewHelper.GetCultureInfoAccordingToDictionary();
            pPatternDate = Culture.DateTimeFormat.ShortDatePattern;
            pPatternTime = Culture.DateTimeFormat.ShortTimePattern;
            UpdateSelectedDayAndTimeZone();
            pMapIconBlue = GetResource("Resources\\MapElements\\pin_ultima_posizione.png");
            pMapIconGreen = GetResource("Resources\\MapElements\\pin_history_selected.png");
            pMapPetFocusedLocation = GetResource(IconsHelper.renronix_pin);
        }
        /// <summary>
        /// Every resume reloads the history for the selected pet and day. The page selection and
        /// the first UpdateUI happen only on the first resume. That UpdateUI passes false, so it
        /// does not touch the map.
        /// </summary>
        public override void OnResume()
        {
            if (!firstOnMade)
            {
                firstOnMade = true;
                interactivePanel.ClosePanel(true);

                List<PetRenronix> PetKippys = new List<PetRenronix>();
                PetKippys.AddRange(pKMClient.KMPetRenronix.PetRenronixColl.ToList<PetRenronix>());
                for (Int32 i = 0; i < PetKippys.Count; i++)
                {
                    if (pKMClient.WorkSpace.SelectedPetRenronix.ID == PetKippys[i].ID)
                        flipviewPets.SelectPage(i, false);
                }
                UpdateUI(false);
            }
            UpdateSelectedDayAndTimeZone();
            StartHTTPLoadHistory();
        }

        public override void OnPause()
        {

        }

        /// <summary>
        /// Unhooks from the client's pet collection so that the client no longer calls back into a
        /// destroyed view.
        /// </summary>
        public override void OnDestroy()
        {
            pKMClient.KMPetRenronix.PetRenronixCollElementsChanged -= KMPetRenronix_PetRenronixCollElementsChanged;
        }

        /// <summary>
        /// Takes the time zone from the currently selected pet. The day is reset to the pet's local
        /// today when none is set, or when the chosen day is later than the pet's today. dt.Date
        /// has a time of 00:00, so its Hour is 0 and the result is midnight. For example, with the
        /// pet's clock at 14:37, the day becomes that date at 00:00.
        /// </summary>
        private void UpdateSelectedDayAndTimeZone()
        {
            pTimeZoneItem = pKMClient.WorkSpace.SelectedPetRenronix.TZItem;
            if (!pSelectedDay.HasValue || pTimeZoneItem.GetTimeZoneNow().Date < pSelectedDay)
            {
                var dt = pTimeZoneItem.GetTimeZoneNow();
                pSelectedDay = new DateTime(dt.Date.Year, dt.Date.Month, dt.Date.Day, dt.Date.Hour, 0, 0);
            }
            bottomMenu.SetSelectedDayAndTimeZone((DateTime)pSelectedDay, pTimeZoneItem);
        }

        private void UpdateUI(Boolean UpdateMap)
        {
            // True only for the EVO, CAT and DOG types. Both branches below pass this value, so
            // the WIFI grid gets true for those three types and false for every other type.
            Boolean EvoLow = pKMClient.WorkSpace.SelectedPetRenronix.RenronixType == enumRenronixType.ktEVO || pKMClient.WorkSpace.SelectedPetRenronix.RenronixType == enumRenronixType.ktCAT || pKMClient.WorkSpace.SelectedPetRenronix.RenronixType == enumRenronixType.ktDOG;

            if (EvoLow)
            {
                bottomMenu.SetWIFIGridVisibility(EvoLow);
            }
            else
            {
                bottomMenu.SetWIFIGridVisibility(EvoLow);
            }

            // Redrawing the map also collapses the stats grid, because any earlier trip selection
            // no longer applies.
            if (UpdateMap)
            {
                gvTravelInfo.Layout.Visibility = Visibility.Collapse;
                RefreshMap();
            }
        }
        
        /// <summary>
        /// The request object is created once and reused, so the completion handler is attached
        /// only once. The window is the selected local day converted to UTC plus 24 hours. For a
        /// zone at UTC+2, local 00:00 becomes 22:00 UTC of the previous day, and ToDT is 22:00 UTC
        /// of the selected day.
        /// </summary>
        private void StartHTTPLoadHistory()
        {
            if (HTTPLoadHistory == null)
            {
                HTTPLoadHistory = new httpLoadHistory();
                HTTPLoadHistory.OnComplete += HTTPLoadHistory_OnComplete;
            }
            HTTPLoadHistory.RenronixType = pKMClient.WorkSpace.SelectedPetRenronix.RenronixType;
            HTTPLoadHistory.RenronixID = (Int32)pKMClient.WorkSpace.SelectedPetRenronix.RenronixID;
            HTTPLoadHistory.Day = (DateTime)pSelectedDay;
            HTTPLoadHistory.TimeZoneItem = pTimeZoneItem;
            HTTPLoadHistory.FromDT = TimeZoneInfo.ConvertTimeToUtc((DateTime)pSelectedDay, pTimeZoneItem.Info);
            HTTPLoadHistory.ToDT = HTTPLoadHistory.FromDT.AddDays(1);
            StartTask(HTTPLoadHistory, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading")));
        }

        /// <summary>
        /// Success requires both a Success state and a result code of 0. On success the history and
        /// pet ID are stored first, then the UI update is marshalled. Data that is null or has no
        /// GPS, WIFI or LBS points still clears and redraws the map, then shows a "not available"
        /// dialog. On failure only UpdateUI(false) runs, so the previous map and history stay as
        /// they were.
        /// </summary>
        private void HTTPLoadHistory_OnComplete(object sender)
        {
            if (HTTPLoadHistory.Result.State == EXAHTTPResultState.Success && (Int32)HTTPLoadHistory.Result.Data == 0)
            {
                pRenronixToShow = HTTPLoadHistory.RenronixID;
                pLocationsHistory = HTTPLoadHistory.LocationsHistory;
                Boolean emptyData = false;
                if (pLocationsHistory == null)
                    emptyData = true;
                else if(pLocationsHistory.GPS.Count + pLocationsHistory.WIFI.Count + pLocationsHistory.LBS.Count == 0)
                    emptyData = true;

                RunOnUIThread(() =>
                {
                    UpdateUI(true);
                    if (emptyData)
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("history_lowercase"), CommonGetTText("not_available_position"), "OK", null);
                });
            }
            else
            {
                RunOnUIThread(() =>
                {
                    UpdateUI(false);
                });
            }
        }

        /// <summary>
        /// Rebuilds every history annotation for the current mode. The focusable list is created
        /// fresh so that it holds only the points drawn in this pass. The order is remove old
        /// groups, render, update the info panel, sort, then update the focus marker. The marker
        /// uses a fixed name outside the groups, so it is moved here rather than removed with them.
        /// </summary>
        private void RefreshMap()
        {
            Int32 pointCount = 0;
            String FirstTime = "--:--";
            String LastTime = "--:--";
            
            pFocusableMapPointList = new List<MapPoint>();
            
            // Removal has to use the old pet ID before pLastRenronixIDOnMap is overwritten, or the
            // previous pet's annotations would stay on the map.
            if (pLastRenronixIDOnMap != null)
            {
                mapMain.Annotations.RemoveByName(pLastRenronixIDOnMap.ToString() + ANNOTATION_GROUP_LBS);
                mapMain.Annotations.RemoveByName(pLastRenronixIDOnMap.ToString() + ANNOTATION_GROUP_WIFI);
                mapMain.Annotations.RemoveByName(pLastRenronixIDOnMap.ToString() + ANNOTATION_GROUP_GPS);

                mapMain.Annotations.RemoveByName(pLastRenronixIDOnMap.ToString() + ANNOTATION_GROUP_LINES);
                mapMain.Annotations.RemoveByName(pLastRenronixIDOnMap.ToString() + ANNOTATION_GROUP_HEATMAP);
            }

            // From here on, every new annotation name is built with the pet ID of the loaded
            // history.
            pLastRenronixIDOnMap = pRenronixToShow;

            if (pLocationsHistory != null)
            {
                // LBS points are shown when the menu forces them, or as the only option when there
                // are no GPS and no WIFI points.
                if (bottomMenu.ForceShowLBSPoints || (pLocationsHistory.GPS.Count == 0 && pLocationsHistory.WIFI.Count == 0))
                    bottomMenu.ShowLBSPoints = true;
                else
                    bottomMenu.ShowLBSPoints = false;

                MapViewerGroupAnnotations historyLBS = new MapViewerGroupAnnotations(pLastRenronixIDOnMap + ANNOTATION_GROUP_LBS);
                MapViewerGroupAnnotations historyWIFI = new MapViewerGroupAnnotations(pLastRenronixIDOnMap + ANNOTATION_GROUP_WIFI);
                MapViewerGroupAnnotations historyGPS = new MapViewerGroupAnnotations(pLastRenronixIDOnMap + ANNOTATION_GROUP_GPS);

                MapViewerGroupAnnotations historyLines = new MapViewerGroupAnnotations(pLastRenronixIDOnMap + ANNOTATION_GROUP_LINES);
                MapViewerGroupAnnotations heatMap = new MapViewerGroupAnnotations(pLastRenronixIDOnMap + ANNOTATION_GROUP_HEATMAP);

                if (MapViewType == enumMapViewTypes.viewLines)
                {
                    // Zero means no group has two or more points, so nothing was drawn as lines.
                    // Groups is then cleared, which keeps the info panel hidden and makes the
                    // follow button find no trips, and the points are drawn individually with GPS
                    // included. When lines were drawn, GPS pins are skipped.
                    if (RenderLines(historyLines) == 0) //come fossero singoli punti da gestire tutti
                    {
                        pLocationsHistory.Groups.Clear();
                        RenderPoints(historyLBS, historyWIFI, historyGPS, false);
                    }
                    else
                        RenderPoints(historyLBS, historyWIFI, historyGPS, true);
                }
                else if (MapViewType == enumMapViewTypes.viewHeatmap)
                    RenderHeatmap(heatMap);
            }

            UpdateInfoPanel();

            // Sorting by Date makes the focus index follow time order, whatever order the render
            // methods added the points in.
            pFocusableMapPointList.Sort((x, y) => x.Date.CompareTo(y.Date));
            // This is the last valid index rather than the count. It is -1 when nothing was drawn,
            // and then the "--:--" placeholders are sent to the menu.
            pointCount = pFocusableMapPointList.Count-1;
            if (pointCount >= 0)
            {
                FirstTime = pFocusableMapPointList[0].Date.ToString(pPatternTime);
                LastTime = pFocusableMapPointList[pointCount].Date.ToString(pPatternTime);
            }
            bottomMenu.SetFocusablePoints(pointCount, FirstTime, LastTime);

            UpdatePetFocusedPoint();
        }

        /// <summary>
        /// The panel appears only in lines view with at least one trip, and then it shows the
        /// "select route" prompt with the stats hidden. UpdateMapForLineSelection replaces the
        /// prompt with stats when a trip is picked.
        /// </summary>
        private void UpdateInfoPanel()
        {
            if (pLocationsHistory != null && MapViewType == enumMapViewTypes.viewLines)
            {
                if (pLocationsHistory.Groups.Count > 0)
                {
                    panelTravelInfo.Layout.Visibility = Visibility.Visible;
                    tvSelectForInfo.Layout.Visibility = Visibility.Visible;
                    gvTravelInfo.Layout.Visibility = Visibility.Invisible;
                }
                else
                {
                    panelTravelInfo.Layout.Visibility = Visibility.Invisible;
                    tvSelectForInfo.Layout.Visibility = Visibility.Invisible;
                    gvTravelInfo.Layout.Visibility = Visibility.Invisible;
                }
            }
            else
            {
                panelTravelInfo.Layout.Visibility = Visibility.Invisible;
                tvSelectForInfo.Layout.Visibility = Visibility.Invisible;
                gvTravelInfo.Layout.Visibility = Visibility.Invisible;
            }
        }

        /// <summary>
        /// Each point type is drawn only when its menu toggle is on. Each group is added to the map
        /// only if its source list is non-empty and no group with that name is present yet. LBS
        /// points are drawn as radius circles without a pin. WIFI and GPS points get the blue pin
        /// and an info popup with the type, date and time. The camera is fitted to all three
        /// groups, whether or not they were added.
        /// </summary>
        private void RenderPoints(MapViewerGroupAnnotations historyLBS, MapViewerGroupAnnotations historyWIFI, MapViewerGroupAnnotations historyGPS, Boolean HideGPS)
        {
            if (bottomMenu.ShowLBSPoints)
            {
                for (Int32 i = 0; i < pLocationsHistory.LBS.Count; i++)
                {
                    MapPoint point = pLocationsHistory.LBS[i];

                    MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + $"_HISTORYLBS@{i}", point.Latitude, point.Longitude)
                    {
                        ShowPin = false,
                        Radius = point.Radius,
                        StrokeWidth = 3,
                        StrokeColor = ColorsUtils.LocationRenronixArea_Outline,
                        FillColor = ColorsUtils.LocationRenronixArea_Inside
                    };
                    historyLBS.Add(Annotation);
                    pFocusableMapPointList.Add(point);
                }
                if (pLocationsHistory.LBS.Count != 0)
                    if (!mapMain.Annotations.Contains(historyLBS.Name))
                        mapMain.Annotations.Add(historyLBS);
            }

            if (bottomMenu.ShowWIFIPoints)
            {
                for (Int32 i = 0; i < pLocationsHistory.WIFI.Count; i++)
                {
                    MapPoint point = pLocationsHistory.WIFI[i];

                    MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + $"_HISTORYWIFI@{i}", point.Latitude, point.Longitude);
                    Annotation.Icon = pMapIconBlue;
                    Annotation.IconCacheID = nameof(pMapIconBlue);
                    Annotation.Draggable = false;
                    Annotation.Clickable = true;
                    Annotation.InfoActive = true;
                    Annotation.InfoTitle = point.Address + " ";
                    Annotation.InfoText = "WIFI " + point.Date.ToString(pPatternDate) + " " + point.Date.ToString(pPatternTime);
                    Annotation.Radius = point.Radius;
                    Annotation.StrokeWidth = 3;
                    Annotation.StrokeColor = ColorsUtils.LocationRenronixArea_Outline;
                    Annotation.FillColor = ColorsUtils.LocationRenronixArea_Inside;

                    historyWIFI.Add(Annotation);
                    pFocusableMapPointList.Add(point);
                }
                if (pLocationsHistory.WIFI.Count != 0)
                    if (!mapMain.Annotations.Contains(historyWIFI.Name))
                        mapMain.Annotations.Add(historyWIFI);
            }

            if (!HideGPS && bottomMenu.ShowGPSPoints)
            {
                for (Int32 i = 0; i < pLocationsHistory.GPS.Count; i++)
                {
                    MapPoint point = pLocationsHistory.GPS[i];

                    MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + $"_HISTORYGPS@{i}", point.Latitude, point.Longitude);
                    Annotation.Icon = pMapIconBlue;
                    Annotation.IconCacheID = nameof(pMapIconBlue);
                    Annotation.Draggable = false;
                    Annotation.Clickable = true;
                    Annotation.InfoActive = true;
                    Annotation.InfoTitle = point.Address + " ";
                    Annotation.InfoText = "GPS " + point.Date.ToString(pPatternDate) + " " + point.Date.ToString(pPatternTime);
                    Annotation.Radius = point.Radius;
                    Annotation.StrokeWidth = 3;
                    Annotation.StrokeColor = ColorsUtils.LocationRenronixArea_Outline;
                    Annotation.FillColor = ColorsUtils.LocationRenronixArea_Inside;

                    historyGPS.Add(Annotation);
                    pFocusableMapPointList.Add(point);
                }
                if (pLocationsHistory.GPS.Count != 0)
                    if (!mapMain.Annotations.Contains(historyGPS.Name))
                        mapMain.Annotations.Add(historyGPS);
            }
            mapMain.SetCameraOn(true, historyLBS, historyWIFI, historyGPS);
        }

        /// <summary>
        /// Builds a single group flagged IsHeatmap. LBS circles are included only when there are no
        /// WIFI and no GPS points at all. GPS entries get no radius or colors here, unlike WIFI
        /// entries. The group is added, and the camera moved, only if at least one point went in.
        /// </summary>
        private void RenderHeatmap(MapViewerGroupAnnotations heatmapPoints)
        {
            heatmapPoints.IsHeatmap = true;
            if (bottomMenu.ShowLBSPoints && pLocationsHistory.WIFI.Count == 0 && pLocationsHistory.GPS.Count == 0)
            {
                for (Int32 i = 0; i < pLocationsHistory.LBS.Count; i++)
                {
                    MapPoint point = pLocationsHistory.LBS[i];

                    MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + $"_HISTORYLBS@{i}", point.Latitude, point.Longitude)
                    {
                        ShowPin = false,
                        Radius = point.Radius,
                        StrokeWidth = 3,
                        StrokeColor = ARGBColor.ParseColor("#328dc640"),
                        FillColor = ARGBColor.ParseColor("#0a8dc640")
                    };
                    heatmapPoints.Add(Annotation);
                    pFocusableMapPointList.Add(point);
                }
            }

            if (bottomMenu.ShowWIFIPoints)
            {
                for (Int32 i = 0; i < pLocationsHistory.WIFI.Count; i++)
                {
                    MapPoint point = pLocationsHistory.WIFI[i];

                    MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + $"_HISTORYWIFI@{i}", point.Latitude, point.Longitude);
                    Annotation.Icon = pMapIconBlue;
                    Annotation.IconCacheID = nameof(pMapIconBlue);
                    Annotation.InfoActive = true;
                    Annotation.InfoTitle = point.Address + " ";
                    Annotation.InfoText = "WIFI " + point.Date.ToString(pPatternDate) + " " + point.Date.ToString(pPatternTime);
                    Annotation.Radius = point.Radius;
                    Annotation.StrokeWidth = 3;
                    Annotation.StrokeColor = ARGBColor.ParseColor("#328dc640");
                    Annotation.FillColor = ARGBColor.ParseColor("#0a8dc640");
                    heatmapPoints.Add(Annotation);    
                    pFocusableMapPointList.Add(point);
                }

            }
            if (bottomMenu.ShowGPSPoints)
            {
                for (Int32 i = 0; i < pLocationsHistory.GPS.Count; i++)
                {
                    MapPoint point = pLocationsHistory.GPS[i];

                    MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + $"_HISTORYGPS@{i}", point.Latitude, point.Longitude);
                    Annotation.Icon = pMapIconBlue;
                    Annotation.IconCacheID = nameof(pMapIconBlue);
                    Annotation.InfoActive = true;
                    Annotation.InfoTitle = point.Address + " ";
                    Annotation.InfoText = "GPS " + point.Date.ToString(pPatternDate) + " " + point.Date.ToString(pPatternTime);


                    heatmapPoints.Add(Annotation);
                    pFocusableMapPointList.Add(point);
                }
            }
            if (heatmapPoints.AnnotationsCount > 0)
            {
                if (!mapMain.Annotations.Contains(heatmapPoints.Name))
                    mapMain.Annotations.Add(heatmapPoints);
                mapMain.SetCameraOn(true, heatmapPoints);
            }
        }


        /// <summary>
        /// Returns the number of groups that have two or more points, and returns 0 before drawing
        /// anything when there are none. Groups are walked from last to first and lettered in that
        /// order. For each trip, the start pin sits on its last point and the end pin on its first
        /// point. With three 2-point groups, group 2 gets A and B, group 1 gets C and D, and group
        /// 0 gets E and F. A 1-point group gets a single start pin, and an empty group still adds
        /// an empty polyline.
        /// </summary>
        private Int32 RenderLines(MapViewerGroupAnnotations historyLines)
        {
            int NumGroups = 0;
            Int32 ColCount = 1;
            Int32 PointCount = 0;
            for (Int32 i = 0; i < pLocationsHistory.Groups.Count; i++)
            {
                if (pLocationsHistory.Groups[i].Points.Count > 1)
                    NumGroups++;
            }
            if (NumGroups == 0)
                return 0;

            for (Int32 iGroups = pLocationsHistory.Groups.Count - 1; iGroups >= 0; iGroups--)
            {
                HistoryPointsGroup pCurrentHistoryPointsGroup = pLocationsHistory.Groups[iGroups];

                Int32 LastIndex = pCurrentHistoryPointsGroup.Points.Count - 1;
                MapViewerPolylineAnnotation path = new MapViewerPolylineAnnotation(pLastRenronixIDOnMap + ANNOTATION_LINES_POLYLINE + iGroups)
                {
                    StrokeWidth = 8,
                    StrokeColor = ColorsUtils.Secondary
                };

                if (pCurrentHistoryPointsGroup.Points.Count > 1)
                { 
                    MapPoint CurrentEntryHistorPointsGroup = null;
                    CurrentEntryHistorPointsGroup = pCurrentHistoryPointsGroup.Points[LastIndex];
                    MapViewerPushpinAnnotation AnnotationFirst = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + ANNOTATION_LINES_PUSHPIN_START + iGroups, CurrentEntryHistorPointsGroup.Latitude, CurrentEntryHistorPointsGroup.Longitude)
                    {
                        Icon = pMapIconBlue,
                        IconCacheID = nameof(pMapIconBlue),
                        IconText = GetExcelColumnName(ColCount),
                        InfoActive = true,
                        InfoTitle = CurrentEntryHistorPointsGroup.Address + " ",
                        InfoText = CurrentEntryHistorPointsGroup.Date.ToString(pPatternDate) + " " + CurrentEntryHistorPointsGroup.Date.ToString(pPatternTime)
                };
                    historyLines.Add(AnnotationFirst);
                    // The pin points are added here, and the loop below adds every point of the
                    // group again, so each trip's first and last points appear twice in the
                    // focusable list.
                    pFocusableMapPointList.Add(CurrentEntryHistorPointsGroup);
                    ColCount++;

                    CurrentEntryHistorPointsGroup = pCurrentHistoryPointsGroup.Points[0];
                    MapViewerPushpinAnnotation AnnotationLast = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + ANNOTATION_LINES_PUSHPIN_END + iGroups, CurrentEntryHistorPointsGroup.Latitude, CurrentEntryHistorPointsGroup.Longitude)
                    {
                        Icon = pMapIconBlue,
                        IconCacheID = nameof(pMapIconBlue),
                        IconText = GetExcelColumnName(ColCount),
                        InfoActive = true,
                        InfoTitle = CurrentEntryHistorPointsGroup.Address + " ",
                        InfoText = CurrentEntryHistorPointsGroup.Date.ToString(pPatternDate) + " " + CurrentEntryHistorPointsGroup.Date.ToString(pPatternTime)
                    };
                    historyLines.Add(AnnotationLast);
                    pFocusableMapPointList.Add(CurrentEntryHistorPointsGroup);
                    ColCount++;
                }
                else if (pCurrentHistoryPointsGroup.Points.Count > 0)
                {
                    MapPoint CurrentEntryHistorPointsGroup = null;
                    CurrentEntryHistorPointsGroup = pCurrentHistoryPointsGroup.Points[0];
                    MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation(pLastRenronixIDOnMap + ANNOTATION_LINES_PUSHPIN_START + iGroups, CurrentEntryHistorPointsGroup.Latitude, CurrentEntryHistorPointsGroup.Longitude)
                    {
                        Icon = pMapIconBlue,
                        IconCacheID = nameof(pMapIconBlue),
                        IconText = GetExcelColumnName(ColCount),
                        InfoActive = true,
                        InfoTitle = CurrentEntryHistorPointsGroup.Address + " ",
                        InfoText = CurrentEntryHistorPointsGroup.Date.ToString(pPatternDate) + " " + CurrentEntryHistorPointsGroup.Date.ToString(pPatternTime)
                    };
                    historyLines.Add(Annotation);
                    pFocusableMapPointList.Add(CurrentEntryHistorPointsGroup);
                    ColCount++;
                }

                for (Int32 i = 0; i < pCurrentHistoryPointsGroup.Points.Count; i++)
                {
                    MapPoint point = pCurrentHistoryPointsGroup.Points[i];
                    path.AddPoint(point.Latitude, point.Longitude);
                    pFocusableMapPointList.Add(point);
                    PointCount++;
                }
                
                historyLines.Add(path);
                PointCount++;
            }

            if (!mapMain.Annotations.Contains(historyLines.Name))
                mapMain.Annotations.Add(historyLines);
            mapMain.SetCameraOn(true, historyLines);

            return NumGroups;

        }
        /// <summary>
        /// Keeps one marker named "FOCUSED_PET_LOCATION" on the menu's FocusedPoint in the sorted
        /// list. The marker is created on first use and then moved and relabelled inside
        /// BeginEdit/EndEdit. It is removed when the list is empty or the index is past its end.
        /// Nothing happens before the first RefreshMap, because the list is still null then.
        /// </summary>
        private void UpdatePetFocusedPoint()
        {
            if (pFocusableMapPointList != null)
            {
                MapViewerPolylineAnnotation path = new MapViewerPolylineAnnotation("dummy");
                Int32 Focused = bottomMenu.FocusedPoint;

                if (pFocusableMapPointList.Count > 0 && pFocusableMapPointList.Count > Focused)
                {
                    MapPoint CurrentEntryHistorPointsGroup = pFocusableMapPointList[Focused];
                    bottomMenu.FocusedPointTime = CurrentEntryHistorPointsGroup.Date.ToString(pPatternTime);

                    if (!mapMain.Annotations.Contains("FOCUSED_PET_LOCATION"))
                    {
                        MapViewerPushpinAnnotation Annotation = new MapViewerPushpinAnnotation("FOCUSED_PET_LOCATION", CurrentEntryHistorPointsGroup.Latitude, CurrentEntryHistorPointsGroup.Longitude)
                        {
                            Icon = pMapPetFocusedLocation,
                            IconCacheID = nameof(pMapPetFocusedLocation),
                            InfoActive = true,
                            InfoTitle = CurrentEntryHistorPointsGroup.Address + " ",
                            InfoText = CurrentEntryHistorPointsGroup.Date.ToString(pPatternDate) + " " + CurrentEntryHistorPointsGroup.Date.ToString(pPatternTime),
                            IconHeight = 40,
                            IconWidth = 54,
                            AnchorU = 0.5f,
                            AnchorV = 0.99f,
                            CanDeselect = true,
                            StartSelected = true
                        };
                        mapMain.Annotations.Add(Annotation);
                    }
                    else
                    {
                        MapViewerPushpinAnnotation Annotation = (MapViewerPushpinAnnotation)mapMain.Annotations["FOCUSED_PET_LOCATION"];

                        Annotation.BeginEdit();
                        Annotation.InfoActive = true;
                        Annotation.InfoTitle = CurrentEntryHistorPointsGroup.Address + " ";
                        Annotation.InfoText = CurrentEntryHistorPointsGroup.Date.ToString(pPatternDate) + " " + CurrentEntryHistorPointsGroup.Date.ToString(pPatternTime);
                        Annotation.SetPosition(CurrentEntryHistorPointsGroup.Latitude, CurrentEntryHistorPointsGroup.Longitude);
                        Annotation.CanDeselect = true;
                        Annotation.StartSelected = true;
                        Annotation.EndEdit();
                    }
                }
                else
                    mapMain.Annotations.RemoveByName("FOCUSED_PET_LOCATION");
            }
        }
        /// <summary>
        /// Converts a 1-based number to spreadsheet-style letters for the pin labels. For 28, the
        /// first pass gives (27 % 26) = 1, which is 'B', and leaves (28 - 1) / 26 = 1. The second
        /// pass gives 0, which is 'A', and leaves 0. The result is "AB". For 26 the result is "Z",
        /// and 0 or a negative number returns an empty string.
        /// </summary>
        private String GetExcelColumnName(Int32 colNumber)
        {
            Int32 columnNumber = colNumber;
            String columnName = "";

            while (columnNumber > 0)
            {
                // Subtracting 1 makes 'A' through 'Z' map to 0 through 25, because this numbering
                // has no zero digit.
                Int32 modulo = (columnNumber - 1) % 26;
                columnName = Convert.ToChar('A' + modulo) + columnName;
                columnNumber = (columnNumber - modulo) / 26;
            }

            return columnName;
        }

    }
}
