/*
 * Hosts a map fragment inside an Android ViewGroup. It forwards annotation, camera, style and
 * projection calls to an EMapFragment, and passes pin, polyline and map-ready events up to the
 * attached MapViewer widget. InitEMap builds two full-size child frame layouts, a map container
 * and an overlay container stacked above it, with ids taken from a static counter. LoadMap must
 * run before any map call, because it creates the fragment and places it into the map container
 * through the activity's support fragment manager. Size comes from the Width and Height fields,
 * not from the parent's measure specs. OnSizeChanged builds a rounded clip path that DispatchDraw
 * applies, and OnInterceptTouchEvent decides for each gesture whether the map, the overlay or a
 * dragged annotation gets the touch.
 */
using System;
using System.Collections.Generic;

namespace com.zalvono.ui.android.controls
{
    public class EMap : Android.Views.ViewGroup, com.zalvono.ui.Widgets.IViewBase
    {
        /// <summary>
        /// Counter shared by every EMap instance. Each instance takes two consecutive values for
        /// its child container ids, so two maps in the same process never reuse a container id.
        /// </summary>
        private static int CONTENT_VIEW_ID = 10101010;
        /// <summary>
        /// Id of the frame layout that receives the map fragment; LoadMap passes it to
        /// FragmentTransaction.Replace.
        /// </summary>
        private int pContentViewID;
        private int pContentViewOverlayID;
        /// <summary>
        /// Layout values stored by the IViewBase properties. pWidth and pHeight drive OnMeasure,
        /// and OnSizeChanged overwrites them with the size actually assigned.
        /// </summary>
        int pLeft;
        int pTop;
        int pWidth;
        int pHeight;
        /// <summary>
        /// Clip padding values are only stored and returned by the ClipPadding properties; nothing
        /// else in this class reads them.
        /// </summary>
        int pClipPaddingLeft;
        int pClipPaddingTop;
        int pClipPaddingRight;
        int pClipPaddingBottom;
        /// <summary>
        /// True when the attached widget's style has a nonzero corner radius. It is set in
        /// OnSizeChanged and read by DispatchDraw.
        /// </summary>
        bool pRounded;
        Style pStyle;
        /// <summary>
        /// Owning widget. Its Context, Window, ParentView and Style are used here, and event
        /// forwarding casts it to MapViewer.
        /// </summary>
        BaseWidget pAttachedWidget;
        EMapOverlayFrameLayout pMapFragmentOverlayContainer;
        EMapFrameLayout pMapFragmentContainer;
        /// <summary>
        /// Null until LoadMap runs; most map methods dereference it and its Map without a check.
        /// </summary>
        EMapFragment pMapFragment;

        Android.Graphics.Paint painterBorder;
        Android.Graphics.Paint painterBackground;

        /// <summary>
        /// Rounded-rectangle clip path, rebuilt on each size change and reused on every draw.
        /// </summary>
        Android.Graphics.Path pRoundedPath = new Android.Graphics.Path();
        
        Android.Graphics.RectF pRoundedRrect = new Android.Graphics.RectF();
        
        /// <summary>
        /// Set only by DisableInteraction and never cleared in this class; while it is set, both
        /// touch handlers return false.
        /// </summary>
        bool pInteractionDisabled = false;
        /// <summary>
        /// Tilt setting reapplied after each SetAllGesturesEnabled call, because that call also
        /// switches tilt.
        /// </summary>
        bool pTiltGesturesEnabled = false;

        /// <summary>
        /// Raised at the end of OnSizeChanged, after the size fields and the clip path are updated.
        /// </summary>
        public event EventHandler SizeChanged;

        int pTranslateX;
        int pTranslateY;
        /// <summary>
        /// Annotation found under the finger on the last Down. On Up, if it is a pushpin, it is
        /// moved to the lift point.
        /// </summary>
        com.zalvono.ui.Widgets.MapViewerAnnotation pSelectedAnnotation;
        /// <summary>
        /// All three constructors go through InitEMap, so both child containers exist however the
        /// view is created.
        /// </summary>
        public EMap(Android.Content.Context context)
            : base(context)
        {
            InitEMap(context);
        }

        public EMap(Android.Content.Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
            InitEMap(context);
        }

        public EMap(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            InitEMap(context);
        }

        /// <summary>
        /// Switches every map gesture on or off, then restores tilt from pTiltGesturesEnabled. For
        /// example, enableAll true with tilt false leaves scroll, zoom and rotate on but tilt off.
        /// This needs pMapFragment.Map to be non-null.
        /// </summary>
        void UpdateMapGestures(bool enableAll)
        {
            pMapFragment.Map.UiSettings.SetAllGesturesEnabled(enableAll);
            pMapFragment.Map.UiSettings.TiltGesturesEnabled = pTiltGesturesEnabled;
        }

        void InitEMap(Android.Content.Context context)
        {
            painterBackground = new Android.Graphics.Paint();
            painterBorder = new Android.Graphics.Paint();

            // One LayoutParams instance is shared by both children; OnLayout places both at full
            // size anyway.
            Android.Views.ViewGroup.LayoutParams lvparams = new Android.Views.ViewGroup.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent);

            // Takes the next counter value and advances it. The first EMap gets the seed and the
            // seed plus one; the second gets the seed plus two and plus three.
            pContentViewID = CONTENT_VIEW_ID;
            CONTENT_VIEW_ID++;

            pMapFragmentContainer = new EMapFrameLayout(context);
            pMapFragmentContainer.Id = pContentViewID;
            pMapFragmentContainer.LayoutParameters = lvparams;
            pMapFragmentContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            // Added first, so the overlay added below is child index 1 and draws above the map.
            AddView(pMapFragmentContainer);
            pMapFragmentContainer.ParentMap = this;

            pContentViewOverlayID = CONTENT_VIEW_ID;
            CONTENT_VIEW_ID++;

            pMapFragmentOverlayContainer = new EMapOverlayFrameLayout(context);
            pMapFragmentOverlayContainer.Id = pContentViewOverlayID;
            pMapFragmentOverlayContainer.LayoutParameters = lvparams;
            pMapFragmentOverlayContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            AddView(pMapFragmentOverlayContainer);
            pMapFragmentOverlayContainer.ParentMap = this;
        }

        /// <summary>
        /// Creates a widget by type name from the assembly given by the attached widget's resource
        /// manager. It copies the attached widget's parent view, window and context onto the new
        /// widget, sets the data context, and sizes it at the given width at 0,0 with a fresh scan
        /// id. Returns null when the created object is not a BaseWidget.
        /// </summary>
        internal BaseWidget CreatwWidgetForAnnotation(int Width, System.Type widgetType, object DataContext)
        {
            object wObj;
            BaseWidget wRes = null;

            // Type.ToString yields the namespace-qualified name that
            // Activator.CreateInstance(assemblyName, typeName) looks up.
            string widgetTypeName = widgetType.ToString();

            // CreateInstance with an assembly name returns an ObjectHandle; Unwrap gives the
            // actual instance.
            wObj = System.Activator.CreateInstance(AttachedWidget.Context.ResourceManager.EXEAssembly.ToString(), widgetTypeName).Unwrap();
            if (wObj is BaseWidget)
            {
                wRes = (BaseWidget)wObj;
                wRes.ParentView = AttachedWidget.ParentView;
                wRes.Window = AttachedWidget.Window;
                wRes.Context = AttachedWidget.Context;
                wRes.DataContext = DataContext;
                int id = AttachedWidget.Context.GetScanID();
                // Height is passed as 0 with the requested Width; the remaining flags are passed
                // as they stand.
                wRes.SetSizeAndPositionV3(0, 0, Width, 0, AttachedWidget.Context.DeviceInfo, true, true, id
                    , true, true);
            }

            return wRes;
        }

        /// <summary>
        /// This and the two methods below cast AttachedWidget to MapViewer, so a widget of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        internal void NotifyPinUnSelected(com.zalvono.ui.Widgets.MapViewerAnnotation annotation)
        {
            ((com.zalvono.ui.Widgets.MapViewer)AttachedWidget).NotifyPinUnSelected(annotation);
        }

        internal void NotifyPinSelected(com.zalvono.ui.Widgets.OnPinSelectedEventArgs e)
        {
            ((com.zalvono.ui.Widgets.MapViewer)AttachedWidget).NotifyPinSelected(e);
        }

        internal void NotifyPolylineClick(com.zalvono.ui.Widgets.MapViewerAnnotation annotation)
        {
            ((com.zalvono.ui.Widgets.MapViewer)AttachedWidget).NotifyPolylineClick(annotation);
        }

        public double GetMaxAreaLengh()
        {
            return pMapFragment.GetMaxAreaLengh();
        }

        public BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            internal set { pAttachedWidget = value; }
        }

        /// <summary>
        /// The container is invalidated after the add so it redraws with the new annotation.
        /// </summary>
        public void AddAnnotation(com.zalvono.ui.Widgets.MapViewerAnnotation annotation)
        {
            pMapFragment.AddAnnotation(annotation);
            pMapFragmentContainer.Invalidate();
        }

        public void NotifyOnMapReady()
        {
            ((com.zalvono.ui.Widgets.MapViewer)pAttachedWidget).NotifyOnMapReady();
        }

        public com.zalvono.ui.Widgets.MapViewerCoordinate GetCenter()
        {
            return pMapFragment.GetCenter();
        }

        public void RemoveAnnotation(com.zalvono.ui.Widgets.MapViewerAnnotation annotation)
        {
            pMapFragment.RemoveAnnotation(annotation);
        }

        public void SwitchMapStyle()
        {
            pMapFragment.SwitchMapStyle();
        }

        public void SetMapStyle(com.zalvono.ui.Widgets.enumMapStyle mapstyle)
        {
            pMapFragment.SetMapStyle(mapstyle);
        }

        /// <summary>
        /// Maps Android ViewStates to the framework Visibility: Visible to Visible, Gone to
        /// Collapse, Invisible to Invisible. Any other state reads as Collapse, and an unknown
        /// value on set leaves the view unchanged.
        /// </summary>
        public Visibility ZALVONOVisibility
        {
            get
            {
                Visibility wRes = com.zalvono.ui.Visibility.Collapse;
                switch(this.Visibility)
                {
                    case Android.Views.ViewStates.Visible:
                        wRes = com.zalvono.ui.Visibility.Visible;
                        break;
                    case Android.Views.ViewStates.Gone:
                        wRes = com.zalvono.ui.Visibility.Collapse;
                        break;
                    case Android.Views.ViewStates.Invisible:
                        wRes = com.zalvono.ui.Visibility.Invisible;
                        break;
                    default:
                        break;
                }
                return wRes;
            }
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible:
                        this.Visibility = Android.Views.ViewStates.Visible;
                        break;
                    case com.zalvono.ui.Visibility.Collapse:
                        this.Visibility = Android.Views.ViewStates.Gone;
                        break;
                    case com.zalvono.ui.Visibility.Invisible:
                        this.Visibility = Android.Views.ViewStates.Invisible;
                        break;
                    default:
                        break;
                }
            }
        }

        internal void SelectAnnotation(com.zalvono.ui.Widgets.MapViewerPushpinAnnotation mvAnnotation, bool animated)
        {
        }

        public Style Style
        {
            get
            {
                return null;
            }
            set
            {
                // The style is kept for OnDraw's background and border painting, and the
                // background is applied at once through UISupport.
                pStyle = value;

                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
            }
        }

        public void SetCameraOn(bool animate, params com.zalvono.ui.Widgets.MapViewerAnnotation[] annotations)
        {
            pMapFragment.SetCameraOn(animate, annotations);
        }

        public int ClipPaddingLeft
        {
            get
            {
                return pClipPaddingLeft;
            }
            set
            {
                pClipPaddingLeft = value;
            }
        }

        /// <summary>
        /// Returning false makes pressed states on children show immediately instead of after the
        /// tap delay Android uses for scrolling containers.
        /// </summary>
        public override bool ShouldDelayChildPressedState()
        {
            return false;
        }

        public int ClipPaddingRight
        {
            get
            {
                return pClipPaddingRight;
            }
            set
            {
                pClipPaddingRight = value;
            }
        }

        public int ClipPaddingTop
        {
            get
            {
                return pClipPaddingTop;
            }
            set
            {
                pClipPaddingTop = value;
            }
        }

        public int ClipPaddingBottom
        {
            get
            {
                return pClipPaddingBottom;
            }
            set
            {
                pClipPaddingBottom = value;
            }
        }

        public int Left
        {
            get
            {
                return pLeft;
            }
            set
            {
                pLeft = value;
            }
        }

        public int Top
        {
            get
            {
                return pTop;
            }
            set
            {
                pTop = value;
            }
        }

        public int TranslateX
        {
            get { return pTranslateX; }
            set { pTranslateX = value; }
        }

        public int TranslateY
        {
            get { return pTranslateY; }
            set { pTranslateY = value; }
        }

        /// <summary>
        /// The setter only stores the value; it takes effect on the next measure pass, since
        /// OnMeasure sizes from pWidth.
        /// </summary>
        public int Width
        {
            get
            {
                return pWidth;
            }
            set
            {
                pWidth = value;
            }
        }

        /// <summary>
        /// Records the assigned size so later OnMeasure passes keep it. pAttachedWidget must be set
        /// before the first layout, since its Style is read here.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;

            if (pAttachedWidget.Style.CornerRadius != 0)
            {
                pRounded = true;
            }
            else
            {
                pRounded = false;
            }

            if (pRounded == true)
            {
                // The style radius is converted to pixels through DeviceInfo.LayoutMeasureX. With
                // w=400 and h=300, the path becomes a 0,0,400,300 rectangle with those corner
                // radii.
                float CornerRadius = (float)ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureX(pAttachedWidget.Style.CornerRadius);

                pRoundedPath.Reset();
                pRoundedRrect.Set(0, 0, w, h);
                pRoundedPath.AddRoundRect(pRoundedRrect, CornerRadius, CornerRadius, Android.Graphics.Path.Direction.Cw);
                pRoundedPath.Close();
            }
            if (SizeChanged != null)
            {
                SizeChanged(this, new EventArgs());
            }

        }
        /// <summary>
        /// Clips both children, the map and the overlay, to the rounded path. Save and
        /// RestoreToCount keep the clip from affecting later drawing on the same canvas.
        /// </summary>
        protected override void DispatchDraw(Android.Graphics.Canvas canvas)
        {
            if (pRounded == true)
            {
                int save = canvas.Save();

                canvas.ClipPath(pRoundedPath);

                base.DispatchDraw(canvas);

                canvas.RestoreToCount(save);
            }
            else
            {
                base.DispatchDraw(canvas);
            }
        }

        public override bool OnTouchEvent(Android.Views.MotionEvent e)
        {
            // Returning false here means this view does not consume the touch.
            if (pInteractionDisabled == true)
            {
                return false;
            }

            return base.OnTouchEvent(e);
        }

        /// <summary>
        /// Checks run in order: disabled interaction, map not yet available, overlay claiming the
        /// event, then annotation handling. Until the map exists, the view never intercepts, so the
        /// event goes to children untouched.
        /// </summary>
        public override bool OnInterceptTouchEvent(Android.Views.MotionEvent ev)
        {
            if (pInteractionDisabled == true)
            {
                return false;
            }

            if(pMapFragment.Map == null)
            {
                return false;
            }

            // When the overlay claims the event, the map is made unclickable and all its gestures
            // are turned off, so dragging on the overlay does not pan the map.
            if (pMapFragmentOverlayContainer.OnInterceptTouchEvent(ev) == true)
            {
                pMapFragment.MapView.Clickable = false;

                UpdateMapGestures(false);

                // Defers to the base ViewGroup result, so the event is normally still dispatched
                // to the children, including the overlay.
                return base.OnInterceptTouchEvent(ev);
            }

            // Every new gesture starts with the map re-enabled, undoing any lock left by an
            // earlier overlay or annotation drag.
            if (ev.ActionMasked == Android.Views.MotionEventActions.Down)
            {
                pMapFragment.MapView.Clickable = true;
                UpdateMapGestures(true);
            }

            try
            {
                // Finger position is stored on every event. On Up, it is the release point used
                // for the pin's new location.
                pMapFragmentContainer.DrawFingerPositionX = ev.GetX();
                pMapFragmentContainer.DrawFingerPositionY = ev.GetY();

                switch (ev.ActionMasked)
                {
                    case Android.Views.MotionEventActions.Down:
                        // A Down on an annotation shows the finger marker and turns map gestures
                        // off, so the drag moves the marker rather than panning the map.
                        pSelectedAnnotation = pMapFragment.GetAnnotationAtScreen(ev.GetX(), ev.GetY());
                        if (pSelectedAnnotation != null)
                        {
                            pMapFragmentContainer.DrawFingerPosition = true;

                            pMapFragment.MapView.Clickable = false;

                            UpdateMapGestures(false);
                        }
                        break;
                    case Android.Views.MotionEventActions.Up:
                        // Up always hides the marker and re-enables the map, whether or not an
                        // annotation was grabbed.
                        pMapFragmentContainer.DrawFingerPosition = false;

                        pMapFragment.MapView.Clickable = true;

                        UpdateMapGestures(true);
                    

                        if ((pSelectedAnnotation != null) &&
                            (pSelectedAnnotation is com.zalvono.ui.Widgets.MapViewerPushpinAnnotation))
                        {
                            // Container coordinates equal this view's coordinates, because
                            // OnLayout places the container at 0,0. The projection turns the
                            // release point into latitude and longitude.
                            Android.Gms.Maps.Model.LatLng latLng = pMapFragment.Map.Projection.FromScreenLocation(new Android.Graphics.Point((int)pMapFragmentContainer.DrawFingerPositionX, (int)pMapFragmentContainer.DrawFingerPositionY));

                            ((com.zalvono.ui.Widgets.MapViewerPushpinAnnotation)pSelectedAnnotation).SetPosition(latLng.Latitude, latLng.Longitude);
                        }
                        break;
                    // Move needs nothing beyond the position update above and the redraw below.
                    case Android.Views.MotionEventActions.Move:

                        break;
                }
                // Redraws the container so the finger marker follows the touch.
                pMapFragmentContainer.Invalidate();
                return base.OnInterceptTouchEvent(ev);
            }
            catch (Exception ex)
            {
                // Any failure is reported to App Center Crashes, together with the event and the
                // null state of the fragment, map view and map. The method then falls through to
                // return false, so the touch is not intercepted.
                Dictionary<string, string> properties = new Dictionary<string, string>();
                properties.Add("ex_stack", ex.TargetSite.ToString());
                properties.Add("event", ev != null ? ev.ToString() : "null");
                properties.Add("pMapFragmentContainer", pMapFragmentContainer != null ? pMapFragmentContainer.ToString() : "null");
                properties.Add("pMapFragment", pMapFragment != null ? pMapFragment.ToString() : "null");
                if (pMapFragment != null)
                {
                    properties.Add("pMapFragment.MapView", pMapFragment.MapView != null ? pMapFragment.MapView.ToString() : "null");
                    properties.Add("pMapFragment.Map", pMapFragment.Map != null ? pMapFragment.Map.ToString() : "null");
                }
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex, properties);
            }
            return false;
        }

        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            // Background is drawn before the base content and the border after it, so the border
            // ends up on top.
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        public override void Invalidate()
        {
            base.Invalidate();
            // The overlay is redrawn whenever this view is invalidated.
            pMapFragmentOverlayContainer.Invalidate();
        }

        public int Height
        {
            get
            {
                return pHeight;
            }
            set
            {
                pHeight = value;
            }
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
        }

        /// <summary>
        /// Creates the fragment only once; later calls do nothing. AttachedWidget.Context must be
        /// an AndroidX FragmentActivity. Commit schedules the transaction instead of running it at
        /// once, so the fragment's view may not exist yet when this returns.
        /// </summary>
        internal void LoadMap()
        {
            if (pMapFragment == null)
            {
                pMapFragment = new EMapFragment((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context, this);

                AndroidX.Fragment.App.FragmentTransaction transaction = ((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context).SupportFragmentManager.BeginTransaction();
                transaction.Replace(pContentViewID, pMapFragment);
                transaction.Commit();

                pMapFragmentContainer.ParentMapFragment = pMapFragment;
            }
        }

        /// <summary>
        /// Ignores the parent's specs. It measures every child exactly at pWidth by pHeight and
        /// reports that size, so a view whose Width was never set and that has not been laid out
        /// measures 0 by 0.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            MeasureChildren((Android.Views.View.MeasureSpec.MakeMeasureSpec(pWidth, Android.Views.MeasureSpecMode.Exactly)), (Android.Views.View.MeasureSpec.MakeMeasureSpec(pHeight, Android.Views.MeasureSpecMode.Exactly)));
            this.SetMeasuredDimension(pWidth, pHeight);
        }
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Each child that is not Gone is placed at 0,0 with this view's measured size, so the
            // map and the overlay always coincide.
            int count = this.ChildCount;
            for (int i = 0; i < count; i++)
            {
                Android.Views.View v = this.GetChildAt(i);
                if (v.Visibility != Android.Views.ViewStates.Gone)
                {
                    v.Layout(0, 0, this.MeasuredWidth, this.MeasuredHeight);
                }
            }
        }

        public void DisableStandardRecognizers()
        {
        }

        /// <summary>
        /// Sets pInteractionDisabled, which is never cleared here. It also makes this view and the
        /// map unclickable and turns gestures off, with tilt still following pTiltGesturesEnabled.
        /// Requires LoadMap and a non-null Map.
        /// </summary>
        public void DisableInteraction()
        {
            pInteractionDisabled = true;

            this.Clickable = false;
            pMapFragment.MapView.Clickable = false;

            UpdateMapGestures(false);
        }

        /// <summary>
        /// Applies the setting by re-enabling all gestures, so calling this also turns every other
        /// map gesture back on.
        /// </summary>
        public void SetTiltGesturesEnabled(bool enabled)
        {
            pTiltGesturesEnabled = enabled;

            UpdateMapGestures(true);
        }

        public void ResetOverlayCoordinates()
        {
            pMapFragmentOverlayContainer.ResetCoordinates();
        }

        /// <summary>
        /// Converts the overlay container's four corner points from screen to latitude and
        /// longitude with the current projection, and adds the camera bearing as CameraHeading.
        /// </summary>
        public com.zalvono.ui.Widgets.OverlayCoordinates GetOverlayCoordinates()
        {
            Android.Gms.Maps.Model.LatLng tl = pMapFragment.Map.Projection.FromScreenLocation(pMapFragmentOverlayContainer.TopLeft);
            Android.Gms.Maps.Model.LatLng tr = pMapFragment.Map.Projection.FromScreenLocation(pMapFragmentOverlayContainer.TopRight);
            Android.Gms.Maps.Model.LatLng br = pMapFragment.Map.Projection.FromScreenLocation(pMapFragmentOverlayContainer.BottomRight);
            Android.Gms.Maps.Model.LatLng bl = pMapFragment.Map.Projection.FromScreenLocation(pMapFragmentOverlayContainer.BottomLeft);

            return new com.zalvono.ui.Widgets.OverlayCoordinates()
            {
                TopLeft = new com.zalvono.ui.Widgets.LatLngPosition() { lat = tl.Latitude, lng = tl.Longitude },
                TopRight = new com.zalvono.ui.Widgets.LatLngPosition() { lat = tr.Latitude, lng = tr.Longitude },
                BottomRight = new com.zalvono.ui.Widgets.LatLngPosition() { lat = br.Latitude, lng = br.Longitude },
                BottomLeft = new com.zalvono.ui.Widgets.LatLngPosition() { lat = bl.Latitude, lng = bl.Longitude },
                CameraHeading = pMapFragment.Map.CameraPosition.Bearing,
            };
        }

        /// <summary>
        /// Centres the camera without animation on the centre of the bounds that contain the four
        /// corners, at a fixed zoom of 17.5 and the given heading. It then passes the corners to
        /// the overlay container.
        /// </summary>
        public void SetOverlayOriginalCoordinates(com.zalvono.ui.Widgets.OverlayCoordinates overlayCoordinates)
        {
            Android.Gms.Maps.Model.LatLng tl = new Android.Gms.Maps.Model.LatLng(overlayCoordinates.TopLeft.lat, overlayCoordinates.TopLeft.lng);
            Android.Gms.Maps.Model.LatLng tr = new Android.Gms.Maps.Model.LatLng(overlayCoordinates.TopRight.lat, overlayCoordinates.TopRight.lng);
            Android.Gms.Maps.Model.LatLng br = new Android.Gms.Maps.Model.LatLng(overlayCoordinates.BottomRight.lat, overlayCoordinates.BottomRight.lng);
            Android.Gms.Maps.Model.LatLng bl = new Android.Gms.Maps.Model.LatLng(overlayCoordinates.BottomLeft.lat, overlayCoordinates.BottomLeft.lng);

            Android.Gms.Maps.Model.LatLngBounds.Builder boundsBuilder = new Android.Gms.Maps.Model.LatLngBounds.Builder();
            boundsBuilder.Include(tl);
            boundsBuilder.Include(tr);
            boundsBuilder.Include(br);
            boundsBuilder.Include(bl);

            Android.Gms.Maps.Model.CameraPosition.Builder cpBuilder = new Android.Gms.Maps.Model.CameraPosition.Builder().Target(boundsBuilder.Build().Center);
            cpBuilder.Zoom(17.5f);
            cpBuilder.Bearing((float)overlayCoordinates.CameraHeading);
            Android.Gms.Maps.Model.CameraPosition camerPosition = cpBuilder.Build();

            pMapFragment.Map.MoveCamera(Android.Gms.Maps.CameraUpdateFactory.NewCameraPosition(camerPosition));

            pMapFragmentOverlayContainer.SetOriginalCoordinates(tl, tr, br, bl);
        }

        public void SetOverlayIsEditable(bool isEditable)
        {
            pMapFragmentOverlayContainer.IsEditable = isEditable;
        }

        /// <summary>
        /// Opposite direction of the conversions in GetOverlayCoordinates: turns latitude and
        /// longitude into a screen point on the map view.
        /// </summary>
        internal Android.Graphics.Point GetScreenPointFromLatLng(Android.Gms.Maps.Model.LatLng coordinates)
        {
            return pMapFragment.Map.Projection.ToScreenLocation(coordinates);
        }

    }
}
