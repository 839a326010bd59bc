/*
 * Shows a Google Maps MapView inside an AndroidX fragment and mirrors the annotations of a
 * MapViewer widget as native markers, circles, polygons, polylines and heat-map tile overlays.
 * OnCreateView builds the view and asks for the map asynchronously. OnMapReady stores the map,
 * hooks its events, adds the widget's existing annotations and then notifies the owning EMap.
 * Every native object is recorded in pAllocatedObjects together with the annotation or vertex it
 * draws, and that list is searched in both directions: map events find their annotation,
 * property-change handlers update or rebuild the native objects, and removal deletes them. Map
 * clicks, drags and camera moves are reported back to the widget, and focus requests move the
 * camera onto the bounds of an annotation.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Java.Interop;
using AndroidX.Fragment.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Bitmap = Android.Graphics.Bitmap;
using Color = Android.Graphics.Color;
using Android.Gms.Maps.Utils.HeatMaps;
using Android.Views;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Implementing IOnMapReadyCallback and IOnMapsSdkInitializedCallback lets the fragment pass
    /// itself to GetMapAsync and MapsInitializer.Initialize in OnCreateView, so OnMapReady and
    /// OnMapsSdkInitialized are called back on this instance.
    /// </summary>
    public class EMapFragment : Fragment, IOnMapReadyCallback, IOnMapsSdkInitializedCallback
    {

        /// <summary>
        /// The owning EMap. Almost every handler casts its AttachedWidget to MapViewer, so this
        /// must be set by the two-argument constructor before OnMapReady or any map event runs.
        /// </summary>
        internal EMap pParentOSWidget;
        private Android.Gms.Maps.MapView pMapView;
        /// <summary>
        /// Context for creating the MapView. It comes from the two-argument constructor, or from
        /// the fragment's Activity in OnCreateView when it is still null.
        /// </summary>
        private FragmentActivity pActivity = null;
        /// <summary>
        /// Null until OnMapReady runs. GetCenter, GetCameraBearing, GetBoundary, SetMapStyle,
        /// SwitchMapStyle and AddAnnotation check for null and fall back to a default or do
        /// nothing; the other camera and focus methods use it directly and need the map to be
        /// ready.
        /// </summary>
        private Android.Gms.Maps.GoogleMap pMap = null;
        Bundle pSavesInstanceState = null;
        /// <summary>
        /// Registry that pairs each native map object (Native) with the annotation or vertex it
        /// draws (Source). One source can own several entries: a pushpin can have a circle and a
        /// marker, and an editable shape has a polygon plus one marker per vertex. Entries are
        /// appended when native objects are created and are dropped only in RemoveAllocatedObject.
        /// Every search is linear.
        /// </summary>
        List<EMapInternalElements> pAllocatedObjects;

        /// <summary>
        /// Pushpins and polylines are appended in AddAnnotation. Shapes are appended in
        /// CreatePolygon, so a shape is appended again on each rebuild.
        /// </summary>
        List<com.zalvono.ui.Widgets.MapViewerAnnotation> pAnnotations;

        /// <summary>
        /// Heat-map overlays keyed by group Name. Adding a heat-map group whose Name is already
        /// present replaces the stored overlay and takes the old one off the map.
        /// </summary>
        Dictionary<string, TileOverlay> pTileOverlays;
        /// <summary>
        /// Resized icon bitmaps. The key is the pin's IconCacheID, or GetIconKeyFor's
        /// handle_width_height string when IconCacheID is empty.
        /// </summary>
        Dictionary<string, Bitmap> pResizeIconCache;
        /// <summary>
        /// Bitmap descriptors under the same key as pResizeIconCache. When the pin has IconText,
        /// the text is appended to the key, so each label gets its own drawn copy.
        /// </summary>
        Dictionary<string, BitmapDescriptor> pResizeIconDescriptorCache;




        /// <summary>
        /// The parameterless constructor leaves pActivity and pParentOSWidget null. OnCreateView
        /// later takes the activity from Activity, but nothing here sets pParentOSWidget.
        /// </summary>
        public EMapFragment()
        {
            InitEMapFragment();
        }


        /// <summary>
        /// Hit-tests a screen point against draggable markers only, and returns the annotation of
        /// the first marker whose on-screen position lies within LayoutMeasureX(30) pixels of the
        /// point.
        /// </summary>
        internal com.zalvono.ui.Widgets.MapViewerAnnotation GetAnnotationAtScreen(float x, float y)
        {

            for (int i = 0; i < pAllocatedObjects.Count; i++)
            {
                if (pAllocatedObjects[i].Native is Android.Gms.Maps.Model.Marker)
                {
                    Android.Gms.Maps.Model.Marker marker = (Android.Gms.Maps.Model.Marker)pAllocatedObjects[i].Native;
                    // Non-draggable markers are skipped, so tapping near them never selects an
                    // annotation here.
                    if (marker.Draggable)
                    {
                        // Projection turns the marker's LatLng into screen pixels, which makes it
                        // comparable with the touch point. Example: marker at (100, 200) and touch
                        // at (110, 195) give dx = -10, dy = 5, distance √125 ≈ 11.2 pixels.
                        Android.Graphics.Point p = pMap.Projection.ToScreenLocation(marker.Position);
                        var dx = p.X - x;
                        var dy = p.Y - y;
                        var distanza = Math.Sqrt(dx * dx + dy * dy);
                        Console.WriteLine(distanza);
                        // The threshold is device-scaled by LayoutMeasureX rather than a raw pixel
                        // count. The first hit in registry order wins, even when another marker is
                        // closer.
                        if (distanza < ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureX(30))
                        { // here you choose magin of error
                          // marker is near to your touched point
                          //anonotation selected
                            return (com.zalvono.ui.Widgets.MapViewerAnnotation)pAllocatedObjects[i].Source;
                        }
                    }
                }
            }
            // Returned when no draggable marker is near enough, including when the registry is
            // empty.
            return null;

        }



        /// <summary>
        /// Constructor used when the owning EMap creates the fragment. Both constructors call
        /// InitEMapFragment, so the registry and caches exist before any other member runs.
        /// </summary>
        public EMapFragment(FragmentActivity Activity, EMap ParentOSWidget)
        {
            pActivity = Activity;
            pParentOSWidget = ParentOSWidget;
            InitEMapFragment();

        }

        /// <summary>
        /// Pass-through to the MapViewer's flag, which the camera handlers below set on a gesture
        /// and clear on idle or cancel.
        /// </summary>
        public bool UserTouchOnMap {
            get => ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).UserTouchOnMap;
            set => ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).UserTouchOnMap = value;
        }

        private void InitEMapFragment()
        {
            pAllocatedObjects = new List<EMapInternalElements>();
            pAnnotations = new List<com.zalvono.ui.Widgets.MapViewerAnnotation>();
            pTileOverlays = new Dictionary<string, TileOverlay>();
            pResizeIconCache = new Dictionary<string, Bitmap>();
            pResizeIconDescriptorCache = new Dictionary<string, BitmapDescriptor>();
        }



        public GoogleMap Map { get => pMap; }
        public Android.Gms.Maps.MapView MapView { get => pMapView; }

        /// <summary>
        /// Returns the larger of two distances in meters: from the camera target north-south to the
        /// latitude of the visible region's FarLeft corner, and east-west to its longitude.
        /// Distance works in kilometers, hence the factor 1000. Example: 0.9 km vertically and 1.4
        /// km horizontally give 1400.
        /// </summary>
        public double GetMaxAreaLengh()
        {
            double result;
            LatLng center = pMap.CameraPosition.Target;
            VisibleRegion vRegion = pMap.Projection.VisibleRegion;
            result = com.zalvono.ui.Widgets.MapUtilities.Distance(center.Latitude, center.Longitude, vRegion.FarLeft.Latitude, center.Longitude, com.zalvono.ui.Widgets.enumUnitType.utKilometers) * 1000;

            double res2 = com.zalvono.ui.Widgets.MapUtilities.Distance(center.Latitude, center.Longitude, center.Latitude, vRegion.FarLeft.Longitude, com.zalvono.ui.Widgets.enumUnitType.utKilometers) * 1000;
            if (res2 > result)
            {
                result = res2;
            }
            return result;
        }

        /// <summary>
        /// Null when the map is not ready yet. Otherwise it holds the camera target.
        /// </summary>
        public com.zalvono.ui.Widgets.MapViewerCoordinate GetCenter()
        {
            com.zalvono.ui.Widgets.MapViewerCoordinate coordinate = null;
            if (pMap != null)
            {
                coordinate = new com.zalvono.ui.Widgets.MapViewerCoordinate(pMap.CameraPosition.Target.Latitude, pMap.CameraPosition.Target.Longitude);
            }
            return coordinate;
        }

        /// <summary>
        /// Returns 0 before the map is ready.
        /// </summary>
        public float GetCameraBearing()
        {
            var bearing = 0f;
            if (pMap != null)
            {
                bearing = pMap.CameraPosition.Bearing;
            }
            return bearing;
        }
        /// <summary>
        /// Rebuilds the camera position with the current target, zoom and tilt, so that only the
        /// bearing changes. It moves without animation and needs pMap to be set.
        /// </summary>
        public void SetCameraBearing(float bearing)
        {
            pMap.MoveCamera(CameraUpdateFactory.NewCameraPosition(new CameraPosition(pMap.CameraPosition.Target, pMap.CameraPosition.Zoom, pMap.CameraPosition.Tilt, bearing)));
        }

        /// <summary>
        /// Fits the camera to the combined bounds of every non-null annotation given. Groups,
        /// polylines and shapes add all their points, and pushpins add their area circle as well.
        /// </summary>
        public void SetCameraOn(bool animate, params com.zalvono.ui.Widgets.MapViewerAnnotation[] annotations)
        {
            LatLngBounds.Builder boundsBuilder = null;
            foreach(com.zalvono.ui.Widgets.MapViewerAnnotation ann in annotations)
            {
                if(ann != null)
                {
                    // The builder is created only when a non-null annotation appears. If all
                    // annotations are null, or none are given, the camera is left alone.
                    if (boundsBuilder==null)
                    {
                        boundsBuilder = new LatLngBounds.Builder();
                    }
                    FocusAddBoundaryBase(boundsBuilder, ann);
                }
            }
            if(boundsBuilder != null)
            {
                try
                {
                    if (animate)
                    {
                        // 150 is the padding in pixels kept between the bounds and the view edges.
                        pMap.AnimateCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), 150));
                    }
                    else
                    {
                        pMap.MoveCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), 150));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from Build or from the camera update is logged, and the camera
                    // stays where it was.
                    System.Console.WriteLine("annotation_FocusRequested:ERROR ");
                }
            }
        }


        /// <summary>
        /// Converts the visible LatLngBounds into corner form: the north-west corner takes the
        /// northeast latitude and the southwest longitude, and the south-east corner takes the
        /// southwest latitude and the northeast longitude. Returns null before the map is ready.
        /// </summary>
        public com.zalvono.ui.Widgets.MapViewerBoundary GetBoundary()
        {
            com.zalvono.ui.Widgets.MapViewerBoundary boundary = null;
            if (pMap != null)
            {
                boundary = new com.zalvono.ui.Widgets.MapViewerBoundary();
                boundary.NWLatitude = pMap.Projection.VisibleRegion.LatLngBounds.Northeast.Latitude;
                boundary.NWLongitude = pMap.Projection.VisibleRegion.LatLngBounds.Southwest.Longitude;
                boundary.SELatitude = pMap.Projection.VisibleRegion.LatLngBounds.Southwest.Latitude;
                boundary.SELongitude = pMap.Projection.VisibleRegion.LatLngBounds.Northeast.Longitude;
            }

            return boundary;
        }

        



        /// <summary>
        /// Creates the MapView in code, with no layout file. It starts the SDK initialization and
        /// the asynchronous map request, both of which call back into this fragment.
        /// </summary>
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)

        {
            // Happens after the parameterless constructor. The attached activity is then used as
            // the context.
            if (pActivity == null)
            {
                pActivity = this.Activity;
            }

            MapView mapView = new MapView(pActivity);
            mapView.SetBackgroundColor(Android.Graphics.Color.Transparent);
            // A MapView must receive its host's lifecycle calls. OnCreate is forwarded here with
            // the saved state, and OnResume, OnDestroy and OnLowMemory are forwarded below.
            mapView.OnCreate(savedInstanceState);

            // esegue il caricamento asincrono della mappa (InfoWindows customized)
            MapsInitializer.Initialize(pActivity, (MapsInitializer.Renderer)null, this);           
            
            // OnMapReady runs later. Until then pMap is null, and AddAnnotation calls do nothing.
            mapView.GetMapAsync(this);
            pMapView = mapView;

            return mapView;
        }
       
        /// <summary>
        /// Only logs which renderer the SDK chose. No map state depends on it.
        /// </summary>
        public void OnMapsSdkInitialized(MapsInitializer.Renderer p0)
        {
            if (p0 == MapsInitializer.Renderer.Latest)
            {
                System.Console.WriteLine("Maps SDK initialized with the latest renderer.");
                return;
            }
            if (p0 == MapsInitializer.Renderer.Legacy)
            {
                System.Console.WriteLine("Maps SDK initialized with the legacy renderer.");
                return;
            }
            System.Console.WriteLine("Maps SDK initialized with an unknown renderer.");
        }

        /// <summary>
        /// Keeps the saved state bundle in pSavesInstanceState.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            pSavesInstanceState = savedInstanceState;


        }

        /// <summary>
        /// Forwards resume to the MapView before the base call. pMapView is set in OnCreateView,
        /// which runs earlier in the fragment lifecycle.
        /// </summary>
        public override void OnResume()
        {
            pMapView.OnResume();
            base.OnResume();
        }

        /// <summary>
        /// Only asks the MapView to redraw. No annotation state changes.
        /// </summary>
        public void Invalidate()
        {
            pMapView.Invalidate();
        }

        /// <summary>
        /// Base is destroyed first, then the MapView is told to release its resources.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            pMapView.OnDestroy();
        }
        public override void OnLowMemory()
        {
            base.OnLowMemory();
            pMapView.OnLowMemory();
        }

        /// <summary>
        /// Completes setup once the SDK delivers the map. Nothing at all happens when the map is
        /// null, and in that case NotifyOnMapReady is not called either.
        /// </summary>
        public void OnMapReady(GoogleMap map)
        {
            // The background is set to transparent again here, as in OnCreateView.
            pMapView.SetBackgroundColor(Android.Graphics.Color.Transparent);
            if (map != null)
            {
                // pMap must be assigned before the annotation loop below, because AddAnnotation
                // returns immediately while pMap is null.
                pMap = map;

                pMap.UiSettings.MapToolbarEnabled = false;
                // Hooks every map event this fragment reacts to. The click, drag, polyline and
                // camera handlers below all run only after this point.
                pMap.MapClick += pMap_MapClick;
                pMap.MarkerClick += pMap_MarkerClick;
                pMap.MarkerDragStart += pMap_MarkerDragStart;
                pMap.MarkerDrag += pMap_MarkerDrag;
                pMap.MarkerDragEnd += pMap_MarkerDragEnd;
                pMap.PolylineClick += PMap_PolylineClick;
                pMap.CameraMoveStarted += pMap_CameraMoveStarted;
                pMap.CameraChange += pMap_CameraChange;
                pMap.CameraMoveCanceled += pMap_CameraMoveCanceled;
                pMap.CameraIdle += pMap_CameraIdle;

                // imposta la finestra informativa (InfoWindows customized)
                pMap.SetInfoWindowAdapter(new EMapFragmentInfoWindowAdapter(this));


                // Adds the annotations the widget already holds, including any that were added
                // before the map was ready and therefore skipped.
                foreach (com.zalvono.ui.Widgets.MapViewerAnnotation ann in ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).Annotations)
                {
                    AddAnnotation(ann);
                }
                // Starting camera target is latitude 45, longitude 0. Only the target changes; the
                // zoom stays at the map's current value.
                LatLng Coordinates = new LatLng(45, 0);
                CameraUpdate center = CameraUpdateFactory.NewLatLng(Coordinates);
                pMap.MoveCamera(center);
                try
                {
                    ZALVONOApplication env = ZALVONOApplication.GetInstance();
                    com.zalvono.ui.Widgets.MapViewer mapviewer = (com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget;
                    // Map padding comes from the widget's CompassMargin, with every side scaled by
                    // LayoutMeasureY, Left and Right included. The padding moves the map's own
                    // controls, such as the compass, inward.
                    pMap.SetPadding(
                           (int)env.DeviceInfo.LayoutMeasureY(mapviewer.CompassMargin.Left),
                           (int)env.DeviceInfo.LayoutMeasureY(mapviewer.CompassMargin.Top),
                           (int)env.DeviceInfo.LayoutMeasureY(mapviewer.CompassMargin.Right),
                           (int)env.DeviceInfo.LayoutMeasureY(mapviewer.CompassMargin.Bottom));
                }
                catch (Exception ex)
                {

                    // A failure while reading the margins or setting the padding is logged, and
                    // setup carries on to the notification.
                    AppLog.Write("Errore compass: " + ex.ToString());
                }
                // Called last, so the owner is notified only after the events are hooked and the
                // annotations are drawn.
                pParentOSWidget.NotifyOnMapReady();
            }
        }


        /// <summary>
        /// Maps a clicked polyline back to its registry entry and reports the entry's source
        /// annotation to the widget.
        /// </summary>
        private void PMap_PolylineClick(object sender, GoogleMap.PolylineClickEventArgs e)
        {
            EMapInternalElements targetIE = FindIEFromNative(e.Polyline);

            ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).NotifyPolylineClick((com.zalvono.ui.Widgets.MapViewerAnnotation)targetIE.Source);
        }

        /// <summary>
        /// A finished or cancelled camera move clears UserTouchOnMap, which pMap_CameraMoveStarted
        /// set when the user began a gesture.
        /// </summary>
        private void pMap_CameraIdle(object sender, EventArgs e)
        {
            ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).UserTouchOnMap = false;

        }

        private void pMap_CameraMoveCanceled(object sender, EventArgs e)
        {
            ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).UserTouchOnMap = false;
        }

        private void pMap_CameraMoveStarted(object sender, GoogleMap.CameraMoveStartedEventArgs e)
        {
            // Only moves started by a user gesture set the flag. Moves started by AnimateCamera or
            // MoveCamera in this class leave it unchanged.
            if (e.Reason == GoogleMap.OnCameraMoveStartedListener.ReasonGesture)
            {
                ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).UserTouchOnMap = true;
            }
        }

        /// <summary>
        /// Raised on every camera change, whether it comes from code or from a gesture.
        /// </summary>
        private void pMap_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).RaiseOnCameraChanged();
            
        }

        /// <summary>
        /// A tap on empty map re-opens the info windows of annotations that cannot be deselected.
        /// </summary>
        private void pMap_MapClick(object sender, GoogleMap.MapClickEventArgs e)
        {
            ShowLockedInfoWindowForAnnotations();
        }

        /// <summary>
        /// For each widget annotation with CanDeselect false, it looks up a registry entry through
        /// FindIEFromNative and, when that entry holds a Marker, shows the marker's info window. It
        /// runs on map clicks and before marker clicks are reported.
        /// </summary>
        private void ShowLockedInfoWindowForAnnotations()
        {
            foreach (com.zalvono.ui.Widgets.MapViewerAnnotation ann in ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).Annotations)
            {
                if (!ann.CanDeselect)
                {
                    var ie = FindIEFromNative(ann);
                    if (ie != null && ie.Native is Marker)
                    {
                        (ie.Native as Marker).ShowInfoWindow();
                    }
                }
            }

        }

        private void pMap_MarkerDragStart(object sender, GoogleMap.MarkerDragStartEventArgs e)
        {
        }
        private void pMap_MarkerDrag(object sender, GoogleMap.MarkerDragEventArgs e)
        {
        }
        /// <summary>
        /// When a drag ends, the new marker position is written back to the source pushpin through
        /// SetPosition. For vertex markers of editable polylines and shapes, that source is the
        /// vertex itself.
        /// </summary>
        private void pMap_MarkerDragEnd(object sender, GoogleMap.MarkerDragEndEventArgs e)
        {
            EMapInternalElements ie = FindIEFromNative(e.Marker);
            if (ie != null)
            {
                ((com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)ie.Source).SetPosition(e.Marker.Position.Latitude, e.Marker.Position.Longitude);
            }
        }


        /// <summary>
        /// Finds the first registry entry whose native object has the same string form as the
        /// argument. It compares ToString results, not references, and returns null when nothing
        /// matches or the registry is empty.
        /// </summary>
        internal EMapInternalElements FindIEFromNative(object native)
        {
            for (int i = 0; i < pAllocatedObjects.Count; i++)
            {
                EMapInternalElements aie = pAllocatedObjects[i];
                if (aie.Native.ToString() == native.ToString())
                {
                    return aie;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every entry whose Source is the very same instance, compared by reference. It
        /// returns a new list, empty when nothing matches, so callers can remove entries from the
        /// registry while they iterate the result.
        /// </summary>
        List<EMapInternalElements> FindIEFromSource(object source)
        {
            List<EMapInternalElements> res = new List<EMapInternalElements>();
            for (int i = 0; i < pAllocatedObjects.Count; i++)
            {
                EMapInternalElements aie = pAllocatedObjects[i];
                if (aie.Source == source)
                {
                    res.Add(aie);
                }
            }
            return res;
        }

        /// <summary>
        /// Locked info windows are re-opened first. Then the source annotation of the clicked
        /// marker is reported to the widget.
        /// </summary>
        private void pMap_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {

            ShowLockedInfoWindowForAnnotations();
            EMapInternalElements targetIE = FindIEFromNative(e.Marker);
            ((com.zalvono.ui.Widgets.MapViewer)pParentOSWidget.AttachedWidget).RaiseOnAnnotationClick((com.zalvono.ui.Widgets.MapViewerAnnotation)targetIE.Source);
            // Leaving Handled false lets the map run its default marker-click behaviour as well.
            e.Handled = false;
        }

        public void AddAnnotation(com.zalvono.ui.Widgets.MapViewerAnnotation annotation)
        {
            // Before OnMapReady nothing is drawn and no handler is attached. OnMapReady adds the
            // widget's annotations once the map exists.
            if (pMap == null)
            {
                return;
            }
            // Each handler is taken off before it is attached, so an annotation added again, as
            // one shown again after being hidden is, runs each handler once.
            annotation.FocusRequested -= annotation_FocusRequested;
            annotation.FocusRequested += annotation_FocusRequested;
            annotation.FocusRequestedWithNoAnimation -= annotation_FocusRequestedWithNoAnimation;
            annotation.FocusRequestedWithNoAnimation += annotation_FocusRequestedWithNoAnimation;
            annotation.PropertiesChanged -= Annotation_PropertiesChanged;
            annotation.PropertiesChanged += Annotation_PropertiesChanged;
            #region PUSHPIN
            // CreateMarker registers the circle and the marker itself, and when ShowPin is false
            // it adds only the circle.
            if (annotation is com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)
            {
                com.zalvono.ui.Widgets.MapViewerPushpinAnnotation annPushPin = (com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)annotation;
                Marker nativeMarker = CreateMarker(annPushPin);
                pAnnotations.Add(annPushPin);
                annPushPin.PropertiesChanged -= AnnPushPin_PropertiesChanged;
                annPushPin.PropertiesChanged += AnnPushPin_PropertiesChanged;

            }
            #endregion
            #region SHAPE
            // CreatePolygon registers the polygon and, when the shape is editable, one marker per
            // vertex. The Changed event rebuilds all of them.
            if (annotation is com.zalvono.ui.Widgets.MapViewerShapeAnnotation)
            {
                com.zalvono.ui.Widgets.MapViewerShapeAnnotation annShape = (com.zalvono.ui.Widgets.MapViewerShapeAnnotation)annotation;
                Polygon poly = CreatePolygon(annShape);
                annShape.Changed -= annShape_Changed;
                annShape.Changed += annShape_Changed;
                annShape.PropertiesChanged -= AnnShape_PropertiesChanged;
                annShape.PropertiesChanged += AnnShape_PropertiesChanged;
                
            }
            #endregion
            #region POLYLINE 
            if (annotation is com.zalvono.ui.Widgets.MapViewerPolylineAnnotation)
            {
                com.zalvono.ui.Widgets.MapViewerPolylineAnnotation annPolyline = (com.zalvono.ui.Widgets.MapViewerPolylineAnnotation)annotation;

                var nativePolyLine = CreatePolyline(annPolyline);
                // CreatePolyline returns null for fewer than two points. In that case no line is
                // registered, although editable vertex markers are still added.
                if (nativePolyLine != null)
                {
                    pAllocatedObjects.Add(new EMapInternalElements(nativePolyLine, annPolyline));
                }
                // Each vertex of an editable polyline gets a draggable marker whose source is the
                // vertex, so pMap_MarkerDragEnd updates that vertex. A vertex icon is used only
                // when it is a Bitmap, and it is not resized.
                if (annPolyline.Editable)
                {
                    for (int i = 0; i < annPolyline.PointCount; i++)
                    {
                        MarkerOptions ops = new MarkerOptions();
                        ops.SetPosition(new LatLng(annPolyline[i].Latitude, annPolyline[i].Longitude));
                        ops.Draggable(true);
                        if (annPolyline[i].Icon is Bitmap)
                        {
                            ops.SetIcon(BitmapDescriptorFactory.FromBitmap((Bitmap)annPolyline[i].Icon));
                        }
                        Marker nativeMarker = pMap.AddMarker(ops);
                        pAllocatedObjects.Add(new EMapInternalElements(nativeMarker, annPolyline[i]));
                    }
                }
                pAnnotations.Add(annPolyline);

            }
            #endregion
            #region GROUP
            if (annotation is com.zalvono.ui.Widgets.MapViewerGroupAnnotations)
            {
                com.zalvono.ui.Widgets.MapViewerGroupAnnotations group = (com.zalvono.ui.Widgets.MapViewerGroupAnnotations)annotation;
                // A heat-map group draws one tile overlay from all child positions. Its children
                // get no registry entries and no handlers.
                if (group.IsHeatmap)
                {
                    List<LatLng> coordinates = new List<LatLng>();
                    for (int i = 0; i < group.AnnotationsCount; i++)
                    {
                        // Every child of a heat-map group is cast to a pushpin. Only its latitude
                        // and longitude are used.
                        com.zalvono.ui.Widgets.MapViewerPushpinAnnotation ppAnnotation = (com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)group[i];
                        LatLng latLng = new LatLng(ppAnnotation.Latitude, ppAnnotation.Longitude);
                        coordinates.Add(latLng);
                    }
                    HeatmapTileProvider provider = new HeatmapTileProvider.Builder().Data(coordinates).Build();
                    TileOverlay overlay = pMap.AddTileOverlay(new TileOverlayOptions().InvokeTileProvider(provider));
                    // The new overlay is added before the old one with the same Name is removed,
                    // so the dictionary always holds the overlay currently shown.
                    if (pTileOverlays.ContainsKey(group.Name))
                    {
                        pTileOverlays[group.Name].Remove();
                        pTileOverlays[group.Name] = overlay;
                    }
                    else
                    {
                        pTileOverlays.Add(group.Name, overlay);
                    }
                }
                else
                {
                    // Children of an ordinary group are added one by one. Each child gets its own
                    // handlers and registry entries, and nested groups recurse.
                    for (int i = 0; i < group.AnnotationsCount; i++)
                    {
                        AddAnnotation(group[i]);
                    }
                }
            }
            #endregion
        }


        /// <summary>
        /// A FillColor change is applied in place to the existing polygon. Any remaining property
        /// names trigger a full rebuild.
        /// </summary>
        private void AnnShape_PropertiesChanged(object sender, List<string> properties)
        {
            if(properties.Contains("FillColor"))
            {
                // FillColor is removed from the list so that the count below counts only the other
                // properties. Example: ["FillColor"] only recolours the polygon, while
                // ["FillColor", another name] recolours it and then rebuilds it.
                properties.Remove("FillColor");
                com.zalvono.ui.Widgets.MapViewerShapeAnnotation annShape = (com.zalvono.ui.Widgets.MapViewerShapeAnnotation)sender;
                // The list also holds the vertex-marker entries, but only the Polygon entries are
                // recoloured.
                List<EMapInternalElements> thisSourceElements = GetElementsToRemoveFor(annShape);
                foreach (EMapInternalElements ie in thisSourceElements)
                {
                    if (ie.Native is Polygon)
                    {
                        ((Polygon)ie.Native).FillColor = UISupport.ToAndroidColor(annShape.FillColor, new Android.Graphics.Color(0x7FD3B000)).ToArgb();
                    }
                }

            }
            // Any other property that is still listed rebuilds the whole polygon through
            // annShape_Changed, while the shape is visible: a hidden shape stays off the map.
            if (properties.Count > 0 && ((com.zalvono.ui.Widgets.MapViewerShapeAnnotation)sender).Visible)
            {
                annShape_Changed(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Applies pushpin property changes to the pin's existing marker and circle without
        /// re-adding the pin.
        /// </summary>
        private void AnnPushPin_PropertiesChanged(object sender, List<string> properties)
        {
            // The entries are collected once, into a separate list, so RemoveAllocatedObject can
            // delete registry entries inside the loops below.
            List<EMapInternalElements> thisSourceElements = FindIEFromSource(sender);
            com.zalvono.ui.Widgets.MapViewerPushpinAnnotation annPushPin = (com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)sender;
            // A new position moves the marker and the area circle together.
            if (properties.Contains("Position"))
            {

                foreach (EMapInternalElements ie in thisSourceElements)
                {
                    if (ie.Native is Marker)
                    {
                        ((Marker)ie.Native).Position = new LatLng(annPushPin.Latitude, annPushPin.Longitude);
                    }
                    if (ie.Native is Circle)
                    {
                        ((Circle)ie.Native).Center = new LatLng(annPushPin.Latitude, annPushPin.Longitude);
                    }
                }
            }
            // The icon is resolved through the caches again, then the anchor and the icon are
            // applied to each marker of the pin.
            if (properties.Contains("Icon"))
            {
                BitmapDescriptor bd = GetIconForMarker(annPushPin);
                if (bd != null)
                {
                    foreach (EMapInternalElements ie in thisSourceElements)
                    {
                        if (ie.Native is Marker)
                        {
                            ((Marker)ie.Native).SetAnchor(annPushPin.AnchorU, annPushPin.AnchorV);
                            ((Marker)ie.Native).SetIcon(bd);
                        }
                    }
                }
            }

            // If a circle exists, it is resized while ShowArea is on and Radius is non-zero, and
            // removed otherwise. If there is no circle, one is created when the new values call
            // for it.
            if (properties.Contains("ShowArea") || properties.Contains("Radius"))
            {
                bool doAdd = false;
                foreach (EMapInternalElements ie in thisSourceElements)
                {
                    if (ie.Native is Circle)
                    {
                        doAdd = true;
                        // Example: ShowArea true and Radius 300 resize the circle to 300 meters,
                        // while Radius 0 or ShowArea false remove it.
                        if (annPushPin.ShowArea && annPushPin.Radius != 0)
                        {
                            ((Circle)ie.Native).Radius = annPushPin.Radius;
                        }
                        else
                        {
                            RemoveAllocatedObject(ie);
                        }
                    }
                }
                // No circle was found. AddCircleRadius checks ShowArea and Radius itself, so
                // turning the area off on a pin without a circle changes nothing.
                if (!doAdd)
                {
                    AddCircleRadius(annPushPin);
                }
            }
            // A title or text change opens the marker's info window again, so its content is drawn
            // anew.
            if (properties.Contains("InfoTitle") || properties.Contains("InfoText"))
            {
                foreach (EMapInternalElements ie in thisSourceElements)
                {
                    if (ie.Native is Marker)
                    {
                        ((Marker)ie.Native).ShowInfoWindow();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the properties common to all annotation types. It is subscribed before the
        /// type-specific handlers in AddAnnotation.
        /// </summary>
        private void Annotation_PropertiesChanged(object sender, List<string> properties)
        {
            com.zalvono.ui.Widgets.MapViewerAnnotation annotation = (com.zalvono.ui.Widgets.MapViewerAnnotation)sender;
            if (properties.Contains("Visible"))
            {
                if (annotation.Visible)
                {
                    // Showing an annotation removes and then re-adds it, which rebuilds the native
                    // objects from the current properties and does not leave the old ones on the
                    // map.
                    RemoveAnnotation(annotation);
                    AddAnnotation(annotation);
                }
                else
                {
                    // Hiding removes only the native objects, their entries and a heat map's
                    // overlay. The annotation keeps its event subscriptions.
                    RemoveAnnotation(annotation);
                }
            }
            // Collected after the visibility handling, so that the entries of freshly rebuilt
            // objects are found.
            List<EMapInternalElements> thisSourceElements = FindIEFromSource(sender);
            // Only polyline entries take the new colour, with blue when StrokeColor gives none.
            if (properties.Contains("StrokeColor"))
            {
                foreach (EMapInternalElements ie in thisSourceElements)
                {
                    if (ie.Native is Polyline)
                    {
                        ((Polyline)ie.Native).Color = UISupport.ToAndroidColor(annotation.StrokeColor, Android.Graphics.Color.Blue);
                    }
                }
            }
        }

        /// <summary>
        /// Iterates a list that is separate from the registry, so removing from the registry here
        /// does not disturb the loop.
        /// </summary>
        void RemoveAllocatedObjects(List<EMapInternalElements> ieToRemove)
        {
            for (int i = 0; i < ieToRemove.Count; i++)
            {
                RemoveAllocatedObject(ieToRemove[i]);
            }
        }
        /// <summary>
        /// Takes the native object off the map according to its type and then drops its registry
        /// entry. An entry of any other type is only dropped from the list.
        /// </summary>
        void RemoveAllocatedObject(EMapInternalElements ieToRemove)
        {
            if (ieToRemove.Native is Marker)
            {
                ((Marker)ieToRemove.Native).Remove();
            }
            if (ieToRemove.Native is Circle)
            {
                ((Circle)ieToRemove.Native).Remove();
            }
            if (ieToRemove.Native is Polygon)
            {
                ((Polygon)ieToRemove.Native).Remove();
            }
            if (ieToRemove.Native is Polyline)
            {
                ((Polyline)ieToRemove.Native).Remove();
            }
            pAllocatedObjects.Remove(ieToRemove);
        }




        /// <summary>
        /// Draws the text in white, at the pixel size of font size 8, centred on a copy of the
        /// icon, and wraps the copy as a descriptor.
        /// </summary>
        BitmapDescriptor GetCustomBitmapDescriptor(Bitmap baseBitmap, string text)
        {
            Android.Graphics.Paint paint = new Android.Graphics.Paint(Android.Graphics.PaintFlags.AntiAlias);
            paint.Color = Android.Graphics.Color.White;
            paint.SetTypeface(Android.Graphics.Typeface.Create("Arial", Android.Graphics.TypefaceStyle.Normal));
            paint.TextSize = (float)pParentOSWidget.AttachedWidget.Context.DeviceInfo.FontSizeToPixel(8);

            Android.Graphics.Rect bounds = new Android.Graphics.Rect();
            // The copy is mutable and separate, so the resized bitmap held in pResizeIconCache is
            // never drawn on.
            Android.Graphics.Bitmap resultBitmap = baseBitmap.Copy(Android.Graphics.Bitmap.Config.Argb8888, true);
            paint.GetTextBounds(text, 0, text.Length, bounds);

            float x = (float)(resultBitmap.Width - bounds.Width()) / 2f;
            // bounds.Top is negative above the baseline, so subtracting it lowers the baseline to
            // centre the text. Example: a 48×48 bitmap with text bounds 10 wide, 12 high and Top
            // -12 gives x = 19 and y = 18 + 12 = 30.
            float y = ((float)(resultBitmap.Height - bounds.Height()) / 2f) - (float)(bounds.Top);

            Android.Graphics.Canvas canvas = new Android.Graphics.Canvas(resultBitmap);
            canvas.DrawText(text, x, y, paint);
            return BitmapDescriptorFactory.FromBitmap(resultBitmap);
        }
        /// <summary>
        /// Builds the key from the icon's Java handle and the unscaled icon width and height,
        /// joined with underscores. Icon must be a Bitmap for the cast.
        /// </summary>
        string GetIconKeyFor(com.zalvono.ui.Widgets.MapViewerPushpinAnnotation annPushPin)
        {
            return ((Java.Lang.Object)(Bitmap)annPushPin.Icon).Handle.ToString() + "_" + annPushPin.IconWidth.ToString() + "_" + annPushPin.IconHeight.ToString();
        }
        /// <summary>
        /// Draws the pin's area only when ShowArea is on and Radius is non-zero. The fill falls
        /// back to light green and the stroke to dark green, with stroke width 3.
        /// </summary>
        void AddCircleRadius(com.zalvono.ui.Widgets.MapViewerPushpinAnnotation annPushPin)
        {
            if (annPushPin.ShowArea && annPushPin.Radius != 0)
            {
                CircleOptions ops = new CircleOptions();
                ops.InvokeCenter(new LatLng(annPushPin.Latitude, annPushPin.Longitude));

                ops.InvokeFillColor(UISupport.ToAndroidColor(annPushPin.FillColor, Color.LightGreen).ToArgb());
                ops.InvokeStrokeWidth(3);
                ops.InvokeStrokeColor(UISupport.ToAndroidColor(annPushPin.StrokeColor, Color.DarkGreen).ToArgb());
                // The map treats a circle radius as meters.
                ops.InvokeRadius(annPushPin.Radius);
                Circle areaCircle = pMap.AddCircle(ops);
                pAllocatedObjects.Add(new EMapInternalElements(areaCircle, annPushPin));
                // The circle is also stored on the annotation itself as NativePinRadius.
                annPushPin.NativePinRadius = areaCircle;
            }
        }
        /// <summary>
        /// Registers the area circle first and then, when ShowPin is on, the marker. It returns the
        /// marker, or null when no pin is shown.
        /// </summary>
        Marker CreateMarker(com.zalvono.ui.Widgets.MapViewerPushpinAnnotation annPushPin)
        {
            MarkerOptions ops = new MarkerOptions();
            // The circle is created whatever ShowPin says, so a pin with ShowPin off can still
            // show its area.
            AddCircleRadius(annPushPin);


            if (annPushPin.ShowPin)
            {
                #region icon
                // Icons that are not Bitmaps leave the map's default marker image.
                if (annPushPin.Icon is Bitmap)
                {
                    BitmapDescriptor bd = GetIconForMarker(annPushPin);
                    if (bd != null)
                    {
                        ops.Anchor(annPushPin.AnchorU, annPushPin.AnchorV);
                        ops.SetIcon(bd);
                    }
                }
                #endregion
                ops.Draggable(annPushPin.Draggable);

                ops.SetPosition(new LatLng(annPushPin.Latitude, annPushPin.Longitude));
                // Direction becomes the marker rotation.
                ops.SetRotation((float)annPushPin.Direction);
                // Without InfoActive, the marker has no title or snippet.
                if (annPushPin.InfoActive)
                {
                    ops.SetTitle(annPushPin.InfoTitle);
                    ops.SetSnippet(annPushPin.InfoText);
                }

                Marker nativeMarker = pMap.AddMarker(ops);
                pAllocatedObjects.Add(new EMapInternalElements(nativeMarker, annPushPin));
                // StartSelected opens the info window as soon as the marker is placed.
                if (annPushPin.StartSelected)
                {
                    nativeMarker.ShowInfoWindow();
                }
                return nativeMarker;
            }
            return null;
        }

        /// <summary>
        /// Returns a descriptor for the pin's icon, scaled by the device's VSizeMultiplier, and
        /// reuses cached bitmaps and descriptors under the same key.
        /// </summary>
        BitmapDescriptor GetIconForMarker(com.zalvono.ui.Widgets.MapViewerPushpinAnnotation annPushPin)
        {
            // Both icon sides are scaled by this multiplier. Example: IconWidth 32, IconHeight 40
            // and multiplier 1.5 give a 48×60 bitmap, with the cast dropping any fraction.
            double basewidth = pParentOSWidget.AttachedWidget.Context.DeviceInfo.VSizeMultiplier;

            Bitmap bResize = null;
            BitmapDescriptor bdesc = null;
            string key ="";
            // A non-empty IconCacheID makes pins share the cached bitmap regardless of their
            // actual icon or size.
            if (string.IsNullOrEmpty(annPushPin.IconCacheID))
            {
                key = GetIconKeyFor(annPushPin);
            }
            else
            {
                key = annPushPin.IconCacheID;
            }
            if (!pResizeIconCache.ContainsKey(key))
            {
                bResize = resizeMapIcons((Bitmap)annPushPin.Icon, (int)(annPushPin.IconWidth * basewidth), (int)(annPushPin.IconHeight * basewidth));
                pResizeIconCache.Add(key, bResize);
            }
            else
            {
                bResize = pResizeIconCache[key];
            }
            // A plain icon is stored under the bare key. Example: key "pin" gives descriptor key
            // "pin", and "pin" with IconText "7" gives "pin7".
            if (string.IsNullOrEmpty(annPushPin.IconText))
            {
                if (!pResizeIconDescriptorCache.ContainsKey(key))
                {
                    bdesc = BitmapDescriptorFactory.FromBitmap(bResize);
                    pResizeIconDescriptorCache.Add(key, bdesc);
                }
                else
                {
                    bdesc = pResizeIconDescriptorCache[key];
                }

            }
            else
            {
                // Labelled icons are drawn once per key and text pair and then reused.
                if (!pResizeIconDescriptorCache.ContainsKey(key + annPushPin.IconText))
                {
                    bdesc = GetCustomBitmapDescriptor(bResize, annPushPin.IconText);
                    pResizeIconDescriptorCache.Add(key + annPushPin.IconText, bdesc);
                }
                else
                {
                    bdesc = pResizeIconDescriptorCache[key + annPushPin.IconText];
                }


            }
            return bdesc;
        }
        private Bitmap resizeMapIcons(Bitmap source, int width, int height)
        {
            // The false argument scales without bilinear filtering.
            return Bitmap.CreateScaledBitmap(source, width, height, false);
        }

        /// <summary>
        /// Builds the polygon from the shape's points and registers it. It also adds the shape to
        /// pAnnotations and, for editable shapes, one marker per vertex.
        /// </summary>
        Polygon CreatePolygon(com.zalvono.ui.Widgets.MapViewerShapeAnnotation annShape)
        {
            Polygon nativePoly = null;
            PolygonOptions ops = new PolygonOptions();
            // Stroke colour and width 1 are fixed. The fill comes from FillColor, with a fixed
            // fallback colour.
            ops.InvokeStrokeColor(0xEAE6C0);
            ops.InvokeStrokeWidth(1);
            ops.InvokeFillColor(UISupport.ToAndroidColor(annShape.FillColor, new Android.Graphics.Color(0x7FD3B000)).ToArgb());
            for (int i = 0; i < annShape.PointCount; i++)
            {
                ops.Add(new LatLng(annShape[i].Latitude, annShape[i].Longitude));
            }

            nativePoly =  pMap.AddPolygon(ops);
            pAllocatedObjects.Add(new EMapInternalElements(nativePoly, annShape));
            if (annShape.Editable)
            {
                // The vertex markers go through CreateMarker, so each vertex also brings its own
                // area circle when ShowArea and Radius are set.
                for (int i = 0; i < annShape.PointCount; i++)
                {
                    CreateMarker(annShape[i]);
                }
            }
            pAnnotations.Add(annShape);
            return nativePoly;
        }
        /// <summary>
        /// Returns the unregistered polyline, or null for fewer than two points. AddAnnotation does
        /// the registering.
        /// </summary>
        Polyline CreatePolyline(com.zalvono.ui.Widgets.MapViewerPolylineAnnotation annPolyline)
        {
            Polyline nativePoly = null;
            PolylineOptions ops = new PolylineOptions();
            ops.InvokeJointType(JointType.Round);
            ops.InvokeWidth((float)annPolyline.StrokeWidth);
            ops.InvokeColor((int)UISupport.ToAndroidColor(annPolyline.StrokeColor, Android.Graphics.Color.Blue));
            // Clickable is needed for the map to raise PolylineClick, which pMap_PolylineClick
            // forwards to the widget.
            ops.Clickable(true);
            if (annPolyline.PointCount > 1)
            {
                for (int i = 0; i < annPolyline.PointCount; i++)
                {
                    ops.Add(new LatLng(annPolyline[i].Latitude, annPolyline[i].Longitude));
                }

                nativePoly =  pMap.AddPolyline(ops);
            }
            return nativePoly;
        }

        /// <summary>
        /// This collects every tracked element that belongs to the annotation. For shapes and
        /// editable polylines it includes the vertex markers, and for groups it recurses into the
        /// children. Heat map overlays are not tracked here; RemoveAnnotation deletes them
        /// separately.
        /// </summary>
        List<EMapInternalElements> GetElementsToRemoveFor(com.zalvono.ui.Widgets.MapViewerAnnotation objToRemove)
        {
            List<EMapInternalElements> ieToRemove = new List<EMapInternalElements>();
            if (objToRemove is com.zalvono.ui.Widgets.MapViewerShapeAnnotation)
            {
                com.zalvono.ui.Widgets.MapViewerShapeAnnotation annShape = (com.zalvono.ui.Widgets.MapViewerShapeAnnotation)objToRemove;
                ieToRemove.AddRange(FindIEFromSource(annShape));
                // Each vertex's entries include its marker and any area circle that CreateMarker
                // drew for it.
                for (int i = 0; i < annShape.PointCount; i++)
                {
                    ieToRemove.AddRange(FindIEFromSource(annShape[i]));
                }
            }
            
            if (objToRemove is com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)
            {
                ieToRemove.AddRange(FindIEFromSource(objToRemove));
            }
            if (objToRemove is com.zalvono.ui.Widgets.MapViewerPolylineAnnotation)
            {
                com.zalvono.ui.Widgets.MapViewerPolylineAnnotation annShape = (com.zalvono.ui.Widgets.MapViewerPolylineAnnotation)objToRemove;
                ieToRemove.AddRange(FindIEFromSource(annShape));
                for (int i = 0; i < annShape.PointCount; i++)
                {
                    ieToRemove.AddRange(FindIEFromSource(annShape[i]));
                }
            }
            if (objToRemove is com.zalvono.ui.Widgets.MapViewerGroupAnnotations)
            {
                com.zalvono.ui.Widgets.MapViewerGroupAnnotations annGroup = (com.zalvono.ui.Widgets.MapViewerGroupAnnotations)objToRemove;
                for (int i = 0; i < annGroup.AnnotationsCount; i++)
                {
                    // Groups own no entries of their own, so only their children's entries are
                    // collected, recursively.
                    ieToRemove.AddRange(GetElementsToRemoveFor(annGroup[i]));
                }
            }
            return ieToRemove;
        }

        /// <summary>
        /// Rebuilds the shape when its geometry or another property changes. The new polygon and
        /// markers are created before the old ones are removed.
        /// </summary>
        private void annShape_Changed(object sender, EventArgs e)
        {
            com.zalvono.ui.Widgets.MapViewerShapeAnnotation annShape = (com.zalvono.ui.Widgets.MapViewerShapeAnnotation)sender;

            // The old entries are gathered before CreatePolygon adds the new ones, so the removal
            // below deletes only the previous objects.
            List<EMapInternalElements> ieToRemove = GetElementsToRemoveFor(annShape);
            CreatePolygon(annShape);
            if (ieToRemove != null)
            {
                RemoveAllocatedObjects(ieToRemove);
            }
        }

        /// <summary>
        /// Sets the map type for a known style. Nothing changes before the map is ready or for any
        /// value not handled here.
        /// </summary>
        public void SetMapStyle(com.zalvono.ui.Widgets.enumMapStyle mapstyle)
        {
            if (pMap != null)
            {
                switch (mapstyle)
                {
                    case com.zalvono.ui.Widgets.enumMapStyle.msNormal:
                        {
                            pMap.MapType = GoogleMap.MapTypeNormal;
                            break;
                        }
                    case com.zalvono.ui.Widgets.enumMapStyle.msSatellite:
                        {
                            pMap.MapType = GoogleMap.MapTypeSatellite;
                            break;
                        }
                    case com.zalvono.ui.Widgets.enumMapStyle.msTerrain:
                        {
                            pMap.MapType = GoogleMap.MapTypeTerrain;
                            break;
                        }
                    case com.zalvono.ui.Widgets.enumMapStyle.msHybrid:
                        {
                            pMap.MapType = GoogleMap.MapTypeHybrid;
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Cycles the map type Normal → Satellite → Terrain → Hybrid → Normal. Any other current
        /// type is left as it is.
        /// </summary>
        public void SwitchMapStyle()
        {

            if (pMap != null)
            {
                switch (pMap.MapType)
                {
                    case GoogleMap.MapTypeNormal:
                        {
                            pMap.MapType = GoogleMap.MapTypeSatellite;
                            break;
                        }
                    case GoogleMap.MapTypeSatellite:
                        {
                            pMap.MapType = GoogleMap.MapTypeTerrain;
                            break;
                        }
                    case GoogleMap.MapTypeTerrain:
                        {
                            pMap.MapType = GoogleMap.MapTypeHybrid;
                            break;
                        }
                    case GoogleMap.MapTypeHybrid:
                        {
                            pMap.MapType = GoogleMap.MapTypeNormal;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Same as annotation_FocusRequested but jumps the camera without animation.
        /// </summary>
        private void annotation_FocusRequestedWithNoAnimation(object sender, com.zalvono.ui.Widgets.FocusRequestedEventArgs e)
        {
            DoFocus(sender, false, e.MantainZoom, e.AreaRadius);
        }
        private void annotation_FocusRequested(object sender, com.zalvono.ui.Widgets.FocusRequestedEventArgs e)
        {
            DoFocus(sender, true, e.MantainZoom, e.AreaRadius);
        }

        /// <summary>
        /// Routes each annotation kind to its FocusAddBoundary overload. Groups come back here for
        /// every child, so nested groups are walked fully.
        /// </summary>
        void FocusAddBoundaryBase(LatLngBounds.Builder boundsBuilder, com.zalvono.ui.Widgets.MapViewerAnnotation baseAnn)
        {
            if (baseAnn is com.zalvono.ui.Widgets.MapViewerGroupAnnotations)
            {
                FocusAddBoundary(boundsBuilder, (com.zalvono.ui.Widgets.MapViewerGroupAnnotations)baseAnn);
            }
            if (baseAnn is com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)
            {
                FocusAddBoundary(boundsBuilder,
                        ((com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)baseAnn), null);
            }
            if (baseAnn is com.zalvono.ui.Widgets.MapViewerPolylineAnnotation)
            {
                FocusAddBoundary(boundsBuilder,
                      (com.zalvono.ui.Widgets.MapViewerPolylineAnnotation)baseAnn);
            }
            if (baseAnn is com.zalvono.ui.Widgets.MapViewerShapeAnnotation)
            {
                FocusAddBoundary(boundsBuilder,
                       (com.zalvono.ui.Widgets.MapViewerShapeAnnotation)baseAnn);
            }
        }

        /// <summary>
        /// Includes the pin's centre and, when the radius is non-zero, four points 1.02 times the
        /// radius away at 0, 90, 180 and 270 degrees, so the whole area circle fits with a small
        /// margin.
        /// </summary>
        void FocusAddBoundary(LatLngBounds.Builder boundsBuilder, com.zalvono.ui.Widgets.MapViewerPushpinAnnotation annotation, double? RadiusToUse)
        {
            LatLng c = new LatLng(annotation.Latitude, annotation.Longitude);
            boundsBuilder.Include(c);
            double radius = annotation.Radius;
            // A forced radius replaces the pin's own, and a forced 0 keeps only the centre.
            if (RadiusToUse != null)
            {
                radius = RadiusToUse.Value;
            }
            if (radius != 0)
            {
                // Example: radius 500 puts the four extra points 510 meters from the centre.
                LatLng c2 = ToLatLng(com.zalvono.ui.Widgets.MapUtilities.translateCoordinates(radius * 1.02, annotation, com.zalvono.ui.Widgets.MapUtilities.deg2rad(0)));
                boundsBuilder.Include(c2);
                LatLng c3 = ToLatLng(com.zalvono.ui.Widgets.MapUtilities.translateCoordinates(radius * 1.02, annotation, com.zalvono.ui.Widgets.MapUtilities.deg2rad(90)));
                boundsBuilder.Include(c3);
                LatLng c4 = ToLatLng(com.zalvono.ui.Widgets.MapUtilities.translateCoordinates(radius * 1.02, annotation, com.zalvono.ui.Widgets.MapUtilities.deg2rad(180)));
                boundsBuilder.Include(c4);
                LatLng c5 = ToLatLng(com.zalvono.ui.Widgets.MapUtilities.translateCoordinates(radius * 1.02, annotation, com.zalvono.ui.Widgets.MapUtilities.deg2rad(270)));
                boundsBuilder.Include(c5);
            }
        }
        void FocusAddBoundary(LatLngBounds.Builder boundsBuilder, com.zalvono.ui.Widgets.MapViewerPolylineAnnotation polyline)
        {
            // Vertices are passed with no forced radius, so each vertex's own Radius widens the
            // bounds.
            for (int j = 0; j < polyline.PointCount; j++)
            {
                FocusAddBoundary(boundsBuilder, polyline[j], null);
            }
        }
        void FocusAddBoundary(LatLngBounds.Builder boundsBuilder, com.zalvono.ui.Widgets.MapViewerShapeAnnotation shape)
        {
            for (int j = 0; j < shape.PointCount; j++)
            {
                FocusAddBoundary(boundsBuilder, shape[j], null);
            }
        }
        void FocusAddBoundary(LatLngBounds.Builder boundsBuilder, com.zalvono.ui.Widgets.MapViewerGroupAnnotations groups)
        {
            for (int j = 0; j < groups.AnnotationsCount; j++)
            {
                FocusAddBoundaryBase(boundsBuilder, groups[j]);
            }
        }



        /// <summary>
        /// Moves or animates the camera onto the requesting annotation. A pin with no radius gets a
        /// point-and-zoom camera; pins with a radius, polylines, shapes and groups are fitted to
        /// their bounds.
        /// </summary>
        void DoFocus(object sender, bool animated, bool MantainZoom, double? ForceRadius)
        {
            // Passed as the padding argument of NewLatLngBounds, so the fitted bounds stay 30
            // pixels from the view edges.
            var cameraSpeed = 30;
            if (sender is com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)
            {
                com.zalvono.ui.Widgets.MapViewerPushpinAnnotation annotation = (com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)sender;
                double radius = annotation.Radius;
                if (ForceRadius != null)
                {
                    radius = ForceRadius.Value;
                }
                // With no radius, the camera centres on the pin at the pin's ZoomLevel, or at the
                // current zoom when MantainZoom is set.
                if (radius == 0)
                {
                    CameraPosition.Builder cameraPosition = new CameraPosition.Builder().Target(new LatLng(annotation.Latitude, annotation.Longitude));
                    if (!MantainZoom)
                    {
                        cameraPosition = cameraPosition.Zoom((float)annotation.ZoomLevel);
                    }
                    else
                    {
                        cameraPosition = cameraPosition.Zoom(pMap.CameraPosition.Zoom);
                    }
                    CameraPosition CP = cameraPosition.Build();
                    if (animated)
                    {
                        pMap.AnimateCamera(CameraUpdateFactory.NewCameraPosition(CP));
                    }
                    else
                    {
                        pMap.MoveCamera(CameraUpdateFactory.NewCameraPosition(CP));
                    }
                }
                else
                {
                    LatLngBounds.Builder boundsBuilder = null;
                    if (boundsBuilder == null)
                    {
                        boundsBuilder = new LatLngBounds.Builder();
                        FocusAddBoundary(boundsBuilder, annotation, radius);
                    }
                    // Any exception from building the bounds or moving the camera is logged, and
                    // the camera stays put.
                    try
                    {
                        if (animated)
                        {
                            pMap.AnimateCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), cameraSpeed));
                        }
                        else
                        {
                            pMap.MoveCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), cameraSpeed));
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine("annotation_FocusRequested:ERROR ");
                    }

                }
            }

            if (sender is com.zalvono.ui.Widgets.MapViewerPolylineAnnotation)
            {
                com.zalvono.ui.Widgets.MapViewerPolylineAnnotation annotation = (com.zalvono.ui.Widgets.MapViewerPolylineAnnotation)sender;

                LatLngBounds.Builder boundsBuilder = null;
                if (boundsBuilder == null)
                {
                    boundsBuilder = new LatLngBounds.Builder();
                    // Bounds cover every vertex of the polyline together with each vertex's
                    // radius.
                    FocusAddBoundary(boundsBuilder, annotation);
                }
                try
                {
                    if (animated)
                    {
                        pMap.AnimateCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), cameraSpeed));
                    }
                    else
                    {
                        pMap.MoveCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), cameraSpeed));
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("annotation_FocusRequested:ERROR ");
                }
            }
            if (sender is com.zalvono.ui.Widgets.MapViewerShapeAnnotation)
            {
                com.zalvono.ui.Widgets.MapViewerShapeAnnotation annotation = (com.zalvono.ui.Widgets.MapViewerShapeAnnotation)sender;

                LatLngBounds.Builder boundsBuilder = null;
                if (boundsBuilder == null)
                {
                    boundsBuilder = new LatLngBounds.Builder();
                    FocusAddBoundary(boundsBuilder, annotation);
                }
                try
                {
                    if (animated)
                    {
                        pMap.AnimateCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), cameraSpeed));
                    }
                    else
                    {
                        pMap.MoveCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), cameraSpeed));
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("annotation_FocusRequested:ERROR " + ex.ToString());
                }
            }
            if (sender is com.zalvono.ui.Widgets.MapViewerGroupAnnotations)
            {
                com.zalvono.ui.Widgets.MapViewerGroupAnnotations annotation = (com.zalvono.ui.Widgets.MapViewerGroupAnnotations)sender;

                LatLngBounds.Builder boundsBuilder = null;
                if (boundsBuilder == null)
                {
                    boundsBuilder = new LatLngBounds.Builder();
                    // Bounds cover every child of the group, recursively.
                    FocusAddBoundary(boundsBuilder, annotation);
                }
                try
                {
                    if (animated)
                    {
                        pMap.AnimateCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), cameraSpeed));
                    }
                    else
                    {
                        pMap.MoveCamera(CameraUpdateFactory.NewLatLngBounds(boundsBuilder.Build(), cameraSpeed));
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("annotation_FocusRequested:ERROR ");
                }
            }
        }

        /// <summary>
        /// Converts a pushpin's coordinates to a LatLng.
        /// </summary>
        LatLng ToLatLng(com.zalvono.ui.Widgets.MapViewerPushpinAnnotation pp)
        {
            return new LatLng(pp.Latitude, pp.Longitude);
        }

        /// <summary>
        /// Removes a heat-map group's overlay, if one is stored under its Name, and then every
        /// registered native object that belongs to the annotation, its vertices or its children.
        /// Event subscriptions stay attached.
        /// </summary>
        public void RemoveAnnotation(com.zalvono.ui.Widgets.MapViewerAnnotation annotation)
        {
            if (annotation is com.zalvono.ui.Widgets.MapViewerGroupAnnotations)
            {
                com.zalvono.ui.Widgets.MapViewerGroupAnnotations group = (com.zalvono.ui.Widgets.MapViewerGroupAnnotations)annotation;
                if (group.IsHeatmap)
                {
                    if (pTileOverlays.ContainsKey(group.Name))
                    {
                        pTileOverlays[group.Name].Remove();
                        pTileOverlays.Remove(group.Name);
                    }
                }
            }

            // For a heat-map group this list is empty, because its children were never registered.
            List<EMapInternalElements> ieToRemove = GetElementsToRemoveFor(annotation);


            if (ieToRemove != null)
            {
                RemoveAllocatedObjects(ieToRemove);
            }
        }
        /// <summary>
        /// Clears every marker, shape and overlay from the map. The registry and the caches are
        /// left as they are.
        /// </summary>
        public void DeallocateMemory()
        {
            pMap.Clear();
        }


    }

}
