/*
 * Shows custom info windows for Google Maps markers and paints animated pushpin overlays on top of
 * the map. The info window adapter finds the element behind a tapped marker through the parent
 * fragment and tells the parent widget a pin was selected. If the handler set an InfoWindowType,
 * GetInfoWindow builds a widget for the whole window; otherwise GetInfoContents builds a plain
 * title and text layout. On each frame, EMapFrameLayout.Draw projects every animated pushpin
 * annotation to screen coordinates and radii, stores them in a per-pin state object and asks that
 * state to draw itself. While any animated pin exists, an async loop invalidates the view about
 * every 10 ms.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using com.zalvono.ui.Widgets;
using Android.Gms.Maps.Model;
using Point = Android.Graphics.Point;
using Color = Android.Graphics.Color;
using Android.Gms.Maps;
using Android.Graphics.Drawables;
using System.Threading.Tasks;

namespace com.zalvono.ui.android.controls
{
    public class EMapFragmentInfoWindowAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
    {
        /// <summary>
        /// Set once in the constructor; used for the marker lookup, the context and the parent
        /// widget.
        /// </summary>
        private EMapFragment pParentMapFragment;

        public EMapFragmentInfoWindowAdapter(EMapFragment ParentMapFragment)
        {
            pParentMapFragment = ParentMapFragment;
        }

        /// <summary>
        /// Runs only when GetInfoWindow returned null for the same marker, as Google Maps calls
        /// GetInfoWindow first, so NotifyPinSelected fires again here. Returns null when no element
        /// is found, the handler chose a window type, the source is not a pushpin, or both strings
        /// are empty; Maps then uses its default contents.
        /// </summary>
        public View GetInfoContents(Marker marker)
        {
            EMapInternalElements ie = pParentMapFragment.FindIEFromNative(marker);
            if(ie != null)
            {
                OnPinSelectedEventArgs e = new OnPinSelectedEventArgs((MapViewerAnnotation)ie.Source);
                pParentMapFragment.pParentOSWidget.NotifyPinSelected(e);
                if (e.InfoWindowType == null && ie.Source is MapViewerPushpinAnnotation)
                {
                    string title = ((MapViewerPushpinAnnotation)ie.Source).InfoTitle;
                    string text = ((MapViewerPushpinAnnotation)ie.Source).InfoText;
                    if (!string.IsNullOrEmpty(title) || !string.IsNullOrEmpty(text))
                    {
                        Context ctx;
                        // Below API level 23 the fragment's Activity is used as the context; from
                        // 23 on, its Context property is used.
                        if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.M)
                            ctx = pParentMapFragment.Activity;
                        else
                            ctx = pParentMapFragment.Context;

                        Android.Widget.LinearLayout pLayout = new Android.Widget.LinearLayout(ctx);
                        pLayout.Orientation = Android.Widget.Orientation.Vertical;

                        // Each non-empty string gets its own centered TextView, with the title
                        // stacked above the text in the vertical layout.
                        if (!string.IsNullOrEmpty(title))
                        {
                            Android.Widget.TextView pText = new Android.Widget.TextView(ctx);
                            pText.TextAlignment = Android.Views.TextAlignment.Center;
                            pText.Text = title;
                            pLayout.AddView(pText);
                        }

                        if (!string.IsNullOrEmpty(text))
                        {                            
                            Android.Widget.TextView pText = new Android.Widget.TextView(ctx);
                            pText.TextAlignment = Android.Views.TextAlignment.Center;
                            pText.Text = text;
                            pLayout.AddView(pText);
                        }

                        return pLayout;
                    }
                }
            }
            return null;
        }
                
        /// <summary>
        /// Returns the widget's native view as the whole info window when the pin-selected handler
        /// set InfoWindowType. Otherwise it returns null, which makes Maps fall back to
        /// GetInfoContents.
        /// </summary>
        public View GetInfoWindow(Marker marker)
        {
            EMapInternalElements ie = pParentMapFragment.FindIEFromNative(marker);
            if (ie != null)
            {
                OnPinSelectedEventArgs e = new OnPinSelectedEventArgs((MapViewerAnnotation)ie.Source);
                pParentMapFragment.pParentOSWidget.NotifyPinSelected(e);
                if (e.InfoWindowType != null)
                {
                    if (ie.Source is MapViewerPushpinAnnotationAnimated)
                    {
                        MapViewerPushpinAnnotationAnimated source = (MapViewerPushpinAnnotationAnimated)ie.Source;
                        float spritewidth = source.SpriteWidth;
                        float spriteHeight = source.SpriteHeight;
                    }

                    // The widget is built from the window type and data context that the handler
                    // left on the event args, and its NativeControl is cast to an Android View.
                    BaseWidget pWidget = pParentMapFragment.pParentOSWidget.CreatwWidgetForAnnotation(0, e.InfoWindowType, e.InfoWindowDataContext);
                    UISupport.SetClickableForAllViews(pWidget);

                    return (View)pWidget.NativeControl;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Hosts the map and draws overlays above its children. It keeps one animation state per
    /// animated pushpin annotation, matched to its annotation by reference.
    /// </summary>
    public class EMapFrameLayout : FrameLayout
    {
      
        private EMap pParentMap;
        private EMapFragment pParentMapFragment;
        /// <summary>
        /// Filled and flagged in Draw, and searched linearly by FindAnimationStateBySource.
        /// </summary>
        private List<EMapFrameLayoutAnimationState> pAnimatedObjects;
        /// <summary>
        /// True while the Animation loop runs. Clearing it in Draw, when no animated pins remain,
        /// or in OnDetachedFromWindow ends the loop after its current delay.
        /// </summary>
        private bool pIsRunning;
        /// <summary>
        /// When true, Draw paints a horizontal and a vertical line through DrawFingerPositionX and
        /// DrawFingerPositionY, each spanning the full view.
        /// </summary>
        public bool DrawFingerPosition = false;
        public float DrawFingerPositionX;
        public float DrawFingerPositionY;
        /// <summary>
        /// Created on the first crosshair draw and reused after that.
        /// </summary>
        private Android.Graphics.Paint pFinger = null;

        public EMap ParentMap
        {
            get { return pParentMap; }
            set { pParentMap = value; }
        }

        public EMapFragment ParentMapFragment
        {
            get { return pParentMapFragment; }
            set { pParentMapFragment = value; }
        }

        /// <summary>
        /// All four constructors call InitMapLayout, so the state list exists whichever constructor
        /// Android inflation picks.
        /// </summary>
        public EMapFrameLayout(Context context) : base(context)
        {
            this.InitMapLayout();
        }

        public EMapFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.InitMapLayout();
        }

        public EMapFrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            this.InitMapLayout();
        }

        public EMapFrameLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes): base(context, attrs, defStyleAttr, defStyleRes)
        {
            this.InitMapLayout();
        }

        private void InitMapLayout()
        {
            // ViewGroups skip their own drawing by default; clearing that flag makes Draw run, so
            // the overlays get painted.
            this.SetWillNotDraw(false);
            this.SetLayerType(LayerType.Hardware, null);
            pAnimatedObjects = new List<EMapFrameLayoutAnimationState>();
        }

        /// <summary>
        /// Stretches each child that is not Gone to the layout's full measured size, ignoring the
        /// child's own size and gravity. A child that throws is logged as a Firebase event, and the
        /// loop moves on to the next child.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            for (int i = 0; i < this.ChildCount; i++)
            {
                View pChild = this.GetChildAt(i);
                if (pChild.Visibility != ViewStates.Gone)
                {
                    try
                    {
                        pChild.Layout(0, 0, this.MeasuredWidth, this.MeasuredHeight);
                    }
                    catch(Exception ex)
                    {
                        string[] logParameters = new string[] { "message", ex.Message, "stacktrace", ex.StackTrace };
                        ZALVONOApplication.GetInstance().LogFirebaseEvent("EMapFrameLayout_OnLayout_Error", logParameters);
                    }
                }
            }
        }

        public override void Draw(Canvas canvas)
        {
            // The base draw comes first, so the children, including the map, sit beneath the
            // crosshair and the pin overlays.
            base.Draw(canvas);

            // With no map there is no projection, so nothing is drawn and the animation loop is
            // neither started nor stopped.
            if (this.pParentMapFragment.Map == null)
                return;

            if (DrawFingerPosition)
            {
                if (pFinger == null)
                {
                    pFinger = new Android.Graphics.Paint();
                    pFinger.AntiAlias = true;
                    
                    pFinger.SetStyle(Paint.Style.Stroke);
                    pFinger.StrokeWidth = 3;
                    pFinger.Color = Color.Black;
                }

                canvas.DrawLine(0, DrawFingerPositionY, this.Width, DrawFingerPositionY, pFinger);
                canvas.DrawLine(DrawFingerPositionX, 0, DrawFingerPositionX, this.Height, pFinger);
            }

            MapViewer mapViewer = (MapViewer)pParentMap.AttachedWidget;      
      
            bool HasPushpinsAnimated = false;

            // Every state is flagged first. The flag is then cleared for each state whose
            // annotation is still present; new states start unflagged.
            for (int i = 0; i < pAnimatedObjects.Count; i++)
                pAnimatedObjects[i].MarkForRemove = true;

            for (int i = 0; i < mapViewer.Annotations.Count; i++)
            {
                if (mapViewer.Annotations[i] is MapViewerPushpinAnnotationAnimated)
                {
                    HasPushpinsAnimated = true;
                    MapViewerPushpinAnnotationAnimated pin = (MapViewerPushpinAnnotationAnimated)mapViewer.Annotations[i];
                    // Removing before adding keeps exactly one subscription per pin, even though
                    // Draw runs on every frame.
                    pin.PropertiesChanged -= PushpinAnimated_PropertiesChanged;
                    pin.PropertiesChanged += PushpinAnimated_PropertiesChanged;
                    EMapFrameLayoutPushpinAnimated state = (EMapFrameLayoutPushpinAnimated)FindAnimationStateBySource(mapViewer.Annotations[i]);
                    if (state == null)
                    {
                        state = new EMapFrameLayoutPushpinAnimated();
                        state.Source = pin;
                        pAnimatedObjects.Add(state);
                    }
                    else
                        state.MarkForRemove = false;

                    state.CameraBearing = this.ParentMapFragment.GetCameraBearing();
                    state.CameraBearingRad = (float)MapUtilities.ToRad(state.CameraBearing);

                    // A previous coordinate of 0.0 counts as unset. In that case, or when no line
                    // is requested, the previous screen values keep whatever they held before (0
                    // for a new state).
                    if (pin.DrawLineFromPreviousLocation && pin.PreviousLatitude != 0.0 && pin.PreviousLongitude != 0.0)
                    {
                        Point pScreenCoord = pParentMapFragment.Map.Projection.ToScreenLocation(new LatLng(pin.PreviousLatitude, pin.PreviousLongitude));
                        state.PreviusScreenX = pScreenCoord.X;
                        state.PreviusScreenY = pScreenCoord.Y;
                    }

                    Point pScreenCoordd = pParentMapFragment.Map.Projection.ToScreenLocation(new LatLng(pin.Latitude, pin.Longitude));
                    state.ScreenX = pScreenCoordd.X;
                    state.ScreenY = pScreenCoordd.Y;

                    // Each radius is a ground distance. The pin is offset by that distance against
                    // the camera bearing, and the horizontal pixel gap to the pin's screen point
                    // becomes the radius. For example, a pin at x=500 with its offset point at
                    // x=512 gives 12, which the floor raises to 20.
                    MapViewerPushpinAnnotation translatedDotPin = MapUtilities.translateCoordinates(pin.DotRadius, pin, -state.CameraBearingRad);
                    Point pScreenDotCoord = pParentMapFragment.Map.Projection.ToScreenLocation(new LatLng(translatedDotPin.Latitude, translatedDotPin.Longitude));
                    state.ScreenRadius = Math.Max(Math.Abs(pScreenDotCoord.X - pScreenCoordd.X), 20);

                    //  RADIUS
                    MapViewerPushpinAnnotation translatedRipplePin = MapUtilities.translateCoordinates(pin.RippleBaseRadius, pin, -state.CameraBearingRad);
                    Point pScreenXPlusRadiusCoordd = pParentMapFragment.Map.Projection.ToScreenLocation(new LatLng(translatedRipplePin.Latitude, translatedRipplePin.Longitude));
                    state.RippleScreenRadius = (float)Math.Abs(pScreenXPlusRadiusCoordd.X - pScreenCoordd.X);

                    // Like the other radii this offset is moved against the camera bearing.
                    MapViewerPushpinAnnotation translatedRippleMaxPin = MapUtilities.translateCoordinates(pin.RippleBaseRadius + pin.RippleBaseRadiusOffsetMAX, pin, -state.CameraBearingRad);
                    Point pScreenXPlusRadiusMaxCoordd = pParentMapFragment.Map.Projection.ToScreenLocation(new LatLng(translatedRippleMaxPin.Latitude, translatedRippleMaxPin.Longitude));
                    state.RippleScreenRadiusMax = (float)Math.Abs(pScreenXPlusRadiusMaxCoordd.X - pScreenCoordd.X);

                    MapViewerPushpinAnnotation translatedSpritePin = MapUtilities.translateCoordinates(pin.SpriteRadius, pin, -state.CameraBearingRad);
                    Point pScreenXPlusRadiusSpriteCoordd = pParentMapFragment.Map.Projection.ToScreenLocation(new LatLng(translatedSpritePin.Latitude, translatedSpritePin.Longitude));
                    state.SpriteScreenRadius = (float)Math.Abs(pScreenXPlusRadiusSpriteCoordd.X - pScreenCoordd.X);

                    MapViewerPushpinAnnotation translatedRotationPin = MapUtilities.translateCoordinates(pin.RotationIconRadius, pin, -state.CameraBearingRad);
                    Point translatedRotationScreenRadius = pParentMapFragment.Map.Projection.ToScreenLocation(new LatLng(translatedRotationPin.Latitude, translatedRotationPin.Longitude));
                    state.RotationScreenRadius = (float)Math.Abs(translatedRotationScreenRadius.X - pScreenCoordd.X);

                    // The state draws with the values just computed for this frame.
                    state.Draw(canvas);
                }
            }

            // Animation returns at once if a loop is already running, so calling it on every frame
            // starts at most one loop.
            if (HasPushpinsAnimated)
                Animation();
            else
                pIsRunning = false;

        }

        /// <summary>
        /// Redraws immediately only when NavigationDirectionAngle or NavigateToTarget changed.
        /// Other property changes show up on the next redraw.
        /// </summary>
        private void PushpinAnimated_PropertiesChanged(object sender, List<string> properties)
        {
            if (properties.Contains("NavigationDirectionAngle") || properties.Contains("NavigateToTarget"))
            {
                Invalidate();
                return;
            }
        }

        internal EMapFrameLayoutAnimationState FindAnimationStateBySource(object source)
        {
            for (int i = 0; i < pAnimatedObjects.Count; i++)
            {
                EMapFrameLayoutAnimationState animState = pAnimatedObjects[i];
                // Matches by reference, not by value.
                if (animState.Source == source)
                    return animState;
            }
            return null;
        }

        protected override void OnDetachedFromWindow()
        {
            // Draw restarts the redraw loop once the view is attached and drawn again.
            pIsRunning = false;
            base.OnDetachedFromWindow();
        }

        private async Task Animation()
        {
            // This guard, with pIsRunning set before the first await, keeps concurrent calls from
            // starting a second loop.
            if (pIsRunning)
                return;
            pIsRunning = true;
            while (pIsRunning)
            {
                await Task.Delay(10);
                this.Invalidate();
            }
        }
    }
}
