/*
 * Map viewer value types and delegates: a latitude and longitude pair, an interpolator between two
 * positions, and four-corner overlay coordinates with a camera heading. Enums cover pin
 * animations, delete or add-edit operations, map styles and units. Delegates cover actions,
 * scrolling, camera changes, pin selection and annotation or polyline clicks.
 */
using com.zalvono.ui.Base;
using System;

namespace com.zalvono.ui.Widgets
{
    // ------------- NEW INTERFACE -------------
    public struct LatLngPosition
    {
        public double lat;
        public double lng;
    }

    public interface LatLngInterpolator
    {
        /// <summary>
        /// Receives a fraction and both endpoints as separate numbers and returns one position. A
        /// linear implementation given fraction 0.5 between (0,0) and (10,20) would return (5,10).
        /// </summary>
        LatLngPosition interpolate(float fraction, double aLat, double aLng, double bLat, double bLng);
    }

    public enum MapViewerPushpinAnnotationAnimations
    {
        Ripple,
        Sprite,
        Rotation
    }

    public struct OverlayCoordinates
    {
        public LatLngPosition TopLeft;
        public LatLngPosition TopRight;
        public LatLngPosition BottomRight;
        public LatLngPosition BottomLeft;
        public double CameraHeading;
    }

    public enum mapOperationType
    {
        Delete,
        AddEdit
    }

    public enum enumMapStyle
    {
        msNormal,
        msSatellite,
        msTerrain,
        msHybrid
    }

    public enum enumUnitType
    {
        utKilometers,
        utN
    }

    public delegate void OnDoActionEventHandler(object sender, object DataContext, string Action, OnDoActionEventArgs e);
    public delegate void OnScrollEventHandler(object sender, double positionX, double positionY);
    public delegate void OnAnnotationClickEventHandler(MapViewerAnnotation annotation);
    public delegate void OnCameraChangedEventHandler(object sender);
    public delegate void OnPinSelectedEventHandler(object sender, OnPinSelectedEventArgs e);
    public delegate void OnPinUnSelectedEventHandler(object sender, MapViewerAnnotation annotation);
    public delegate void OnPolylineClickEventHandler(object sender, MapViewerAnnotation annotation);
}
