/*
 * Builds a shape from an ordered list of draggable pushpin points. Each point is created by
 * AddPoint and wired so that a property change on it raises the shape's Changed event. Points are
 * read back by index and counted through PointCount. CreatePolygon places vertices around a centre
 * using MapUtilities bearing translation. Editable pushes draggability and pin visibility down to
 * every point before raising a notification.
 */
using com.zalvono.ui.android.controls;
using System;
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets
{
    public class MapViewerShapeAnnotation : MapViewerAnnotation
    {
        /// <summary>
        /// Points stay in the order AddPoint appended them, and the indexer and PointCount read
        /// this list.
        /// </summary>
        private List<MapViewerPushpinAnnotation> pPoints;

        public MapViewerShapeAnnotation(string Name) : base(Name)
        {
            pPoints = new List<MapViewerPushpinAnnotation>();
        }

        public int PointCount { get { return pPoints.Count; } }

        public void AddPoint(double Latitude, double Longitude)
        {
            // Delegates with no icon and anchors of 0.5 on both axes.
            AddPoint(Latitude, Longitude, null, 0.5f, 0.5f);
        }

        public void AddPoint(double Latitude, double Longitude, object Icon, float AnchorU, float AnchorV)
        {
            // Each point gets an empty name and starts draggable. Subscribing here is what lets an
            // edit to a single point surface as a shape-level Changed event.
            MapViewerPushpinAnnotation ppPoint = new MapViewerPushpinAnnotation("", Latitude, Longitude, Icon);
            ppPoint.AnchorU = AnchorU;
            ppPoint.AnchorV = AnchorV;
            ppPoint.Draggable = true;
            ppPoint.PropertiesChanged += PpPoint_PropertiesChanged;
            pPoints.Add(ppPoint);
        }

        private void PpPoint_PropertiesChanged(object sender, List<string> properties)
        {
            // The sender and the list of changed property names are dropped, so subscribers only
            // learn that some point changed.
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        public MapViewerPushpinAnnotation this[int Index]
        {
            get { return pPoints[Index]; }
        }
        public static MapViewerShapeAnnotation CreatePolygon(string ID, double centerLatitude, double centerLongitude, double radius, int divisions)
        {
            MapViewerShapeAnnotation polygon = new MapViewerShapeAnnotation(ID);

            MapViewerPushpinAnnotation center = new MapViewerPushpinAnnotation("", centerLatitude, centerLongitude);
            MapViewerPushpinAnnotation point;

            int startBearing = 0;
            // Integer division truncates: 6 divisions give a step of 60 degrees, 7 give 51, and 0
            // throws DivideByZeroException.
            int step = 360 / divisions;

            // Six points are added at bearings 0, step, 2×step and so on up to 5×step. With a step
            // of 60 these are 0, 60, 120, 180, 240 and 300 degrees. Each bearing is converted to
            // radians before the centre is translated by the radius.
            point = MapUtilities.translateCoordinates(radius, center, MapUtilities.deg2rad(startBearing));
            polygon.AddPoint(point.Latitude, point.Longitude);
            startBearing += step;
            point = MapUtilities.translateCoordinates(radius, center, MapUtilities.deg2rad(startBearing));
            polygon.AddPoint(point.Latitude, point.Longitude);
            startBearing += step;
            point = MapUtilities.translateCoordinates(radius, center, MapUtilities.deg2rad(startBearing));
            polygon.AddPoint(point.Latitude, point.Longitude);
            startBearing += step;
            point = MapUtilities.translateCoordinates(radius, center, MapUtilities.deg2rad(startBearing));
            polygon.AddPoint(point.Latitude, point.Longitude);
            startBearing += step;
            point = MapUtilities.translateCoordinates(radius, center, MapUtilities.deg2rad(startBearing));
            polygon.AddPoint(point.Latitude, point.Longitude);
            startBearing += step;
            point = MapUtilities.translateCoordinates(radius, center, MapUtilities.deg2rad(startBearing));
            polygon.AddPoint(point.Latitude, point.Longitude);
            startBearing += step;


            return polygon;
        }

        private bool pEditable = true;
        public event EventHandler Changed;
        /// <summary>
        /// A new value updates Draggable and ShowPin on every existing point and then raises a base
        /// property notification. Setting the same value does nothing.
        /// </summary>
        public bool Editable {
            get {
                return pEditable;
            }
            set {
                if (pEditable != value)
                {
                    pEditable = value;
                    for (int i = 0; i < pPoints.Count; i++)
                    {
                        pPoints[i].Draggable = pEditable;
                        pPoints[i].ShowPin = Editable;
                    }
                    NotifyPropertyChanged("Editable");

                }
            }
        }
    }
}
